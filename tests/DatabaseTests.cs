/*
 * Integration tests that run the BLL managers against a live database with seed data, such as an
 * admin account, classes 1 and 2, time slots, code tables and target libraries. Each test builds
 * its own rows through the managers or through the FinanceTests and NewTeacher helpers. It then
 * finds them again by names unique to that test and checks the values the queries join or compute.
 * Some tests write through SQLHelper directly or write back shared rows they change, so the steps
 * inside each test depend on one another's writes.
 */
using BLL;
using Common;
using DAL;
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Xunit;

namespace Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void AdminLoginChecksThePasswordHash()
        {
            // This needs the seeded admin login whose stored password equals the hash of 123456. A
            // match returns the admin with status 1, and a wrong hash yields null rather than an
            // exception.
            SysAdminManager manager = new SysAdminManager();
            SysAdmin admin = manager.AdminLogin(new SysAdmin { LoginId = "admin", LoginPwd = StringSecurity.StringToSHA1Hash("123456") });
            Assert.NotNull(admin);
            Assert.Equal(1, admin.ScStatusId);
            Assert.Null(manager.AdminLogin(new SysAdmin { LoginId = "admin", LoginPwd = StringSecurity.StringToSHA1Hash("654321") }));
        }

        /// <summary>未填的文字字段为空串，未填的可空数字为 0（程序的窗体总是填满它们）</summary>
        static T Filled<T>(T model)
        {
            // Only writable properties that are currently null are touched. A non-nullable value
            // type is boxed and is never null, so plain int or decimal properties keep their
            // values. Null properties of other types, such as DateTime?, stay null.
            foreach (var p in typeof(T).GetProperties().Where(p => p.CanWrite && p.GetValue(model) == null))
            {
                // Nullable.GetUnderlyingType returns null for non-nullable types, so the int and
                // decimal branches match only int? and decimal?.
                if (p.PropertyType == typeof(string)) p.SetValue(model, "");
                else if (Nullable.GetUnderlyingType(p.PropertyType) == typeof(int)) p.SetValue(model, 0);
                else if (Nullable.GetUnderlyingType(p.PropertyType) == typeof(decimal)) p.SetValue(model, 0m);
            }
            // The same instance is returned, so the call can wrap an object initializer inline, as
            // NewTeacher and the salary test do.
            return model;
        }

        /// <summary>
        /// Inserts a teacher through the manager and reads it back by class and name with Single,
        /// so every caller must use a name no other teacher in that class has. The returned row
        /// carries the database ID and the joined code texts.
        /// </summary>
        internal static TeacherInfo NewTeacher(string name, int classId = 1)
        {
            new TeacherInfoManager().InsertTeacherInfo(Filled(new TeacherInfo { ClassId = classId, TeacherName = name, Birthday = "1990-01-01", BeginDate = "2020-01-01", HistoryTeacher = "1", Education = 20302, Diploma = 20402, PostType = 20501, PositionType = 20601, Professionallevel = 20706, TeaPassWord = "pw" }));
            return new TeacherInfoManager().GetTeacherByName(classId, name).Single();
        }

        [Fact]
        public void LoginLogRegistersAMachineOnceAndRefusesItWhenLocked()
        {
            SysAdminManager manager = new SysAdminManager();
            UserLoginLog log = new UserLoginLog { MachinetId = "DBT-MACHINE-1", SoftName = "数字化康复系统管理端", UserName = "系统管理员", LastLoginName = "系统管理员" };
            // Registering a new machine under a known software name returns 1, and a second call
            // for the same machine also returns 1.
            Assert.Equal(1, manager.InsertUserLoginLog(log));
            Assert.Equal(1, manager.InsertUserLoginLog(log));
            // Locks the machine directly in the table, so the next call sees NormalUsage 0 and
            // returns 0.
            SQLHelper.Update("update UserLoginLog set NormalUsage=0 where MachinetId=@MachinetId", new[] { new SqlParameter("@MachinetId", log.MachinetId) });
            Assert.Equal(0, manager.InsertUserLoginLog(log));
            log.SoftName = "未登记的系统";
            // Changing only SoftName on the locked machine gives -1, a result distinct from the
            // lock's 0.
            Assert.Equal(-1, manager.InsertUserLoginLog(log));
        }

        [Fact]
        public void StudentIsEditedReadBackAndDeleted()
        {
            StudentInfoManager manager = new StudentInfoManager();
            // NewStudent returns the new ID, which is read back here as a full StudentInfo for
            // editing.
            StudentInfo stu = manager.GetStudentInfoById(FinanceTests.NewStudent("库测甲童"));
            // IsStuName takes the class, an ID to leave out and a name. With 0 nothing is left out
            // and the name is found. Leaving out the student's own ID finds no match, so an edit
            // can pass its own ID and not match itself.
            Assert.True(manager.IsStuName("1", "0", "库测甲童"));
            Assert.False(manager.IsStuName("1", stu.StudentId.ToString(), "库测甲童"));
            stu.PhoneNumber1 = "13900000001";
            stu.HistoryStudent = "0";
            stu.EndDate = "2025-06-30";
            Assert.Equal(1, manager.UpdateStudentInfoById(stu));
            StudentInfo edited = manager.GetStudentInfoById(stu.StudentId);
            Assert.Equal("13900000001", edited.PhoneNumber1);
            // EndDate is a string and may come back in another date format, so it is compared as a
            // parsed DateTime.
            Assert.Equal(new DateTime(2025, 6, 30), DateTime.Parse(edited.EndDate));
            // Deletion takes the ID as a string and reports one row. Afterwards GetStudentInfoById
            // returns null.
            Assert.Equal(1, manager.DeleteStudentInfo(stu.StudentId.ToString()));
            Assert.Null(manager.GetStudentInfoById(stu.StudentId));
        }

        [Fact]
        public void TeacherIsListedWithCodeTextsAndSignsIn()
        {
            TeacherInfoManager manager = new TeacherInfoManager();
            TeacherInfo teacher = NewTeacher("库测甲师");
            // The texts come from the lookup joined into GetTeacherByName for the Education and
            // Professionallevel codes that NewTeacher inserted.
            Assert.Equal("本科", teacher.EducationText);
            Assert.Equal("中级康复师", teacher.ProfessionallevelText);
            Assert.Contains(manager.GetAllTeacherInfo(1, 1), t => t.TeacherID == teacher.TeacherID);
            Assert.True(manager.IsTeacherName("1", "0", "库测甲师"));
            // TeacherLogin matches the ID and the plain password. A match returns the teacher with
            // status 1, and a wrong password returns null.
            TeacherInfo signed = manager.TeacherLogin(new TeacherInfo { TeacherID = teacher.TeacherID, TeaPassWord = "pw" });
            Assert.Equal(1, signed.ScStatusId);
            Assert.Null(manager.TeacherLogin(new TeacherInfo { TeacherID = teacher.TeacherID, TeaPassWord = "bad" }));
            Assert.Equal(1, manager.DeleteTeacherInfo(teacher.TeacherID));
            Assert.Empty(manager.GetTeacherByName(1, "库测甲师"));
        }

        [Fact]
        public void LessonPeriodsGrowAndShrinkWithTheLessonCount()
        {
            LessonManager manager = new LessonManager();
            int lessonId = FinanceTests.NewLesson("库测课程", 20101);
            // LessonTypeName is joined from the type code that was passed to NewLesson.
            Assert.Equal("项目内课程", manager.GetAllLessonesInfo("1").Single(l => l.LessonId == lessonId).LessonTypeName);
            // A new lesson starts with exactly one period.
            Assert.Single(manager.GetAllLessonPeriod(lessonId.ToString()));
            // ResetLessonesAndPeriod takes the old and the new lesson count. Going from 1 to 3
            // leaves periods numbered 1, 2 and 3; they are sorted here so query order does not
            // matter.
            Assert.True(manager.ResetLessonesAndPeriod(lessonId.ToString(), 1, 3));
            Assert.Equal(new[] { 1, 2, 3 }, manager.GetAllLessonPeriod(lessonId.ToString()).Select(p => p.LessonNumBer).OrderBy(n => n));
            // Going from 3 down to 2 removes one period and leaves a count of 2.
            Assert.True(manager.ResetLessonesAndPeriod(lessonId.ToString(), 3, 2));
            Assert.Equal(2, manager.GetAllLessonPeriod(lessonId.ToString()).Count);
        }

        [Fact]
        public void TimeSlotIsEditedAndKeepsItsOrder()
        {
            TimeTalbeManager manager = new TimeTalbeManager();
            // Works on the last slot of class 2 in the seed data. Slot times are HH:mm strings.
            TimeTable last = manager.GetAllTimeTable(2).Last();
            TimeTable edited = new TimeTable { TimeTableId = last.TimeTableId, TimeTableName = last.TimeTableName, BeginDate = "23:00", EndDate = "23:40" };
            Assert.Equal(1, manager.UpdateTimeTableById(edited));
            Assert.Equal("23:40", manager.GetTimeTableById(last.TimeTableId).EndDate);
            // With the times changed to 23:00 to 23:40, the edited slot is still listed last.
            Assert.Equal(last.TimeTableId, manager.GetAllTimeTable(2).Last().TimeTableId);
            Assert.True(manager.IsTimeTableName("2", "0", last.TimeTableName));
            // Writes the original slot back so the shared seed row is unchanged.
            manager.UpdateTimeTableById(last);
        }

        [Fact]
        public void MonthlyPackageIsDelayedByTheDaysOfLeave()
        {
            ChargingListManager manager = new ChargingListManager();
            int stu = FinanceTests.NewStudent("库测乙童");
            int lessonId = FinanceTests.NewLesson("库测包月课", 20102);
            // A monthly package (ChargingType 0) covering January 2024. EditEndDate starts equal
            // to EndDate, and it is the field a delay moves.
            ChargingList month = new ChargingList { StudentId = stu, ClassId = 1, AdminId = 1, Total = 3100m, EditTotal = 3100m, ChargingType = 0 };
            month.DateLists.Add(new DateChargingList { StudentId = stu, LessonId = lessonId, LessonName = "库测包月课", LessonTotal = 3100m, BeginDate = new DateTime(2024, 1, 1), EndDate = new DateTime(2024, 1, 31), EditEndDate = new DateTime(2024, 1, 31), TypeName = "常规充值" });
            Assert.True(manager.InsertMouthCharging(month));
            // GetChargingListByName filters by class and child name, so the unique test name makes
            // Single valid.
            int chargingId = manager.GetChargingListByName(1, "库测乙童").Single().ChargingId;
            Assert.True(manager.delayLesson(chargingId, new DateTime(2024, 1, 10), new DateTime(2024, 1, 14)));
            // Leave from 10 to 14 January counts both ends, which is 5 days, so the end moves from
            // 31 January to 5 February.
            Assert.Equal(new DateTime(2024, 2, 5), manager.GetAllDateChargingList(chargingId).Single().EditEndDate);
            // delayMaxDate gives the end of the latest leave, 14 January.
            Assert.Equal(new DateTime(2024, 1, 14), manager.delayMaxDate(chargingId));
        }

        [Fact]
        public void CallIsRecordedWithItsChildrenAndDeleted()
        {
            CallManager manager = new CallManager();
            int stu = FinanceTests.NewStudent("库测丙童");
            int lessonId = FinanceTests.NewLesson("库测点名课", 20101);
            TeacherInfo teacher = NewTeacher("库测乙师");
            TeacherCallList call = new TeacherCallList { TeacherSerialNumber = "DBT-CALL-1", ClassId = 1, TimeTableName = "第一节", LTClassName = "个训", LessonId = lessonId, LessonType = 20101, LessonName = "库测点名课", DeductNum = 1, DeductPeriod = 1m, ActualSchoolNum = 1, StudentNames = "库测丙童", TeacherId1 = teacher.TeacherID, LPProportion1 = 100, Period1 = 1m, TeacherId2 = 0, CallListType = 1, CallListName = "正常", TeacherCallDate = new DateTime(2024, 5, 6, 9, 0, 0), goToClassLists = new List<GoToClassList>() };
            call.goToClassLists.Add(new GoToClassList { StudentSerialNumber = "DBT-CALL-1-1", StudentId = stu, StuName = "库测丙童", LessonNum = 1, LessonCost = 120m });
            // InsertCalls saves the call together with its GoToClassList children.
            // IsTeacherCallList then finds it by TeacherSerialNumber.
            Assert.True(manager.InsertCalls(new List<TeacherCallList> { call }));
            Assert.True(manager.IsTeacherCallList("DBT-CALL-1"));
            // The query filters by class, teacher, a zero argument, a fragment of the student name
            // and a date range. The 9:00 call on 6 May lies between 6 and 7 May, and the fragment
            // matches the full child name.
            TeacherCallList found = manager.GetAllTeacherCallList(1, teacher.TeacherID, 0, "库测丙", new DateTime(2024, 5, 6), new DateTime(2024, 5, 7)).Single();
            Assert.Equal(1m, found.Period1);
            GoToClassList child = manager.GetAllGoToClassList(found.TeacherCallId).Single();
            Assert.Equal(120m, child.LessonCost);
            // The row that was read back gets LessonType set again before the whole object is
            // passed to DeleteTeacherCallList. Afterwards its serial number is no longer found.
            found.LessonType = 20101;
            Assert.True(manager.DeleteTeacherCallList(found));
            Assert.False(manager.IsTeacherCallList("DBT-CALL-1"));
        }

        [Fact]
        public void LeaveIsApprovedOntoTheChildAndDeleted()
        {
            TakeOffManager manager = new TakeOffManager();
            int stu = FinanceTests.NewStudent("库测丁童");
            // The child asks for leave from 4 to 8 March.
            TakeOff leave = new TakeOff { ClassId = 1, StudentId = stu, TakeOffBegin = new DateTime(2024, 3, 4), TakeOffEnd = new DateTime(2024, 3, 8), TakeOffDemo = "发烧" };
            Assert.Equal(1, manager.InsertStudentTakeOff(leave));
            TakeOff pending = manager.GetAllTakeOff(1).Single(t => t.StudentId == stu);
            pending.AdminName = "系统管理员";
            pending.AdminBegin = new DateTime(2024, 3, 4);
            pending.AdminEnd = new DateTime(2024, 3, 6);
            pending.AdminDemo = "准假";
            // The approval covers only 4 to 6 March and UpdateTakeOffById reports 2 changed rows.
            // The request then leaves the pending list, and the approved end is the one stored.
            Assert.Equal(2, manager.UpdateTakeOffById(pending));
            Assert.DoesNotContain(manager.GetAllTakeOff(1), t => t.StudentId == stu);
            Assert.Equal(new DateTime(2024, 3, 6), manager.GetTakeOffById(pending.TakeOffID).Single().AdminEnd);
            // StudentLogin with an empty password reads the child back here. Its LeaveEndDate is
            // the approved 6 March, not the requested 8 March.
            Assert.Equal(new DateTime(2024, 3, 6), DateTime.Parse(new StudentInfoManager().StudentLogin(new StudentInfo { StudentId = stu, StuPassWord = "" }).LeaveEndDate));
            Assert.True(manager.DeleteTakeOff(new List<int> { pending.TakeOffID }));
            Assert.Empty(manager.GetTakeOffById(pending.TakeOffID));
        }

        [Fact]
        public void SalaryIsTotalledLockedAndCopiedOnce()
        {
            SalaryManager manager = new SalaryManager();
            TeacherInfo teacher = NewTeacher("库测丙师", 2);
            // Month keys are yyyyMM integers such as 209901. Filled sets the remaining nullable
            // fields to zero or to an empty string.
            Salary salary = Filled(new Salary { SalaryMonth = 209901, ClassId = 2, TeacherId = teacher.TeacherID, TeacherName = teacher.TeacherName, BasePayNum = 3000, EducationNum = 200, WorkBeginDate = new DateTime(2020, 1, 1), BaseTotal = 3200, LessonNum = 800, DeductNum = -100, SocialSecurity = -300, SalaryLock = "否", SalaryShow = "否", AccountsClassId = 2 });
            Assert.Equal(1, manager.InsertSalary(salary));
            List<Salary> list = manager.GetAllSalary(2, 209901);
            Salary row = list.Single(s => s.TeacherId == teacher.TeacherID);
            // BaseSum is 3000 + 200 = 3200, and Worksum is 3200 + 800 − 100 = 3900, with
            // SocialSecurity left out.
            Assert.Equal(3200, row.BaseSum);
            Assert.Equal(3900, row.Worksum);
            // GetAllSalary appends a summary row, named 汇总, after the teacher rows.
            Assert.Equal("汇总", list.Last().TeacherName);
            // After SetWorkTotal and SetAllLock the read-back gives WorkTotal 4000 and
            // RealityWorkTotal 3600. These add up as 3200 + 800 and as 4000 − 100 − 300.
            Assert.True(manager.SetWorkTotal(new List<Salary> { row }));
            row.SalaryLock = "是";
            Assert.True(manager.SetAllLock(new List<Salary> { row }));
            row = manager.GetAllSalary(2, 209901).Single(s => s.TeacherId == teacher.TeacherID);
            Assert.Equal(4000, row.WorkTotal);
            Assert.Equal(3600, row.RealityWorkTotal);
            Assert.Equal("是", row.SalaryLock);
            // Copying to 209902 returns 1 for a new row and 0 once the teacher already has that
            // month. The copy starts with LessonNum 0.
            Assert.Equal(1, manager.CopySalaryList(new List<Salary> { row }, 209902));
            Assert.Equal(0, manager.CopySalaryList(new List<Salary> { row }, 209902));
            Assert.Equal(0, manager.GetAllSalary(2, 209902).Single(s => s.TeacherId == teacher.TeacherID).LessonNum);
        }

        [Fact]
        public void MarketingExpensesAreApprovedAndTotalledPerTeacher()
        {
            MarketingExpensesManager manager = new MarketingExpensesManager();
            TeacherInfo teacher = NewTeacher("库测丁师");
            MarketingExpenses claim = new MarketingExpenses { MarketingMonth = new DateTime(2024, 7, 1), ClassId = 1, TeacherId = teacher.TeacherID, TeacherName = teacher.TeacherName, MarketingType = 30101, MarketingNum = 150.5m, DemoId = 0, MarketingDemo = "库测地推", Marketingstate = 0, Applicant = "系统管理员" };
            Assert.Equal(1, manager.InsertMarketingExpenses(claim));
            // The same claim inserted twice stores two rows, as the count of 2 below shows.
            Assert.Equal(1, manager.InsertMarketingExpenses(claim));
            List<MarketingExpenses> listed = manager.GetMarketingExpensesByTeacherName(1, 2024, "库测丁");
            Assert.Equal(2, listed.Count);
            // The total is 0 while both claims still have Marketingstate 0, so only approved
            // claims are counted.
            Assert.Equal(0, manager.GetTotalTeacherId(new DateTime(2024, 7, 1), new DateTime(2024, 7, 31), teacher.TeacherID));
            // Approving one claim by ID with state 1 makes it the only July row for the teacher.
            // The total is then 150, so the 150.5 comes back without its fraction.
            Assert.True(manager.UpdateMarketingstate(new List<int> { listed[0].MarketingExpensesId }, 1));
            Assert.Single(manager.GetMarketingExpensesByTeacherId(new DateTime(2024, 7, 1), new DateTime(2024, 7, 31), teacher.TeacherID));
            Assert.Equal(150, manager.GetTotalTeacherId(new DateTime(2024, 7, 1), new DateTime(2024, 7, 31), teacher.TeacherID));
            // Filtering by year 2023 leaves out the July 2024 claims.
            Assert.Empty(manager.GetMarketingExpensesByTeacherName(1, 2023, "库测丁"));
        }

        [Fact]
        public void RehabilitationLogIsSavedWithSectionsAndTargets()
        {
            RehabilitationLogManager manager = new RehabilitationLogManager();
            int stu = FinanceTests.NewStudent("库测戊童");
            // LessonId 90101 and target code YY0010 must exist in the seed data, because the
            // read-back joins their names.
            RehabilitationLog log = new RehabilitationLog { ClassId = 1, LessonId = 90101, StudentId = stu, StudentName = "库测戊童", LoggingName = "库测记录人", ParentalEndType = 0, LogSectionList = new List<LogSection> { new LogSection { ContentName = "课堂表现", LogData = "专注二十分钟" } }, LogTargetList = new List<LogTarget> { new LogTarget { TargetEncoding = "YY0010" } } };
            Assert.True(manager.insertRehabilitationLog(log));
            // The list is filtered by recorder name, the database server's date and the lesson, so
            // the log is found by the server's day and not the local clock.
            RehabilitationLog listed = manager.getRehabilitationLogList("库测记录人", SQLHelper.GetServerTime().Date, 90101).Single();
            RehabilitationLog read = manager.getRehabilitationLogById(listed.RehabilitationLogId);
            Assert.Equal("语言训练", read.LessonName);
            Assert.Equal("专注二十分钟", read.LogSectionList.Single().LogData);
            Assert.Equal("听到自己的名字有反应", read.LogTargetList.Single().TargetName);
            // Deleting reports 3 rows: the log, its one section and its one target.
            Assert.Equal(3, manager.DeleteRehabilitationLog(listed.RehabilitationLogId));
            Assert.Empty(manager.getRehabilitationLogList("库测记录人", SQLHelper.GetServerTime().Date, 90101));
        }

        [Fact]
        public void MonthlyRecordIsSavedOncePerMonthWithItsTargets()
        {
            MonthlyRecordManager manager = new MonthlyRecordManager();
            int stu = FinanceTests.NewStudent("库测己童");
            TeacherInfo teacher = NewTeacher("库测戊师");
            MonthlyRecord record = Filled(new MonthlyRecord { ClassId = 1, TeacherId = teacher.TeacherID, StudentId = stu, MonthlyRecordType = 1, MonthlyRecordDate = new DateTime(2024, 9, 1), MonthlyGoal = "指认物品", Targets = new List<MonthTarget> { new MonthTarget { TargetEncoding = "YY0020" } } });
            // Insert returns a positive value the first time and -1 for a second record in the
            // same month.
            Assert.True(manager.InsertMonthlyRecord(record) > 0);
            Assert.Equal(-1, manager.InsertMonthlyRecord(record));
            MonthlyRecord read = manager.GetAllMonthlyRecord(1, teacher.TeacherID, stu, 2024, 9).Single();
            Assert.Equal("指认物品", read.MonthlyGoal);
            // TargetName is joined from the target library by TargetEncoding.
            Assert.Equal("能按指令指认常见物品", read.Targets.Single().TargetName);
            Assert.Empty(manager.GetAllMonthlyRecord(1, teacher.TeacherID, stu, 2024, 10));
            read.Targets.Clear();
            // Updating with an empty Targets list leaves the record with no targets, so the stored
            // targets are replaced rather than added to.
            Assert.True(manager.UpdateMonthlyRecordAndTargeById(read) > 0);
            Assert.Empty(manager.GetAllMonthlyRecord(1, teacher.TeacherID, stu, 2024, 9).Single().Targets);
            record.MonthlyRecordDate = new DateTime(2024, 10, 1);
            record.Targets.Clear();
            // Moving the date to October lets the same record be inserted again, which shows the
            // one-per-month check is keyed on the month.
            Assert.True(manager.InsertMonthlyRecord(record) > 0);
        }

        [Fact]
        public void LibrariesStoreTargetsAndResources()
        {
            Assert.Equal(1, new TargetLibraryManager().InsertTargetLibrary(new TargetLibrary { NodeId = 1, TargetEncoding = "YY9910", TargetLibraryName = "库测能说出颜色", BeginMonthAge = 24, EndMonthAge = 48, TargetStage = 2, TargetGrade = 1 }));
            // The search matches a fragment of TargetLibraryName and returns the name of node 1
            // joined in.
            TargetLibrary target = new TargetLibraryManager().GetAllTargetLibrary("库测能说").Single();
            Assert.Equal("语言理解", target.NodeName);
            Assert.Contains(new TargetLibraryManager().GetAllTargetLibrary(1), t => t.TargetEncoding == "YY9910");

            TeachingResourceManager resources = new TeachingResourceManager();
            TeachingResource resource = new TeachingResource { NodeId = 1, ResourceEncoding = "DBT-R-001", ResourceKey = "库测颜色卡", ResourceContent = "红黄蓝卡片" };
            Assert.Equal(1, resources.InsertTeachingResource(resource));
            // A second insert with the same ResourceEncoding returns -1.
            Assert.Equal(-1, resources.InsertTeachingResource(resource));
            // GetTeachingResourceByKey is given the ResourceEncoding value, not ResourceKey.
            Assert.Equal("红黄蓝卡片", resources.GetTeachingResourceByKey("DBT-R-001").ResourceContent);

            TeacherInfo teacher = NewTeacher("库测己师");
            // Takes the first node under resource type 80108, so the seed data needs at least one.
            int nodeId = new ResourceTypeManager().GetAllResourceType(80108).First().NodeId;
            Assert.Equal(1, new SiResourceManager().InsertSiTeachingResource(new SiTeachingResource { NodeId = nodeId, ResourceKey = "库测滑梯", TrainingMethods = "俯冲", Considerations = "护头", TeacherID = teacher.TeacherID }));
            // The SI resource is listed per teacher with the teacher's name joined in.
            Assert.Equal("库测己师", new SiResourceManager().GetAllSiTeachingResource(teacher.TeacherID, 2).Single().TeacherName);
        }

        [Fact]
        public void AiProviderAndPromptVersionsSwitchTheActiveOne()
        {
            AIProviderConfigManager configs = new AIProviderConfigManager();
            // The currently active provider is kept so it can be made active again. It is null
            // when none is active.
            AIProviderConfig before = configs.GetActiveConfig();
            AIProviderConfig config = new AIProviderConfig { ProviderName = "库测模型", APIEndpoint = "http://127.0.0.1:1/v1", APIKey = "sk-dbtest-123456", ModelName = "m", MaxTokens = 512, Temperature = 0.7m, InputPricePer1M = 2m, OutputPricePer1M = 8m, OffPeakStartTime = new TimeSpan(0, 30, 0), OffPeakEndTime = new TimeSpan(8, 30, 0) };
            Assert.Equal(1, configs.InsertConfig(config));
            int id = configs.GetAllConfigs().Single(c => c.ProviderName == "库测模型").ID;
            // SetActive makes the new config the one GetActiveConfig returns. Its TimeSpan and
            // price fields come back unchanged.
            configs.SetActive(id);
            AIProviderConfig active = configs.GetActiveConfig();
            Assert.Equal(id, active.ID);
            Assert.Equal(new TimeSpan(8, 30, 0), active.OffPeakEndTime);
            Assert.Equal(8m, active.OutputPricePer1M);
            // The earlier active config is restored before the test config is deleted.
            if (before != null) configs.SetActive(before.ID);
            Assert.Equal(1, configs.DeleteConfig(id));

            PromptTemplateManager prompts = new PromptTemplateManager();
            // GetNextVersion returns one more than the highest version of type 99. After version
            // and version + 1 are inserted it returns version + 2.
            int version = prompts.GetNextVersion(99);
            prompts.InsertTemplate(new PromptTemplate { PromptType = 99, VersionNo = version, PromptContent = "旧提示", CreatedBy = "admin" });
            prompts.InsertTemplate(new PromptTemplate { PromptType = 99, VersionNo = version + 1, PromptContent = "新提示", CreatedBy = "admin" });
            Assert.Equal(version + 2, prompts.GetNextVersion(99));
            int newer = prompts.GetAllTemplates().Single(t => t.PromptType == 99 && t.VersionNo == version + 1).ID;
            // Activating by row ID makes GetActiveTemplate return the newer content for that type.
            prompts.SetActive(newer);
            Assert.Equal("新提示", prompts.GetActiveTemplate(99).PromptContent);
        }

        [Fact]
        public void AiBillingChargesUsageAndStopsAtTheMonthlyQuota()
        {
            SchoolAIBillingManager billing = new SchoolAIBillingManager();
            // The current balance of school 1 is the base for the checks, since the stored balance
            // is not reset.
            decimal before = billing.GetBalance(1).Balance;
            Assert.True(billing.Recharge(1, 10m, 1, "库测充值"));
            // Recharging 10 and recording usage of 1000 input and 500 output tokens costing 2.5
            // leaves the balance at before + 10 − 2.5 = before + 7.5.
            Assert.True(billing.RecordUsage(1, 2, 1000, 500, 2.5m, false, null, 1, "库测消耗"));
            Assert.Equal(before + 7.5m, billing.GetBalance(1).Balance);
            SchoolAIBillingTransaction usage = billing.GetTransactionsPaged(1, null, null, 2, 2, 0, 50).First(t => t.Remark == "库测消耗");
            // The usage transaction stores TotalTokens as 1000 + 500 = 1500, along with the
            // balance after it.
            Assert.Equal(1500, usage.TotalTokens);
            Assert.Equal(before + 7.5m, usage.BalanceAfter);
            string reason;
            Assert.True(billing.CanUseAI(1, out reason));
            // With a monthly quota of 1, the 2.5 just spent this month is over the limit, so
            // CanUseAI turns false and fills in a reason.
            Assert.True(billing.SetMonthlyQuota(1, 1m));
            Assert.False(billing.CanUseAI(1, out reason));
            // Sets the quota back to 0 so the limit does not stay on school 1.
            billing.SetMonthlyQuota(1, 0m);
        }
    }
}
