-- JalmeVex database: group lessons, family guidance, content library types, teacher resumes (SQL Server T-SQL).
-- GroupLog and the rights pages read tables of 01_schema.sql; ContentLibrary is there too.
CREATE TABLE GroupLessonDb (
  GroupLessonDbId INT IDENTITY(1,1) PRIMARY KEY,
  GroupLessonDbName NVARCHAR(100),
  GroupLessonDbType INT NOT NULL,
  Domain INT NOT NULL,
  TrainingObjectives NVARCHAR(MAX),
  TrainingMaterials NVARCHAR(MAX),
  TrainingProcess NVARCHAR(MAX),
  TeacherID INT NOT NULL,
  CreateDate DATETIME NOT NULL DEFAULT (GETDATE()),
  GroupLessonState INT NOT NULL DEFAULT (0))
GO
CREATE TABLE IndividualGroupLesson (
  IndividualGroupLessonId INT IDENTITY(1,1) PRIMARY KEY,
  GroupLessonDbId INT NOT NULL,
  TeacherID INT NOT NULL,
  UserDate DATETIME NOT NULL,
  PlanSorting INT NOT NULL,
  IndividualState INT NOT NULL DEFAULT (0),
  FOREIGN KEY (GroupLessonDbId) REFERENCES GroupLessonDb (GroupLessonDbId))
GO
CREATE TABLE FamilyResource (
  FamilyResourceId INT IDENTITY(1,1) PRIMARY KEY,
  CounselingClass INT NOT NULL,
  CounselingScope INT NOT NULL,
  CounselingTitle NVARCHAR(200),
  CounselingContent NVARCHAR(MAX),
  ClassId INT NOT NULL,
  TeacherId INT NOT NULL,
  CreatDate DATETIME NOT NULL DEFAULT (GETDATE()),
  UserCount INT NOT NULL DEFAULT (0))
GO
CREATE TABLE FamilyLink (
  FamilyLinkId INT IDENTITY(1,1) PRIMARY KEY,
  FamilyResourceId INT,
  CounselingContent NVARCHAR(MAX),
  StudentId INT NOT NULL,
  TeacherId INT NOT NULL,
  LinkDate DATETIME NOT NULL DEFAULT (GETDATE()),
  FamilyEvaluation INT NOT NULL DEFAULT (0),
  FamilyFeedback NVARCHAR(MAX),
  FOREIGN KEY (FamilyResourceId) REFERENCES FamilyResource (FamilyResourceId))
GO
CREATE TABLE ContentLibraryType (
  NodeId INT IDENTITY(1,1) PRIMARY KEY,
  NodeType INT NOT NULL,
  NodeName NVARCHAR(50),
  ParentId INT,
  SortOrder INT)
GO
CREATE TABLE TeacherResume (
  ResumeID INT IDENTITY(1,1) PRIMARY KEY,
  TeacherID INT,
  ResumeType NVARCHAR(50),
  BeginDate DATETIME NOT NULL,
  EndDate DATETIME,
  ResumeContent NVARCHAR(MAX),
  CreationDate DATETIME DEFAULT (GETDATE()),
  Creator NVARCHAR(50),
  ResumeLock NVARCHAR(2) DEFAULT (N'否'))
GO
