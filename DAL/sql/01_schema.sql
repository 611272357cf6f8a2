-- JalmeVex database: the tables the DAL reads and writes (SQL Server T-SQL).
-- The AI tables are created by their DAL services (EnsureTable); PromptTemplate is created here
-- as well because GoalStatusStrategyService reads it without EnsureTable.
CREATE TABLE SchoolInfo (
  SchoolId INT IDENTITY(1,1) PRIMARY KEY,
  SchoolName NVARCHAR(100),
  SchoolShortName NVARCHAR(50),
  StatusId INT NOT NULL,
  ScBeginDate DATETIME NOT NULL,
  SchEndDate DATETIME NOT NULL,
  ScPermission INT NOT NULL,
  HeardName NVARCHAR(100),
  StudentNum INT)
GO
CREATE TABLE SysAdmins (
  AdminId INT IDENTITY(1,1) PRIMARY KEY,
  AdminName NVARCHAR(50),
  LoginId NVARCHAR(50),
  LoginPwd NVARCHAR(100),
  RoleType INT NOT NULL,
  StatusId INT NOT NULL DEFAULT (1),
  SchoolId INT NOT NULL)
GO
CREATE TABLE AdminClass (
  AdminClassId INT IDENTITY(1,1) PRIMARY KEY,
  AdminId INT,
  ClassId INT)
GO
CREATE TABLE AdminRoles (
  RoleId INT IDENTITY(1,1) PRIMARY KEY,
  RoleName NVARCHAR(50),
  RoleDesc NVARCHAR(200),
  SchoolId INT)
GO
CREATE TABLE RoleList (
  RoleListId INT IDENTITY(1,1) PRIMARY KEY,
  AdminId INT,
  RoleId INT)
GO
CREATE TABLE RoleRights (
  RoleRightsId INT IDENTITY(1,1) PRIMARY KEY,
  RoleId INT,
  RightId INT)
GO
CREATE TABLE RightList (
  RightId INT PRIMARY KEY,
  RightName NVARCHAR(50),
  RightCode NVARCHAR(50),
  SecondMenuId INT)
GO
CREATE TABLE FirstMenu (
  FirstMenuId INT PRIMARY KEY,
  DisplayName NVARCHAR(50))
GO
CREATE TABLE SecondMenu (
  SecondMenuId INT PRIMARY KEY,
  DisplayName NVARCHAR(50),
  FirstMenuId INT)
GO
CREATE TABLE ClassInfo (
  ClassId INT IDENTITY(1,1) PRIMARY KEY,
  SchoolId INT,
  ClassName NVARCHAR(50),
  TimeTableType INT,
  TimeTableMaxNum INT,
  ClassType INT)
GO
CREATE TABLE UpdateSystem (
  UpdateSystemID INT IDENTITY(1,1) PRIMARY KEY,
  SystemName NVARCHAR(50),
  LastVesion NVARCHAR(20),
  AutoUpdate INT NOT NULL,
  DownPath NVARCHAR(500),
  AddNewPC INT NOT NULL DEFAULT (1))
GO
CREATE TABLE UserLoginLog (
  UserLoginLogID INT IDENTITY(1,1) PRIMARY KEY,
  MachinetId NVARCHAR(100),
  SoftName NVARCHAR(50),
  UserName NVARCHAR(50),
  BeginDate DATETIME NOT NULL DEFAULT (GETDATE()),
  LastLoginName NVARCHAR(50),
  LastLoginIP VARCHAR(45),
  LastLoginDate DATETIME,
  NormalUsage INT NOT NULL DEFAULT (1))
GO
CREATE TABLE CboListInfo (
  CboListID INT PRIMARY KEY,
  FrmName NVARCHAR(50),
  TypeName NVARCHAR(50),
  SelectText NVARCHAR(100),
  CboSort INT)
GO
CREATE TABLE TeacherInfo (
  TeacherID INT IDENTITY(1,1) PRIMARY KEY,
  ClassId INT NOT NULL,
  TeacherName NVARCHAR(50) NOT NULL,
  Birthday DATETIME NOT NULL,
  Gender NVARCHAR(10),
  BeginDate DATETIME NOT NULL,
  HistoryTeacher INT NOT NULL,
  EndDate DATETIME,
  Education INT NOT NULL,
  Diploma INT NOT NULL,
  IDNumber NVARCHAR(20),
  Telephone NVARCHAR(20),
  HomeAddress NVARCHAR(200),
  PostType INT NOT NULL,
  PositionType INT NOT NULL,
  Professionallevel INT NOT NULL,
  TeaPassWord NVARCHAR(100),
  BankCardNo NVARCHAR(50),
  BankName NVARCHAR(50),
  BankCardNo2 NVARCHAR(50),
  BankName2 NVARCHAR(50),
  GoalType INT NOT NULL,
  ResourceAllocation INT NOT NULL DEFAULT (0))
GO
CREATE TABLE StudentInfo (
  StudentId INT IDENTITY(1,1) PRIMARY KEY,
  ClassId INT NOT NULL,
  StudentName NVARCHAR(50) NOT NULL,
  Birthday DATETIME NOT NULL,
  Gender NVARCHAR(10),
  StudentType NVARCHAR(50),
  BeginDate DATETIME NOT NULL DEFAULT (GETDATE()),
  HistoryStudent INT NOT NULL DEFAULT (1),
  EndDate DATETIME,
  LeaveBeginDate DATETIME,
  LeaveEndDate DATETIME,
  ParentName NVARCHAR(50),
  Relationship NVARCHAR(20),
  ParentIDNumber NVARCHAR(20),
  PhoneNumber1 NVARCHAR(20),
  ParentName2 NVARCHAR(50),
  Relationship2 NVARCHAR(20),
  ParentIDNumber2 NVARCHAR(20),
  PhoneNumber2 NVARCHAR(20),
  StuAddress NVARCHAR(200),
  StuPassWord NVARCHAR(100),
  StuSource NVARCHAR(50),
  introducer NVARCHAR(50),
  StudentIDNumber NVARCHAR(20),
  Nationality NVARCHAR(20),
  DisabilityCertificatesType NVARCHAR(50),
  DisabilityCertificatesNumber NVARCHAR(50))
GO
CREATE TABLE TimeTable (
  TimeTableId INT IDENTITY(1,1) PRIMARY KEY,
  TimeTableName NVARCHAR(50) NOT NULL,
  ClassId INT NOT NULL,
  BeginDate TIME NOT NULL,
  EndDate TIME NOT NULL)
GO
CREATE TABLE LessonesInfo (
  LessonId INT IDENTITY(1,1) PRIMARY KEY,
  LessonName NVARCHAR(50),
  ClassId INT,
  LessonType INT NOT NULL,
  LessonNum INT NOT NULL,
  LessonSort INT NOT NULL,
  LessonEnable INT NOT NULL)
GO
CREATE TABLE LessonPeriod (
  LessonPeriodId INT IDENTITY(1,1) PRIMARY KEY,
  LessonId INT,
  LessonNumBer INT NOT NULL,
  PriceA DECIMAL(18,1) NOT NULL DEFAULT (0),
  PriceB DECIMAL(18,1) NOT NULL DEFAULT (0),
  PriceC DECIMAL(18,1) NOT NULL DEFAULT (0))
GO
CREATE TABLE LessonTableTeacher (
  LessonTableId INT IDENTITY(1,1) PRIMARY KEY,
  ClassId INT NOT NULL,
  TimeTableID INT NOT NULL,
  LTClassName NVARCHAR(200),
  TeacherId1 INT NOT NULL,
  TeacherId2 INT NOT NULL,
  LPProportion1 INT NOT NULL,
  LPProportion2 INT NOT NULL,
  LessonId INT NOT NULL,
  LessonNum INT NOT NULL,
  PlanSchoolNum INT NOT NULL,
  ActualSchoolNum INT NOT NULL,
  LessonPeriod DECIMAL(18,2) NOT NULL,
  LastDate DATETIME NOT NULL DEFAULT (GETDATE()),
  NextDate DATETIME NOT NULL DEFAULT (GETDATE()),
  WeekOrDay INT NOT NULL,
  FOREIGN KEY (LessonId) REFERENCES LessonesInfo (LessonId))
GO
CREATE TABLE LessonTableStudent (
  LtStudnetId INT IDENTITY(1,1) PRIMARY KEY,
  LessonTableId INT,
  StuId INT NOT NULL,
  StuName NVARCHAR(50))
GO
CREATE TABLE TeacherCallList (
  TeacherCallId INT IDENTITY(1,1) PRIMARY KEY,
  TeacherSerialNumber NVARCHAR(100),
  ClassId INT NOT NULL,
  TimeTableName NVARCHAR(50),
  LTClassName NVARCHAR(200),
  LessonId INT NOT NULL,
  LessonType INT NOT NULL,
  LessonName NVARCHAR(50),
  DeductNum INT NOT NULL,
  DeductPeriod DECIMAL(18,2) NOT NULL,
  ActualSchoolNum INT NOT NULL,
  StudentNames NVARCHAR(1000),
  TeacherId1 INT NOT NULL,
  LPProportion1 INT NOT NULL,
  Period1 DECIMAL(18,2) NOT NULL,
  TeacherId2 INT NOT NULL,
  Period2 DECIMAL(18,2) NOT NULL,
  LPProportion2 INT NOT NULL,
  CallListType INT NOT NULL,
  CallListName NVARCHAR(50),
  TeacherCallDate DATETIME NOT NULL,
  LessonTableId INT NOT NULL,
  FOREIGN KEY (LessonId) REFERENCES LessonesInfo (LessonId))
GO
CREATE TABLE GoToClassList (
  GoToClassID INT IDENTITY(1,1) PRIMARY KEY,
  TeacherCallId INT NOT NULL,
  StudentSerialNumber NVARCHAR(100),
  StudentId INT NOT NULL,
  StuName NVARCHAR(50),
  LessonNum INT NOT NULL,
  LessonCost DECIMAL(18,2) NOT NULL)
GO
CREATE TABLE ChargingList (
  ChargingId INT IDENTITY(1,1) PRIMARY KEY,
  StudentId INT NOT NULL,
  ClassId INT,
  AdminId INT,
  ChargingDate DATETIME NOT NULL DEFAULT (GETDATE()),
  Total DECIMAL(18,2) NOT NULL,
  EditChargingDate DATETIME NOT NULL DEFAULT (GETDATE()),
  EditTotal DECIMAL(18,2) NOT NULL,
  EditType INT NOT NULL DEFAULT (0),
  ChargingType INT NOT NULL,
  FOREIGN KEY (AdminId) REFERENCES SysAdmins (AdminId))
GO
CREATE TABLE DateChargingList (
  DateChargingId INT IDENTITY(1,1) PRIMARY KEY,
  ChargingId INT NOT NULL,
  StudentId INT NOT NULL,
  LessonId INT NOT NULL,
  LessonName NVARCHAR(50),
  LessonTotal DECIMAL(18,2) NOT NULL,
  BeginDate DATETIME NOT NULL,
  EndDate DATETIME NOT NULL,
  EditEndDate DATETIME,
  TypeName NVARCHAR(20) NOT NULL DEFAULT (N'常规充值'),
  ChargingStatus INT NOT NULL DEFAULT (0),
  FOREIGN KEY (LessonId) REFERENCES LessonesInfo (LessonId))
GO
CREATE TABLE MounthDateChargingList (
  MounthChargingListId INT IDENTITY(1,1) PRIMARY KEY,
  DateChargingId INT,
  ChargingMonth INT NOT NULL,
  ChargingNum DECIMAL(18,2) NOT NULL,
  MonthBeginDate DATETIME,
  MonthEndDate DATETIME,
  TypeName NVARCHAR(20) DEFAULT (N'常规充值'))
GO
CREATE TABLE NumChargingList (
  NumChargingID INT IDENTITY(1,1) PRIMARY KEY,
  ChargingId INT NOT NULL,
  StudentId INT NOT NULL,
  LessonId INT NOT NULL,
  LessonName NVARCHAR(50),
  LessonTotal DECIMAL(18,2) NOT NULL,
  LessonNum INT NOT NULL,
  FOREIGN KEY (LessonId) REFERENCES LessonesInfo (LessonId))
GO
CREATE TABLE NumChargingAccounts (
  StudentAccountsID INT IDENTITY(1,1) PRIMARY KEY,
  ChargingId INT NOT NULL,
  StudentId INT NOT NULL,
  LessonId INT NOT NULL,
  LessonName NVARCHAR(50),
  LessonTotal INT NOT NULL,
  LessonUse INT NOT NULL,
  LessonSurplus INT NOT NULL,
  BalanceExpenses DECIMAL(18,2) NOT NULL,
  Status INT NOT NULL DEFAULT (0),
  FOREIGN KEY (LessonId) REFERENCES LessonesInfo (LessonId))
GO
CREATE TABLE SalaryStandard (
  SalaryStandardID INT IDENTITY(1,1) PRIMARY KEY,
  ClassId INT NOT NULL,
  TypeName NVARCHAR(50),
  SelectText NVARCHAR(100),
  StandardNum INT NOT NULL)
GO
CREATE TABLE Salary (
  SalaryID INT IDENTITY(1,1) PRIMARY KEY,
  SalaryMonth INT NOT NULL,
  ClassId INT NOT NULL,
  TeacherId INT NOT NULL,
  TeacherName NVARCHAR(50),
  PostTypeName NVARCHAR(50),
  BasePayName NVARCHAR(50),
  BasePayNum INT NOT NULL,
  EducationName NVARCHAR(50),
  EducationNum INT NOT NULL,
  DiplomaName NVARCHAR(50),
  DiplomaNum INT NOT NULL,
  WorkBeginDate DATETIME NOT NULL,
  WorkMonth INT NOT NULL,
  WorkTimeNum INT NOT NULL,
  PositionName NVARCHAR(50),
  PositionNum INT NOT NULL,
  PhoneNum INT NOT NULL,
  TrafficNum INT NOT NULL,
  FoodNum INT NOT NULL,
  levelName NVARCHAR(50),
  BaseTotal INT NOT NULL,
  BaseTotalDemo NVARCHAR(200),
  LessonNum INT NOT NULL,
  LessonOtherNum INT NOT NULL DEFAULT (0),
  LessonDemo NVARCHAR(200),
  WorkAttendanceNum INT NOT NULL,
  SafeNum INT NOT NULL,
  EducationalNum INT NOT NULL DEFAULT (0),
  DeductNum INT NOT NULL DEFAULT (0),
  EducationalDemo NVARCHAR(200),
  WorkTotal INT NOT NULL,
  SocialSecurity INT NOT NULL,
  SocialSecurityContribution INT NOT NULL,
  RealityWorkTotal INT NOT NULL,
  SalaryCreateTime DATETIME NOT NULL DEFAULT (GETDATE()),
  SalaryEditTime DATETIME NOT NULL DEFAULT (GETDATE()),
  SalaryLock NVARCHAR(2) NOT NULL DEFAULT (N'否'),
  SalaryShow NVARCHAR(2) NOT NULL DEFAULT (N'否'),
  AccountsClassId INT NOT NULL,
  AccountsClassName NVARCHAR(50))
GO
CREATE TABLE MarketingExpenses (
  MarketingExpensesId INT IDENTITY(1,1) PRIMARY KEY,
  MarketingMonth DATETIME NOT NULL,
  ClassId INT NOT NULL,
  TeacherId INT NOT NULL,
  TeacherName NVARCHAR(50),
  MarketingType INT NOT NULL,
  MarketingNum DECIMAL(18,2) NOT NULL,
  DemoId INT NOT NULL,
  MarketingDemo NVARCHAR(500),
  Marketingstate INT NOT NULL,
  AddDate DATETIME NOT NULL DEFAULT (GETDATE()),
  Applicant NVARCHAR(50))
GO
CREATE TABLE TakeOff (
  TakeOffID INT IDENTITY(1,1) PRIMARY KEY,
  ClassId INT NOT NULL,
  StudentId INT NOT NULL,
  TakeOffBegin DATETIME NOT NULL,
  TakeOffEnd DATETIME NOT NULL,
  TakeOffDemo NVARCHAR(500),
  TakeOffTime DATETIME NOT NULL DEFAULT (GETDATE()),
  AdminName NVARCHAR(50),
  AdminBegin DATETIME,
  AdminEnd DATETIME,
  AdminDemo NVARCHAR(500),
  AdminTime DATETIME)
GO
CREATE TABLE RehabilitationLog (
  RehabilitationLogId INT IDENTITY(1,1) PRIMARY KEY,
  ClassId INT NOT NULL,
  LessonId INT NOT NULL,
  StudentId INT NOT NULL,
  StudentName NVARCHAR(50),
  LoggingDate DATETIME NOT NULL DEFAULT (GETDATE()),
  LoggingName NVARCHAR(50),
  LogCheckName NVARCHAR(50),
  LogType INT NOT NULL DEFAULT (0),
  LogCheckDate DATETIME,
  ParentalEndType INT NOT NULL)
GO
CREATE TABLE LogSection (
  LogSectionId INT IDENTITY(1,1) PRIMARY KEY,
  RehabilitationLogId INT,
  ContentName NVARCHAR(50),
  LogData NVARCHAR(MAX))
GO
CREATE TABLE LogTarget (
  LogTargetId INT IDENTITY(1,1) PRIMARY KEY,
  RehabilitationLogId INT,
  TargetEncoding NVARCHAR(50))
GO
CREATE TABLE MonthlyRecord (
  MonthlyRecordId INT IDENTITY(1,1) PRIMARY KEY,
  ClassId INT NOT NULL,
  TeacherId INT NOT NULL,
  StudentId INT NOT NULL,
  MonthlyRecordType INT NOT NULL,
  MonthlyRecordDate DATETIME NOT NULL,
  MonthlyGoal NVARCHAR(MAX),
  MonthlyPlan NVARCHAR(MAX),
  MonthlySummary NVARCHAR(MAX),
  OneWeekRecord NVARCHAR(MAX),
  TwoWeekRecord NVARCHAR(MAX),
  ThreeWeekRecord NVARCHAR(MAX),
  FourWeekRecord NVARCHAR(MAX),
  OneFamilyGuidance NVARCHAR(MAX),
  TwoFamilyGuidance NVARCHAR(MAX),
  LogCheckName NVARCHAR(50),
  LogType INT NOT NULL DEFAULT (0),
  LogCheckDate DATETIME)
GO
CREATE TABLE MonthTarget (
  MonthTargetId INT IDENTITY(1,1) PRIMARY KEY,
  MonthlyRecordId INT,
  TargetEncoding NVARCHAR(50))
GO
CREATE TABLE TargetLibraryType (
  NodeId INT IDENTITY(1,1) PRIMARY KEY,
  NodeName NVARCHAR(50) NOT NULL,
  NodeType INT,
  ParentId INT NOT NULL,
  SortOrder INT NOT NULL)
GO
CREATE TABLE TargetLibrary (
  TargetLibraryId INT IDENTITY(1,1) PRIMARY KEY,
  NodeId INT NOT NULL,
  TargetEncoding NVARCHAR(50),
  TargetLibraryName NVARCHAR(200),
  BeginMonthAge INT NOT NULL,
  EndMonthAge INT NOT NULL,
  TargetStage INT NOT NULL,
  TargetGrade INT NOT NULL,
  UsageCount INT NOT NULL DEFAULT (0))
GO
CREATE TABLE ContentLibrary (
  ContentId INT IDENTITY(1,1) PRIMARY KEY,
  NodeId INT,
  ContentEncoding NVARCHAR(50),
  ContentName NVARCHAR(200),
  ContentStage INT,
  ContentGrade INT,
  ContentCount INT DEFAULT (0))
GO
CREATE TABLE LinkTarget (
  LinkTargetId INT IDENTITY(1,1) PRIMARY KEY,
  AEncoding NVARCHAR(50),
  BEncoding NVARCHAR(50),
  LinkType INT NOT NULL,
  LinkGrade INT NOT NULL,
  LinkCount INT NOT NULL)
GO
CREATE TABLE ResourceType (
  NodeId INT IDENTITY(1,1) PRIMARY KEY,
  NodeType INT NOT NULL,
  NodeName NVARCHAR(50),
  ParentId INT NOT NULL,
  SortOrder INT NOT NULL)
GO
CREATE TABLE TeachingResource (
  ResourceId INT IDENTITY(1,1) PRIMARY KEY,
  NodeId INT NOT NULL,
  ResourceEncoding NVARCHAR(50),
  ResourceKey NVARCHAR(100),
  ResourceLink NVARCHAR(500),
  ResourceContent NVARCHAR(MAX),
  -- TeachingResource.ResourceLockName shows 0 as locked (是); a new entry starts unlocked
  ResourceLock INT NOT NULL DEFAULT (1))
GO
CREATE TABLE SiTeachingResource (
  SiResourceId INT IDENTITY(1,1) PRIMARY KEY,
  NodeId INT NOT NULL,
  ResourceKey NVARCHAR(100),
  TrainingMethods NVARCHAR(MAX),
  Considerations NVARCHAR(MAX),
  TeacherID INT NOT NULL,
  CreateDate DATETIME NOT NULL DEFAULT (GETDATE()),
  ResourceType INT NOT NULL DEFAULT (0),
  AddName NVARCHAR(50),
  AddDate DATETIME)
GO
CREATE TABLE SiCDdatabase (
  SiCDdatabaseId INT IDENTITY(1,1) PRIMARY KEY,
  TargetEncoding NVARCHAR(50),
  SiCDdatabaseName NVARCHAR(100))
GO
CREATE TABLE SiCDManagement (
  SiCDManagementId INT IDENTITY(1,1) PRIMARY KEY,
  ClassId INT,
  StudentId INT,
  StudentName NVARCHAR(50),
  TargetEncoding NVARCHAR(50),
  BeginDate DATETIME NOT NULL DEFAULT (GETDATE()),
  EndDate DATETIME,
  SiCDType INT NOT NULL DEFAULT (0),
  CreateName NVARCHAR(50))
GO
CREATE TABLE RegistrationReinforced (
  RegistrationReinforcedId INT IDENTITY(1,1) PRIMARY KEY,
  StudentId INT NOT NULL,
  ReinforcedType INT NOT NULL,
  ReinforcedName NVARCHAR(100),
  ReinForceSort INT NOT NULL,
  RegistrationSatue INT NOT NULL,
  ReinforcedSource INT NOT NULL,
  RegistrationDemo NVARCHAR(500),
  RegistrationDate DATETIME NOT NULL DEFAULT (GETDATE()),
  RegistrationUser NVARCHAR(50))
GO
CREATE TABLE PromptTemplate (
  ID INT IDENTITY(1,1) PRIMARY KEY,
  PromptType INT NOT NULL,
  VersionNo INT NOT NULL,
  PromptContent NVARCHAR(MAX) NOT NULL,
  Remark NVARCHAR(300),
  IsActive BIT NOT NULL DEFAULT (0),
  CreatedBy NVARCHAR(50),
  CreatedAt DATETIME NOT NULL DEFAULT (GETDATE()),
  UpdatedAt DATETIME NOT NULL DEFAULT (GETDATE()))
GO
