using BLL;
using DAL;
using Models;
using System;
using System.Data.SqlClient;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Assessment pages, goals, lesson checks and phase summaries, through their managers on the SQL Server stand-in.
    /// </summary>
    public class AssessTests
    {
        static int NewStudent(string name)
        {
            return Convert.ToInt32(SQLHelper.GetSingleResult("insert into StudentInfo(ClassId,StudentName,Birthday) values (1,@Name,'2020-01-01');select SCOPE_IDENTITY()",
                new SqlParameter[] { new SqlParameter("@Name", name) }));
        }

        static GoalManagement Goal(int studentId, string encoding, int goalType, int lessonId = 90101)
        {
            return new GoalManagement { ClassId = 1, LessonId = lessonId, StudentId = studentId, StudentName = "测评儿童", TargetEncoding = encoding, CreateName = "系统管理员", GoalType = goalType };
        }

        [Fact]
        public void Pep3ListsFieldTargetsWithTheChildsStates()
        {
            int id = NewStudent("PEP3儿童");
            var manager = new PEP3TargetManager();
            Assert.Equal(1, manager.InsertGoalManagement(Goal(id, "P3-RZ01", 90203)));
            var rz = manager.GetAllPEP3Target("认知", id);
            Assert.All(rz, t => Assert.Equal("认知", t.TargetField));
            Assert.Equal("启动", rz.Single(t => t.TargetEncoding == "P3-RZ01").GoalName);
            var all = manager.GetAllPEP3Target("全部", id);
            Assert.True(all.Count >= 8);
            Assert.Equal(-1, all.Single(t => t.TargetEncoding == "P3-ZL01").GoalType);
            Assert.Equal(-1, manager.GetAllPEP3Target("认知", NewStudent("PEP3另一儿童")).Single(t => t.TargetEncoding == "P3-RZ01").GoalType);
        }

        [Fact]
        public void LacIdStateIsChangedInPlaceAndDeleted()
        {
            int id = NewStudent("LAC儿童");
            var manager = new LacIdManager();
            manager.InsertGoalManagement(Goal(id, "LAC-CD01", 90203));
            Assert.Equal(1, manager.InsertGoalManagement(Goal(id, "LAC-CD01", 90202)));
            Assert.Equal(90202, manager.GetAllLacId("粗大运动", id).Single().GoalType);
            Assert.Single(new GoalManagementManager().GetAllGoalManagement(id, 90101, 0));
            Assert.Equal(1, manager.DeleteGoalManagement(Goal(id, "LAC-CD01", -1)));
            Assert.Equal(-1, manager.GetAllLacId("粗大运动", id).Single().GoalType);
        }

        [Fact]
        public void LanguageLadderListsOneStage()
        {
            int id = NewStudent("阶梯儿童");
            var manager = new LanguageLadderManager();
            manager.InsertGoalManagement(Goal(id, "YYJT-3001", 90201));
            var stage = manager.GetAllLanguageLadder(30, id);
            Assert.All(stage, t => Assert.Equal(30, t.BeginMonthAge));
            Assert.Equal("基线", stage.Single(t => t.TargetEncoding == "YYJT-3001").GoalName);
            Assert.Empty(manager.GetAllLanguageLadder(0, id));
            Assert.Contains(manager.GetMonthlyPlan(48), t => t.TargetEncoding == "YYJT-4801");
        }

        [Fact]
        public void ChildDevelopmentFiltersByFieldAgeBandAndState()
        {
            int id = NewStudent("纲要儿童");
            var manager = new ChildDevelopmentManager();
            manager.InsertGoalManagement(Goal(id, "XXGY-XJ01", 90204));
            var band3 = manager.GetAllChildDevelopmentTarget("全部", id, 3, -1);
            Assert.All(band3, t => Assert.InRange(t.BeginMonthAge, 36, 47));
            Assert.Contains(band3, t => t.TargetEncoding == "XXGY-ZL01");
            Assert.Equal("暂停", manager.GetAllChildDevelopmentTarget("小肌肉", id, 3, -1).Single().GoalName);
            Assert.Empty(manager.GetAllChildDevelopmentTarget("小肌肉", id, 0, -1));
            Assert.Equal(7, manager.GetAllChildDevelopmentTarget("全部", id, -1, -1).Count(t => t.TargetEncoding.StartsWith("XXGY-")));
            Assert.Equal("XXGY-XJ01", manager.GetAllChildDevelopmentTarget("全部", id, -1, 90204).Single().TargetEncoding);
        }

        [Fact]
        public void ImportedPlanIsReplacedAndCleared()
        {
            int id = NewStudent("导入儿童");
            var manager = new ChildDevelopmentManager();
            Assert.Null(manager.GetImportedTarget(id, "PEP3_IEP_Plan"));
            Assert.Equal(1, manager.SaveImportedTarget(id, "PEP3_IEP_Plan", "XXGY-RZ01,XXGY-LJ01", new DateTime(2025, 3, 1, 9, 30, 0)));
            Assert.Equal(1, manager.SaveImportedTarget(id, "PEP3_IEP_Plan", "XXGY-DJ01, XXGY-SJ01,", new DateTime(2025, 4, 2, 10, 0, 0)));
            var saved = manager.GetImportedTarget(id, "PEP3_IEP_Plan");
            Assert.Equal(new DateTime(2025, 4, 2, 10, 0, 0), saved.ImportedAt);
            var plan = manager.GetChildDevelopmentByEncodings(saved.TargetValue, id);
            Assert.Equal(new[] { "XXGY-DJ01", "XXGY-SJ01" }, plan.Select(t => t.TargetEncoding));
            Assert.Equal(1, manager.DeleteImportedTarget(id, "PEP3_IEP_Plan"));
            Assert.Null(manager.GetImportedTarget(id, "PEP3_IEP_Plan"));
        }

        [Fact]
        public void AbllsrHalvesCarryStatesSetThroughVbMapp()
        {
            int id = NewStudent("ABLLS儿童");
            var left = new AbllsrManager().GetAllABLSSRTarget(0, id);
            Assert.All(left, t => Assert.True(t.ValueNumber[0] < 'N'));
            Assert.Equal(2, left.Count(t => t.ValueNumber == "A1"));
            Assert.All(left, t => Assert.Equal(-1, t.GoalType));
            Assert.Equal(1, new VbMappPointManager().InsertGoalManagement(Goal(id, "ABSR-Z2", 90202)));
            var right = new AbllsrManager().GetAllABLSSRTarget(1, id);
            Assert.All(right, t => Assert.True(t.ValueNumber[0] >= 'N'));
            Assert.Equal(90202, right.Single(t => t.ValueNumber == "Z2").GoalType);
        }

        [Fact]
        public void VbMappStageListsPointsWithNamesAndStates()
        {
            int id = NewStudent("VB儿童");
            var manager = new VbMappPointManager();
            manager.InsertGoalManagement(Goal(id, "VB-M1", 90203));
            var stage1 = manager.GetAllVbMappPoint(1, id);
            Assert.All(stage1, p => Assert.Equal(1, p.TargetStage));
            var m1 = stage1.Single(p => p.TargetEncoding == "VB-M1");
            Assert.Equal(90203, m1.GoalType);
            Assert.Equal("能用一个词或手势提出要求", m1.TargetLibraryName);
            Assert.Equal(-1, manager.GetAllVbMappPoint(3, id).Single(p => p.TargetEncoding == "VB-M11").GoalType);
        }

        [Fact]
        public void SiListsSensoryTargetsAndResourcesOfAGoal()
        {
            int id = NewStudent("感统儿童");
            var manager = new SiManager();
            manager.InsertGoalManagement(Goal(id, "GCA", 90203, 90102));
            var targets = manager.GetSiTarge(id);
            Assert.Contains(targets, t => t.TargetEncoding == "GAA" && t.GoalType == -1);
            Assert.Equal("启动", targets.Single(t => t.TargetEncoding == "GCA").GoalName);
            Assert.DoesNotContain(targets, t => t.TargetEncoding.StartsWith("YY"));
            int nodeId = new ResourceTypeManager().GetAllResourceType(80108).First().NodeId;
            string nodeName = new ResourceTypeManager().GetAllResourceType(80108).First().NodeName;
            new TeachingResourceManager().InsertTeachingResource(new TeachingResource { NodeId = nodeId, ResourceEncoding = "SI-T-001", ResourceKey = "感统测试滑板", ResourceContent = "俯卧滑板前进" });
            Assert.Contains(manager.GetTeachingResources(nodeName), r => r.ResourceKey == "感统测试滑板");
            Assert.Single(manager.GetTeachingResourcesByKey("测试滑板"));
        }

        [Fact]
        public void GoalIsAddedOnceEditedAndDeleted()
        {
            int id = NewStudent("目标儿童");
            var manager = new GoalManagementManager();
            Assert.Equal(1, manager.InsertGoalManagement(Goal(id, "YYJT-1201", 90203)));
            Assert.True(manager.InsertGoalManagement(Goal(id, "YYJT-1201", 90201)) <= 0);
            var goal = manager.GetAllGoalManagement(id, 90101, 90203).Single();
            Assert.Equal("听到名字会转头", goal.TargetName);
            Assert.Equal("语言理解", goal.NodeName);
            Assert.Equal("", goal.FinishName);
            Assert.Single(manager.GetGoalManagementByStudentId(id, 20501));
            goal.GoalType = 90202; goal.EditName = "系统管理员"; goal.FinishName = "";
            Assert.Equal(1, manager.UpdateGoalTypeById(goal));
            Assert.Empty(manager.GetGoalManagementByStudentId(id, 20501));
            goal = manager.GetAllGoalManagement(id, 0, 90202).Single();
            Assert.NotNull(goal.EndDate);
            goal.FinishName = "张老师";
            Assert.True(manager.UpdateFinishName(new System.Collections.Generic.List<GoalManagement> { goal }));
            Assert.Equal("张老师", manager.GetAllGoalManagement(id, 0, 0).Single().FinishName);
            Assert.Equal(1, manager.DeleteGoalManagement(goal.GoalManagementId));
            Assert.Empty(manager.GetAllGoalManagement(id, 0, 0));
        }

        [Fact]
        public void GoalImportSkipsExistingGoals()
        {
            int id = NewStudent("基线儿童");
            var manager = new GoalManagementManager();
            manager.InsertGoalManagement(Goal(id, "ABSR-A1", 90203));
            Assert.True(manager.InsertGoalManagement(new System.Collections.Generic.List<GoalManagement> { Goal(id, "ABSR-A1", 90201), Goal(id, "ABSR-B2", 90201) }));
            var goals = manager.GetAllGoalManagement(id, 90101, 0);
            Assert.Equal(new[] { 90203, 90201 }, goals.OrderBy(g => g.TargetEncoding).Select(g => g.GoalType));
        }

        [Fact]
        public void LessonCheckIsAddedListedEditedAndDeleted()
        {
            string name = "听课检查儿童" + Guid.NewGuid().ToString("N").Substring(0, 6);
            int id = NewStudent(name);
            var manager = new GoalCheckListManager();
            Assert.Equal(1, manager.InsertGoalCheckList(new GoalCheckList { StudentId = id, LessonId = 90101, TeacherId = 1, CheckName = "系统管理员", CheckOpinions = "目标清晰" }));
            var check = manager.GetAllGoalCheckList(id).Single();
            Assert.Equal(name, check.StudentName);
            Assert.Equal("语言训练", check.LessonName);
            Assert.Single(manager.GetAllGoalCheckList(1, name.Substring(2)));
            Assert.Empty(manager.GetAllGoalCheckList(2, name));
            Assert.Contains(manager.GetAllGoalCheckList(1, DateTime.Today), c => c.GoalCheckListId == check.GoalCheckListId);
            Assert.DoesNotContain(manager.GetAllGoalCheckList(1, DateTime.Today.AddMonths(-1)), c => c.GoalCheckListId == check.GoalCheckListId);
            Assert.Contains(manager.GetAllGoalCheckListByTeahcerId(1, DateTime.Today), c => c.GoalCheckListId == check.GoalCheckListId);
            check.CheckOpinions = "强化物不足";
            Assert.Equal(1, manager.UpdateGoalCheckListById(check));
            check.TeacherOpinions = "已改进";
            Assert.Equal(1, manager.UpdateTeacherOpinionsById(check));
            check = manager.GetGoalCheckListById(check.GoalCheckListId);
            Assert.Equal("强化物不足", check.CheckOpinions);
            Assert.Equal("已改进", check.TeacherOpinions);
            Assert.Equal(1, manager.DeleteGoalCheckList(check.GoalCheckListId));
            Assert.Empty(manager.GetAllGoalCheckList(id));
        }

        [Fact]
        public void PhaseSummaryIsSavedListedViewedAndDeleted()
        {
            int id = NewStudent("总结儿童");
            var manager = new PhaseSummaryLogManager();
            var model = new PhaseSummaryLog { ClassId = 1, LessonId = 90101, StudentId = id, StudentName = "总结儿童", BeginDate = DateTime.Today.AddDays(-7), EndDate = DateTime.Today, SummaryContent = "本阶段进步明显", LoggingName = "系统管理员", ParentalEndType = 1 };
            Assert.Equal(1, manager.InsertPhaseSummaryLog(model));
            DateTime begin = DateTime.Today, end = DateTime.Today.AddDays(1).AddSeconds(-1);
            var saved = manager.GetPhaseSummaryLogList(id.ToString(), 1, 0, begin, end).Single();
            Assert.Equal("未查看", saved.LogTypeName);
            Assert.Contains(manager.GetPhaseSummaryLogList("-1", 1, -1, begin, end), s => s.PhaseSummaryLogId == saved.PhaseSummaryLogId);
            Assert.Empty(manager.GetPhaseSummaryLogList(id.ToString(), 2, -1, begin, end));
            Assert.Single(manager.GetPushedSummaries(id));
            saved.SummaryContent = "修改后的总结"; saved.ParentalEndType = 0;
            Assert.Equal(1, manager.UpdatePhaseSummaryLog(saved));
            Assert.Empty(manager.GetPushedSummaries(id));
            Assert.Equal(1, manager.SetViewed(saved.PhaseSummaryLogId, "系统管理员"));
            Assert.Empty(manager.GetPhaseSummaryLogList(id.ToString(), 1, 0, begin, end));
            saved = manager.GetPhaseSummaryLogList(id.ToString(), 1, 1, begin, end).Single();
            Assert.Equal("修改后的总结", saved.SummaryContent);
            Assert.Equal("系统管理员", saved.LogCheckName);
            Assert.NotNull(saved.LogCheckDate);
            Assert.Equal(1, manager.DeletePhaseSummaryLog(saved.PhaseSummaryLogId));
            Assert.Null(manager.GetPhaseSummaryLogById(saved.PhaseSummaryLogId));
        }

        [Fact]
        public void LogSectionsAreAggregatedByContentForTheSummary()
        {
            int id = NewStudent("日志儿童");
            foreach (var day in new[] { new DateTime(2025, 5, 6, 9, 0, 0), new DateTime(2025, 5, 8, 9, 0, 0) })
            {
                int logId = Convert.ToInt32(SQLHelper.GetSingleResult("insert into RehabilitationLog(ClassId,LessonId,StudentId,StudentName,LoggingDate,ParentalEndType) values (1,90101,@StudentId,N'日志儿童',@Day,0);select SCOPE_IDENTITY()",
                    new SqlParameter[] { new SqlParameter("@StudentId", id), new SqlParameter("@Day", day) }));
                SQLHelper.Update("insert into LogSection(RehabilitationLogId,ContentName,LogData) values (@Id,N'命名训练',@Data)",
                    new SqlParameter[] { new SqlParameter("@Id", logId), new SqlParameter("@Data", day.Day + "日 正确8次") });
            }
            var sections = new PhaseSummaryLogManager().GetAggregatedLogSections(id, 90101, new DateTime(2025, 5, 1), new DateTime(2025, 5, 31));
            Assert.Equal("命名训练", sections.Single().ContentName);
            Assert.Equal("2025-05-06 6日 正确8次" + Environment.NewLine + "2025-05-08 8日 正确8次", sections[0].LogData);
            Assert.Empty(new PhaseSummaryLogManager().GetAggregatedLogSections(id, 90102, new DateTime(2025, 5, 1), new DateTime(2025, 5, 31)));
        }
    }
}
