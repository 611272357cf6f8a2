-- JalmeVex database: payments, expenses and enrollment reports (SQL Server T-SQL).
CREATE TABLE PaymentList (
  PaymentListId INT IDENTITY(1,1) PRIMARY KEY,
  StudentId INT NOT NULL,
  ClassId INT NOT NULL,
  AdminId INT,
  PfDate DATETIME NOT NULL DEFAULT (GETDATE()),
  PfType NVARCHAR(50),
  PfDemo NVARCHAR(200),
  PfWay NVARCHAR(50),
  pfBill NVARCHAR(50),
  Total DECIMAL(18,2) NOT NULL,
  ChargingId INT NOT NULL DEFAULT (-1))
GO
CREATE TABLE Expend (
  ExpendID INT IDENTITY(1,1) PRIMARY KEY,
  ExpendMonth DATETIME NOT NULL,
  ClassId INT NOT NULL,
  ExpendType NVARCHAR(50),
  ExpendName NVARCHAR(100),
  ExpendNum DECIMAL(18,2) NOT NULL,
  ExpendDemo NVARCHAR(500),
  expendLock NVARCHAR(2) NOT NULL DEFAULT (N'否'),
  expendShow NVARCHAR(2) NOT NULL DEFAULT (N'否'),
  ExpendDate DATETIME NOT NULL DEFAULT (GETDATE()),
  AdminName NVARCHAR(50))
GO
CREATE TABLE EnrollmentRegistration (
  EnrollmentID INT IDENTITY(1,1) PRIMARY KEY,
  ClassId INT NOT NULL,
  StudentName NVARCHAR(50),
  EnrollmentName NVARCHAR(50),
  RegistrationDate DATETIME NOT NULL DEFAULT (GETDATE()),
  RegistrationName NVARCHAR(50),
  EnrollmentCost INT,
  CostDemo NVARCHAR(100),
  CostName NVARCHAR(50),
  CostDate DATETIME,
  CheckName NVARCHAR(50),
  CheckDate DATETIME,
  CheckState INT NOT NULL DEFAULT (0))
GO
