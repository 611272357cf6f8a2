-- JalmeVex database: assessment item libraries, goals, lesson checks and phase summaries (SQL Server T-SQL).
-- Each library item's TargetEncoding also stands in TargetLibrary, which gives goals their names.
CREATE TABLE ABLLSRTarget (
  ABLSSRTargetId INT IDENTITY(1,1) PRIMARY KEY,
  TargetEncoding NVARCHAR(50),
  Age INT NOT NULL,
  TotalScore INT NOT NULL,
  ValueNumber NVARCHAR(10) NOT NULL,
  TaskName NVARCHAR(200),
  TaskGoal NVARCHAR(500),
  Question NVARCHAR(500),
  Example NVARCHAR(500),
  Score INT NOT NULL,
  Criteria NVARCHAR(500))
GO
CREATE TABLE ChildDevelopmentTarget (
  ChildDevelopmentId INT IDENTITY(1,1) PRIMARY KEY,
  TargetEncoding NVARCHAR(50),
  TargetField NVARCHAR(50),
  TargetClass NVARCHAR(50),
  BeginMonthAge INT NOT NULL,
  TargetContent NVARCHAR(500))
GO
CREATE TABLE ChildImportedTarget (
  StudentId INT NOT NULL,
  TargetCategory NVARCHAR(50) NOT NULL,
  TargetValue NVARCHAR(MAX),
  ImportedAt DATETIME NOT NULL,
  PRIMARY KEY (StudentId, TargetCategory))
GO
CREATE TABLE LacId (
  LacIdId INT IDENTITY(1,1) PRIMARY KEY,
  TargetEncoding NVARCHAR(50),
  TargetField NVARCHAR(50),
  TargetClass NVARCHAR(50),
  BeginMonthAge INT NOT NULL,
  TargetContent NVARCHAR(500))
GO
CREATE TABLE LanguageLadder (
  LanguageLadderId INT IDENTITY(1,1) PRIMARY KEY,
  TargetEncoding NVARCHAR(50),
  TargetField NVARCHAR(50),
  TargetClass NVARCHAR(50),
  BeginMonthAge INT NOT NULL,
  TargetContent NVARCHAR(500))
GO
CREATE TABLE PEP3Target (
  PEP3TargetId INT IDENTITY(1,1) PRIMARY KEY,
  TargetEncoding NVARCHAR(50),
  TargetField NVARCHAR(50),
  TargetClass NVARCHAR(50),
  BeginMonthAge INT NOT NULL,
  TargetContent NVARCHAR(500))
GO
CREATE TABLE VbMappPoint (
  VbMappPointId INT IDENTITY(1,1) PRIMARY KEY,
  TargetEncoding NVARCHAR(50),
  TargetStage INT NOT NULL,
  VbMappText NVARCHAR(100),
  PointLeft INT NOT NULL,
  PointTop INT NOT NULL)
GO
CREATE TABLE GoalManagement (
  GoalManagementId INT IDENTITY(1,1) PRIMARY KEY,
  ClassId INT NOT NULL,
  LessonId INT NOT NULL,
  StudentId INT NOT NULL,
  StudentName NVARCHAR(50),
  TargetEncoding NVARCHAR(50),
  CreateDate DATETIME NOT NULL DEFAULT (GETDATE()),
  CreateName NVARCHAR(50),
  EditName NVARCHAR(50),
  EndDate DATETIME,
  GoalType INT NOT NULL,
  FinishName NVARCHAR(50) NOT NULL DEFAULT (N''))
GO
CREATE TABLE GoalCheckList (
  GoalCheckListId INT IDENTITY(1,1) PRIMARY KEY,
  StudentId INT NOT NULL,
  LessonId INT NOT NULL,
  TeacherId INT NOT NULL,
  CheckDate DATETIME NOT NULL DEFAULT (GETDATE()),
  CheckName NVARCHAR(50),
  CheckOpinions NVARCHAR(MAX),
  TeacherOpinions NVARCHAR(MAX))
GO
CREATE TABLE PhaseSummaryLog (
  PhaseSummaryLogId INT IDENTITY(1,1) PRIMARY KEY,
  ClassId INT,
  LessonId INT NOT NULL,
  StudentId INT,
  StudentName NVARCHAR(50),
  BeginDate DATETIME NOT NULL,
  EndDate DATETIME NOT NULL,
  SummaryContent NVARCHAR(MAX),
  LoggingName NVARCHAR(50),
  LoggingDate DATETIME NOT NULL DEFAULT (GETDATE()),
  LogCheckName NVARCHAR(50),
  LogCheckDate DATETIME,
  LogType INT NOT NULL DEFAULT (0),
  ParentalEndType INT NOT NULL DEFAULT (0))
GO
INSERT INTO PEP3Target (TargetEncoding, TargetField, TargetClass, BeginMonthAge, TargetContent) VALUES
(N'P3-RZ01', N'认知', N'配对', 24, N'能将相同的两张图片配对'),
(N'P3-LJ01', N'语言理解', N'指令', 24, N'能听懂“过来”并走到成人身边'),
(N'P3-BD01', N'语言表达', N'命名', 30, N'能说出三种常见水果的名称'),
(N'P3-XJ01', N'小肌肉', N'抓握', 18, N'能用三指捏起小积木'),
(N'P3-DJ01', N'大肌肉', N'平衡', 30, N'能双脚原地跳两次'),
(N'P3-MF01', N'模仿', N'动作模仿', 18, N'能模仿拍手动作'),
(N'P3-QG01', N'情感表达和社会互动', N'互动', 24, N'被叫名字时能看向对方'),
(N'P3-ZL01', N'生活自理', N'进食', 30, N'能用勺子自己吃饭')
GO
INSERT INTO LacId (TargetEncoding, TargetField, TargetClass, BeginMonthAge, TargetContent) VALUES
(N'LAC-CD01', N'粗大运动', N'行走', 24, N'能独立上下三级台阶'),
(N'LAC-JX01', N'精细动作', N'操作', 24, N'能把珠子放进小瓶'),
(N'LAC-GG01', N'感官知觉', N'视觉', 18, N'能追视移动的玩具'),
(N'LAC-RZ01', N'认知', N'颜色', 36, N'能分辨红色和黄色'),
(N'LAC-YY01', N'语言交往', N'表达需要', 30, N'能用词语表达想要的东西'),
(N'LAC-SH01', N'社会技能', N'轮流', 36, N'游戏中能等待轮到自己'),
(N'LAC-ZL01', N'生活自理', N'洗手', 36, N'能在提示下洗手')
GO
INSERT INTO LanguageLadder (TargetEncoding, TargetField, TargetClass, BeginMonthAge, TargetContent) VALUES
(N'YYJT-1201', N'语言理解', N'名字', 12, N'听到名字会转头'),
(N'YYJT-1801', N'语言表达', N'单词', 18, N'能说出十个以上单词'),
(N'YYJT-3001', N'语言表达', N'短句', 30, N'能说三个词的短句'),
(N'YYJT-4801', N'语言理解', N'问题', 48, N'能回答“为什么”的问题')
GO
INSERT INTO ChildDevelopmentTarget (TargetEncoding, TargetField, TargetClass, BeginMonthAge, TargetContent) VALUES
(N'XXGY-RZ01', N'认知', N'物体恒存', 8, N'能找到藏在布下的玩具'),
(N'XXGY-LJ01', N'语言理解', N'指认', 18, N'能指认身体的三个部位'),
(N'XXGY-BD01', N'语言表达', N'称呼', 30, N'能主动称呼家人'),
(N'XXGY-XJ01', N'小肌肉', N'涂画', 42, N'能模仿画圆'),
(N'XXGY-DJ01', N'大肌肉', N'跑跳', 54, N'能单脚跳五次'),
(N'XXGY-SJ01', N'社交情绪', N'合作', 66, N'能与同伴合作完成游戏'),
(N'XXGY-ZL01', N'生活自理', N'穿衣', 40, N'能自己穿上套头衫')
GO
INSERT INTO ABLLSRTarget (TargetEncoding, Age, TotalScore, ValueNumber, TaskName, TaskGoal, Question, Example, Score, Criteria) VALUES
(N'ABSR-A1', 2, 2, N'A1', N'接受强化物', N'儿童能接受成人给的强化物', NULL, NULL, 1, N'能接受一次'),
(N'ABSR-A1', 2, 2, N'A1', N'接受强化物', N'儿童能接受成人给的强化物', NULL, NULL, 2, N'多个成人给予都能接受'),
(N'ABSR-B2', 3, 1, N'B2', N'物品配对', N'能把相同的物品放在一起', N'把一样的放一起', N'杯子配杯子', 1, N'三种物品都能配对'),
(N'ABSR-C3', 3, 1, N'C3', N'听指令做动作', N'能听从简单的动作指令', N'拍拍手', NULL, 1, N'五个指令中完成四个'),
(N'ABSR-N1', 5, 1, N'N1', N'安静坐好', N'能在集体中安静坐五分钟', NULL, NULL, 1, N'无需提示'),
(N'ABSR-Z2', 6, 4, N'Z2', N'握笔', N'能正确握笔', NULL, NULL, 1, N'三指握笔')
GO
INSERT INTO VbMappPoint (TargetEncoding, TargetStage, VbMappText, PointLeft, PointTop) VALUES
(N'VB-M1', 1, N'提要求1', 10, 300),
(N'VB-T1', 1, N'命名1', 60, 300),
(N'VB-M6', 2, N'提要求6', 10, 200),
(N'VB-M11', 3, N'提要求11', 10, 100)
GO
INSERT INTO TargetLibraryType (NodeName, NodeType, ParentId, SortOrder) VALUES
(N'PEP3', 60101, 1, 1),
(N'VB-MAPP', 60102, 1, 1),
(N'ABLLS-R', 60104, 1, 1),
(N'智障学能', 60106, 1, 1),
(N'儿童学习纲要', 60110, 1, 1)
GO
INSERT INTO TargetLibrary (NodeId, TargetEncoding, TargetLibraryName, BeginMonthAge, EndMonthAge, TargetStage, TargetGrade) VALUES
(3, N'P3-RZ01', N'能将相同的两张图片配对', 24, 36, 1, 1),
(3, N'P3-LJ01', N'能听懂“过来”并走到成人身边', 24, 36, 1, 1),
(4, N'VB-M1', N'能用一个词或手势提出要求', 0, 18, 1, 1),
(4, N'VB-T1', N'能命名两种物品', 0, 18, 1, 1),
(4, N'VB-M6', N'能对二十种物品提出要求', 18, 30, 2, 1),
(4, N'VB-M11', N'能用句子提出要求', 30, 48, 3, 1),
(5, N'ABSR-A1', N'接受强化物', 24, 36, 1, 1),
(5, N'ABSR-B2', N'物品配对', 36, 48, 1, 1),
(6, N'LAC-CD01', N'能独立上下三级台阶', 24, 36, 1, 1),
(7, N'XXGY-RZ01', N'能找到藏在布下的玩具', 8, 12, 1, 1),
(1, N'YYJT-1201', N'听到名字会转头', 12, 18, 1, 1),
(2, N'GAA', N'提升警醒度的前庭活动', 36, 72, 1, 1),
(2, N'GBB', N'触觉区辨游戏', 36, 72, 1, 1),
(2, N'GCA', N'直线加速的前庭刺激', 36, 72, 2, 1),
(2, N'GGE', N'两侧协调的顺序动作', 48, 84, 3, 1)
GO
