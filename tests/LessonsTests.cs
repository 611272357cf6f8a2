/*
 * Drives the business managers directly against the database: schedules group lessons, merges
 * daily logs, handles family guidance and templates. It also covers rights and menus, the content
 * library and teacher resumes. Each test creates its rows with names ending in Tag, so the
 * Single() lookups find only this run's data. Deletes are ordered so that referencing rows go
 * first. This is because the database refuses to delete a referenced row with error 547.
 */
using BLL;
using Common;
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Group lessons, group logs, family guidance, rights, content library and resumes, through the managers against the database.
    /// </summary>
    public class LessonsTests
    {
        /// <summary>
        /// The tick count from its eleventh digit on; it changes every run, so names built with it
        /// do not collide with rows left by earlier runs.
        /// </summary>
        static readonly string Tag = DateTime.Now.Ticks.ToString().Substring(10);
        /// <summary>
        /// Midnight today; the queries use the window [Today, Today+1 day) to find rows created in
        /// this run.
        /// </summary>
        static readonly DateTime Today = DateTime.Now.Date;

        static T Filled<T>(T model) where T : class
        {
            // Unlike FinanceTests.NewStudent, this overwrites every writable string property with
            // "", so callers set their own text fields only after calling it.
            foreach (var p in typeof(T).GetProperties().Where(p => p.CanWrite && p.PropertyType == typeof(string)))
                p.SetValue(model, "");
            return model;
        }

        internal static int NewTeacher(int classId, string name)
        {
            var t = Filled(new TeacherInfo());
            t.ClassId = classId; t.TeacherName = name; t.Birthday = "1990-01-01"; t.BeginDate = "2024-01-01"; t.HistoryTeacher = "1";
            t.Education = 20301; t.Diploma = 20401; t.PostType = 20503; t.PositionType = 20601; t.Professionallevel = 20705;
            new TeacherInfoManager().InsertTeacherInfo(t);
            // Lookup by class and name; Single() throws if the name is already used in that class.
            return new TeacherInfoManager().GetTeacherByName(classId, name).Single().TeacherID;
        }

        static int NewStudent(string name)
        {
            var s = Filled(new StudentInfo());
            s.ClassId = 1; s.StudentName = name; s.Birthday = "2020-01-01";
            new StudentInfoManager().InsertStudentInfo(s);
            return new StudentInfoManager().GetStudentByName("1", name).Single().StudentId;
        }

        internal static GroupLessonDb NewPlan(string name)
        {
            var manager = new GroupLessonDbManager();
            Assert.Equal(1, manager.InsertGroupLessonDb(new GroupLessonDb { GroupLessonDbName = name, GroupLessonDbType = 110202, Domain = 5, TrainingObjectives = "目标", TrainingProcess = "过程", TeacherID = 1 }));
            // The plan is found by its unique name within today's date window; Single() fails if
            // the insert did not happen today.
            return manager.GetAllGroupLessonDb(name, "", -1, 0, Today, Today.AddDays(1)).Single();
        }

        [Fact]
        public void GroupLessonIsScheduledFromAPlanWhichThenCannotBeDeleted()
        {
            int teacherId = NewTeacher(1, "集体课教师" + Tag);
            GroupLessonDb plan = NewPlan("排课" + Tag);
            var manager = new IndividualGroupLessonManager();
            // The plan is scheduled once, for this teacher, today.
            Assert.True(manager.InsertIndividualGroupLesson(new List<IndividualGroupLesson> {
                new IndividualGroupLesson { GroupLessonDbId = plan.GroupLessonDbId, TeacherID = teacherId, UserDate = Today, PlanSorting = 1 } }));

            IndividualGroupLesson lesson = manager.GetClassIndividualGroupLesson(1, 0, Today, Today.AddDays(1)).Single(l => l.TeacherID == teacherId);
            Assert.Equal("排课" + Tag, lesson.GroupLessonDbName);
            // The class 2 query does not list the lesson scheduled for class 1.
            Assert.Empty(manager.GetClassIndividualGroupLesson(2, 2, Today, Today.AddDays(1)).Where(l => l.TeacherID == teacherId));
            lesson.IndividualState = 1;
            // State 1 is read back with the name 合格.
            Assert.True(manager.UpdateIndividualState(new List<IndividualGroupLesson> { lesson }));
            Assert.Equal("合格", manager.GetAllIndividualGroupLesson("排课" + Tag, "", teacherId, 1, Today, Today.AddDays(1)).Single().IndividualStateName);

            // While a scheduled lesson uses the plan, deleting it fails with SQL Server error 547,
            // a constraint conflict. Deleting the lesson first lets the plan be deleted.
            SqlException ex = Assert.Throws<SqlException>(() => new GroupLessonDbManager().DeleteGroupLessonDb(plan.GroupLessonDbId));
            Assert.Equal(547, ex.Number);
            Assert.Equal(1, manager.DeleteIndividualGroupLesson(lesson.IndividualGroupLessonId));
            Assert.Equal(1, new GroupLessonDbManager().DeleteGroupLessonDb(plan.GroupLessonDbId));
        }

        static void AddLog(int studentId, int lessonId, params string[] sections)
        {
            // Each section becomes a LogSection whose LogData is 完成. The target list is given as
            // an empty list, not null.
            Assert.True(new RehabilitationLogManager().insertRehabilitationLog(new RehabilitationLog
            {
                ClassId = 1, LessonId = lessonId, StudentId = studentId, StudentName = "组训" + Tag, LoggingName = "老师",
                LogSectionList = sections.Select(s => new LogSection { ContentName = s, LogData = "完成" }).ToList(), LogTargetList = new List<LogTarget>()
            }));
        }

        [Fact]
        public void GroupLogsJoinADaysSiAndGroupLessonLogsAndListTheMonthsChildren()
        {
            int studentId = NewStudent("组训" + Tag);
            int otherId = NewStudent("个训" + Tag);
            // These three logs fall on the same day.
            AddLog(studentId, 90102, "平衡台", "滑板", "总结与家庭指导");
            AddLog(studentId, 90103, "儿歌");
            AddLog(otherId, 90101, "发音");
            var manager = new GroupLogManager();

            GroupLog log = manager.GetGroupLog(1, studentId, Today, Today.AddDays(1)).Single();
            Assert.Equal(Today, log.LoggingDate);
            // The day's logs merge into one GroupLog. SiContent joins the first log's section
            // names with 、 and leaves out 总结与家庭指导. GroupContent holds the second log's sections as
            // "name：data" lines.
            Assert.Equal("平衡台、滑板", log.SiContent);
            Assert.Equal("儿歌：完成\n", log.GroupContent);
            // A comma-separated id list is accepted; the other child's log adds no group log, so
            // the result is still one record.
            Assert.Single(manager.GetGroupLog(1, studentId + "," + otherId, Today, Today.AddDays(1)));
            // A window that ends yesterday finds nothing.
            Assert.Empty(manager.GetGroupLog(1, studentId, Today.AddDays(-5), Today.AddDays(-1)));

            List<StudentInfo> students = manager.GetLogStudents(1, Today.Year, Today.Month);
            // LogCount is 1 for the child with one day of group logs. The other child, whose only
            // log did not make a group log, is not listed.
            Assert.Equal(1, students.Single(s => s.StudentId == studentId).LogCount);
            Assert.DoesNotContain(students, s => s.StudentId == otherId);
        }

        [Fact]
        public void FamilyGuidanceIsAddedEditedSavedAsTemplateAndDeleted()
        {
            int studentId = NewStudent("家长" + Tag);
            var manager = new FamilyLinkManager();
            Assert.Equal(1, manager.InsertFamilyLink(new FamilyLink { StudentId = studentId, TeacherId = 1, CounselingContent = "多陪伴", LinkDate = Today }));
            FamilyLink link = manager.GetAllFamilyLink(studentId).Single();
            link.CounselingContent = "每天读绘本";
            // The teacher edit changes only the content. UpdateByFamily below writes the family's
            // evaluation and feedback. Re-reading shows both, plus the student name joined in.
            Assert.Equal(1, manager.UpdateFamilyLinkById(link));
            link.FamilyEvaluation = 5;
            link.FamilyFeedback = "很好";
            Assert.Equal(1, manager.UpdateByFamily(link));
            link = manager.GetFamilyLinkById(link.FamilyLinkId);
            Assert.Equal(new object[] { "每天读绘本", 5, "很好", "家长" + Tag }, new object[] { link.CounselingContent, link.FamilyEvaluation, link.FamilyFeedback, link.StudentName });

            string text = "模版内容" + Tag;
            // One call stores both a new guidance record and a template with the same content, and
            // reports 1.
            Assert.Equal(1, manager.InsertLinkAndResource(new FamilyLink { StudentId = studentId, TeacherId = 1, CounselingContent = text, LinkDate = Today },
                new FamilyResource { CounselingClass = 70101, CounselingScope = 2, CounselingTitle = "标题" + Tag, CounselingContent = text, ClassId = 1, TeacherId = 1, UserCount = 1 }));
            // Both guidance records fall in this month.
            Assert.Equal(2, manager.GetAllFamilyLink(studentId, 1, Today.Year, Today.Month).Count);
            var resources = new FamilyResourceManager();
            FamilyResource template = resources.GetAllFamilyResource(1, -1, Today.Year, Today.Month, "标题" + Tag).Single();
            Assert.Equal(text, template.CounselingContent);

            // The template cannot be deleted while the guidance records exist (error 547). After
            // those are deleted, the delete succeeds.
            Assert.Equal(547, Assert.Throws<SqlException>(() => resources.DeleteFamilyResource(template.FamilyResourceId)).Number);
            manager.GetAllFamilyLink(studentId).ForEach(l => Assert.Equal(1, manager.DeleteFamilyLink(l.FamilyLinkId)));
            // Reading a deleted id returns null.
            Assert.Null(manager.GetFamilyLinkById(link.FamilyLinkId));
            Assert.Equal(1, resources.DeleteFamilyResource(template.FamilyResourceId));
        }

        [Fact]
        public void TemplatesAreAddedOnceAndListedByScope()
        {
            int teacherId = NewTeacher(1, "模版教师" + Tag);
            var manager = new FamilyResourceManager();
            FamilyResource Template(int scope) => new FamilyResource { CounselingClass = 70102, CounselingScope = scope, CounselingTitle = "范围" + Tag, CounselingContent = "范围" + scope + Tag, ClassId = 1, TeacherId = teacherId };
            // One template per scope 0–3, all with the same title and with contents that differ by
            // scope.
            for (int scope = 0; scope < 4; scope++)
                Assert.Equal(1, manager.InsertFamilyResource(Template(scope)));
            // Adding the scope 3 template again returns 0 or less: the duplicate is refused.
            Assert.True(manager.InsertFamilyResource(Template(3)) <= 0);

            // Returns the sorted scopes visible for a scope filter (-1 = all), school, class and
            // teacher.
            Func<int, int, int, int, int[]> scopes = (scope, schoolId, classId, teacher) =>
                manager.GetAllFamilyResource(-1, scope, "范围" + Tag, schoolId, classId, teacher).Select(r => r.CounselingScope).OrderBy(s => s).ToArray();
            // The author in school 1, class 1 sees all four scopes. Another teacher in class 2 of
            // the same school sees 0 and 1. School 2 sees only 0.
            Assert.Equal(new[] { 0, 1, 2, 3 }, scopes(-1, 1, 1, teacherId));
            Assert.Equal(new[] { 0, 1 }, scopes(-1, 1, 2, 1));
            Assert.Equal(new[] { 0 }, scopes(-1, 2, 2, 1));
            Assert.Equal(new[] { 2 }, scopes(2, 1, 1, teacherId));
            // Filtering by category 70101 excludes these templates, which were saved as 70102.
            Assert.Empty(manager.GetAllFamilyResource(70101, -1, "范围" + Tag, 1, 1, teacherId));

            FamilyResource mine = manager.GetAllFamilyResource(-1, 3, "范围" + Tag, 1, 1, teacherId).Single();
            Assert.Equal("模版教师" + Tag, mine.TeacherName);
            mine.CounselingTitle = "改后" + Tag;
            Assert.Equal(1, manager.UpdateFamilyResourceById(mine));
            // After the rename the same id is found under the new title.
            Assert.Equal(mine.FamilyResourceId, manager.GetAllFamilyResource(-1, -1, "改后" + Tag, 1, 1, teacherId).Single().FamilyResourceId);
        }

        [Fact]
        public void GrantedRightsReachTheMenusOfARoleType3Account()
        {
            var rights = new RightMananer();
            Assert.Equal(1, rights.AddRoles(new AdminRoles { RoleName = "教案员" + Tag, RoleDesc = "集体课教案", SchoolId = 1 }));
            AdminRoles role = rights.GetAllAdminRoles(1).Single(r => r.RoleName == "教案员" + Tag);
            string roleId = role.RoleId.ToString();
            RightList add = rights.GetRightList("34").Single(r => r.RightCode == "GroupDbAdd");
            // IsRightExisted returns 0 before the grant and 1 after it.
            Assert.Equal(0, rights.IsRightExisted(roleId, add.RightId.ToString()));
            rights.AddRights(roleId, add.RightId.ToString());
            rights.AddRights(roleId, "74");
            Assert.Equal(1, rights.IsRightExisted(roleId, add.RightId.ToString()));
            // The granted rights bring one first-level menu and, under "4", one second-level menu.
            Assert.Equal("资源管理", rights.GetAllFirtstMenu(roleId).Single().DisplayName);
            Assert.Equal("集体课教案库", rights.GetSecondMenu("4", roleId).Single().DisplayName);
            // With right 74 also granted, the role's rights under "34" are GroupDbAdd and
            // GroupDbCheck. After 74 is revoked, the account below sees only GroupDbAdd.
            Assert.Equal(new[] { "GroupDbAdd", "GroupDbCheck" }, rights.GetRightList("34", roleId).Select(r => r.RightCode));
            rights.DeleteRight(roleId, "74");

            var admins = new SysAdminManager();
            string login = "jaoan" + Tag;
            // A RoleType 3 account with a single class, 2, and the new role.
            Assert.True(admins.AddAdmin(new SysAdmin { AdminName = "教案员", LoginId = login, LoginPwd = StringSecurity.StringToSHA1Hash("654321"), SchoolId = 1, RoleType = 3, StatusId = 1,
                AdminClasses = new List<AdminClass> { new AdminClass { Classid = 2 } }, Roles = new List<AdminRoles> { role } }));
            // IsRolesExisted returns 1 once an account holds the role.
            Assert.Equal(1, rights.IsRolesExisted(roleId));
            SysAdmin admin = admins.AdminLogin(new SysAdmin { LoginId = login, LoginPwd = StringSecurity.StringToSHA1Hash("654321") });
            // Login fills the menus and right codes from the role's rights.
            Assert.Equal(new[] { "资源管理" }, admin.FirstMenu);
            Assert.Equal(new[] { "集体课教案库" }, admin.SecondMenu);
            Assert.Equal(new[] { "GroupDbAdd" }, admin.RightCode);
            Assert.Equal(2, admin.AdminClasses.Single().Classid);

            role.RoleName = "改名" + Tag;
            Assert.Equal(1, rights.EditRoles(role));
            Assert.Contains(rights.GetAllAdminRoles(1), r => r.RoleName == "改名" + Tag);
            rights.DeleteRoles(role.RoleId);
            // Deleting the role leaves the account with no right codes at its next login.
            Assert.Empty(admins.AdminLogin(new SysAdmin { LoginId = login, LoginPwd = StringSecurity.StringToSHA1Hash("654321") }).RightCode);
        }

        [Fact]
        public void ContentLibraryTypesAndEntriesAreAddedListedAndDeleted()
        {
            // A node type between 900000 and 999999 taken from the clock, so it does not clash
            // with other rows.
            int nodeType = (int)(DateTime.Now.Ticks % 100000) + 900000;
            var types = new ContentLibraryTypeManager();
            Assert.Equal(1, types.InsertContentLibraryType(new ContentLibraryType { NodeType = nodeType, NodeName = "精细动作", ParentId = 0, SortOrder = 1 }));
            ContentLibraryType node = types.GetAllContentLibraryType(nodeType).Single();
            node.NodeName = "精细";
            Assert.Equal(1, types.UpdateContentLibraryTypeById(node));

            var contents = new ContentLibraryManager();
            Assert.Equal(1, contents.InsertContentLibrary(new ContentLibrary { NodeId = node.NodeId, ContentEncoding = "C" + Tag, ContentName = "串珠" }));
            ContentLibrary content = contents.GetAllContentLibrary(node.NodeId).Single();
            // A new entry shows the renamed type name, a ContentCount of 0 and a null
            // ContentStage.
            Assert.Equal(new object[] { "精细", "串珠", 0, null }, new object[] { content.NodeName, content.ContentName, content.ContentCount, content.ContentStage });
            content.ContentGrade = 2;
            Assert.Equal(1, contents.UpdateContentLibraryById(content));
            Assert.Equal(2, contents.GetAllContentLibrary(node.NodeId).Single().ContentGrade);
            // The entry is deleted before its type.
            Assert.Equal(1, contents.DeleteContentLibrary(content.ContentId));
            Assert.Empty(contents.GetAllContentLibrary(node.NodeId));
            Assert.Equal(1, types.DeleteContentLibraryType(node.NodeId));
            Assert.Empty(types.GetAllContentLibraryType(nodeType));
        }

        [Fact]
        public void ResumeEntriesAreAddedFoundLockedAndDeleted()
        {
            int teacherId = NewTeacher(2, "证书教师" + Tag);
            var manager = new TeacherResumeManager();
            Assert.Equal(1, manager.InsertTeacherResume(new TeacherResume { TeacherID = teacherId, ResumeType = "证书", BeginDate = Today, ResumeContent = "康复治疗师" + Tag }));
            TeacherResume resume = manager.GetAllTeacherResume(teacherId).Single();
            // A new entry is unlocked (否), has no end date and shows the teacher's name.
            Assert.Equal(new object[] { "否", null, "证书教师" + Tag }, new object[] { resume.ResumeLock, resume.EndDate, resume.TeacherName });
            // The second argument is the class: class 1 finds nothing, while class 2, where the
            // teacher is, does.
            Assert.Empty(manager.GetAllTeacherResume("康复治疗师" + Tag, 1));

            resume.EndDate = Today.AddYears(3);
            Assert.Equal(1, manager.UpdateTeacherResumeById(resume));
            resume.ResumeLock = "是";
            // SetLock writes the ResumeLock value carried by each listed item.
            Assert.True(manager.SetLock(new List<TeacherResume> { resume }));
            // Searching part of the content text still finds the entry.
            resume = manager.GetAllTeacherResume("治疗师" + Tag, 2).Single();
            Assert.Equal(new object[] { "是", Today.AddYears(3) }, new object[] { resume.ResumeLock, resume.EndDate });
            Assert.Equal(1, manager.DeleteTeacherResume(resume.ResumeID));
            Assert.Empty(manager.GetAllTeacherResume(teacherId));
        }
    }
}
