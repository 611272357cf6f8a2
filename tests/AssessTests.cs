/*
 * Tests the assessment catalogues, goal import, phase summaries and log aggregation straight
 * through the BLL managers, without forms. Each fact creates its own student by raw SQL and builds
 * goals with Goal, then compares what the managers return.
 */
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
        /// <summary>
        /// SCOPE_IDENTITY in the same batch returns the new id. GetSingleResult returns it as an
        /// object, which Convert.ToInt32 turns into an int.
        /// </summary>
        static int NewStudent(string name)
        {
            return Convert.ToInt32(SQLHelper.GetSingleResult("insert into StudentInfo(ClassId,StudentName,Birthday) values (1,@Name,'2020-01-01');select SCOPE_IDENTITY()",
                new SqlParameter[] { new SqlParameter("@Name", name) }));
        }

        /// <summary>
        /// Lesson defaults to 90101; the student name is fixed and does not depend on studentId.
        /// </summary>
        static GoalManagement Goal(int studentId, string encoding, int goalType, int lessonId = 90101)
        {
            return new GoalManagement { ClassId = 1, LessonId = lessonId, StudentId = studentId, StudentName = "测评儿童", TargetEncoding = encoding, CreateName = "系统管理员", GoalType = goalType };
        }

        [Fact]
        public void LanguageLadderListsOneStage()
        {
            int id = NewStudent("阶梯儿童");
            var manager = new LanguageLadderManager();
            manager.InsertGoalManagement(Goal(id, "YYJT-3001", 90201));
            var stage = manager.GetAllLanguageLadder(30, id);
            // Every row of stage 30 has BeginMonthAge 30, and the goal stored with 90201 is named
            // "基线". Stage 0 is empty.
            Assert.All(stage, t => Assert.Equal(30, t.BeginMonthAge));
            Assert.Equal("基线", stage.Single(t => t.TargetEncoding == "YYJT-3001").GoalName);
            Assert.Empty(manager.GetAllLanguageLadder(0, id));
            Assert.Contains(manager.GetMonthlyPlan(48), t => t.TargetEncoding == "YYJT-4801");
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
            // A point with no goal reports -1.
            Assert.Equal(-1, manager.GetAllVbMappPoint(3, id).Single(p => p.TargetEncoding == "VB-M11").GoalType);
        }

        [Fact]
        public void SiListsSensoryTargetsAndResourcesOfAGoal()
        {
            int id = NewStudent("感统儿童");
            var manager = new SiManager();
            manager.InsertGoalManagement(Goal(id, "GCA", 90203, 90102));
            var targets = manager.GetSiTarge(id);
            // GAA has no goal (-1), GCA shows "启动", and no language-ladder codes (YY…) are mixed
            // in.
            Assert.Contains(targets, t => t.TargetEncoding == "GAA" && t.GoalType == -1);
            Assert.Equal("启动", targets.Single(t => t.TargetEncoding == "GCA").GoalName);
            Assert.DoesNotContain(targets, t => t.TargetEncoding.StartsWith("YY"));
            // Takes the first node of resource type 80108, adds a resource under it, and finds it
            // by node name and by the partial key "测试滑板".
            int nodeId = new ResourceTypeManager().GetAllResourceType(80108).First().NodeId;
            string nodeName = new ResourceTypeManager().GetAllResourceType(80108).First().NodeName;
            new TeachingResourceManager().InsertTeachingResource(new TeachingResource { NodeId = nodeId, ResourceEncoding = "SI-T-001", ResourceKey = "感统测试滑板", ResourceContent = "俯卧滑板前进" });
            Assert.Contains(manager.GetTeachingResources(nodeName), r => r.ResourceKey == "感统测试滑板");
            Assert.Single(manager.GetTeachingResourcesByKey("测试滑板"));
        }

        [Fact]
        public void GoalImportSkipsExistingGoals()
        {
            int id = NewStudent("基线儿童");
            var manager = new GoalManagementManager();
            manager.InsertGoalManagement(Goal(id, "ABSR-A1", 90203));
            // A batch insert still reports true when one goal already exists. The existing ABSR-A1
            // keeps 90203 and only ABSR-B2 is added with 90201 (ordered by code).
            Assert.True(manager.InsertGoalManagement(new System.Collections.Generic.List<GoalManagement> { Goal(id, "ABSR-A1", 90201), Goal(id, "ABSR-B2", 90201) }));
            var goals = manager.GetAllGoalManagement(id, 90101, 0);
            Assert.Equal(new[] { 90203, 90201 }, goals.OrderBy(g => g.TargetEncoding).Select(g => g.GoalType));
        }

        [Fact]
        public void PhaseSummaryIsSavedListedViewedAndDeleted()
        {
            int id = NewStudent("总结儿童");
            var manager = new PhaseSummaryLogManager();
            var model = new PhaseSummaryLog { ClassId = 1, LessonId = 90101, StudentId = id, StudentName = "总结儿童", BeginDate = DateTime.Today.AddDays(-7), EndDate = DateTime.Today, SummaryContent = "本阶段进步明显", LoggingName = "系统管理员", ParentalEndType = 1 };
            Assert.Equal(1, manager.InsertPhaseSummaryLog(model));
            // The range runs from midnight today to one second before tomorrow.
            DateTime begin = DateTime.Today, end = DateTime.Today.AddDays(1).AddSeconds(-1);
            // A third argument of 0 finds the summary while it is unviewed; -1 there, with student
            // "-1", finds it as well. A second argument of 2 finds nothing.
            var saved = manager.GetPhaseSummaryLogList(id.ToString(), 1, 0, begin, end).Single();
            Assert.Equal("未查看", saved.LogTypeName);
            Assert.Contains(manager.GetPhaseSummaryLogList("-1", 1, -1, begin, end), s => s.PhaseSummaryLogId == saved.PhaseSummaryLogId);
            Assert.Empty(manager.GetPhaseSummaryLogList(id.ToString(), 2, -1, begin, end));
            // The summary is listed as pushed while ParentalEndType is 1, and is no longer listed
            // after it is updated to 0.
            Assert.Single(manager.GetPushedSummaries(id));
            saved.SummaryContent = "修改后的总结"; saved.ParentalEndType = 0;
            Assert.Equal(1, manager.UpdatePhaseSummaryLog(saved));
            Assert.Empty(manager.GetPushedSummaries(id));
            // After SetViewed it moves from the 0 list to the 1 list and carries the checker's
            // name and date.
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
                // Each log stores "<day>日 正确8次", for example "6日 正确8次" on 6 May.
                SQLHelper.Update("insert into LogSection(RehabilitationLogId,ContentName,LogData) values (@Id,N'命名训练',@Data)",
                    new SqlParameter[] { new SqlParameter("@Id", logId), new SqlParameter("@Data", day.Day + "日 正确8次") });
            }
            var sections = new PhaseSummaryLogManager().GetAggregatedLogSections(id, 90101, new DateTime(2025, 5, 1), new DateTime(2025, 5, 31));
            Assert.Equal("命名训练", sections.Single().ContentName);
            // Sections with the same ContentName become one entry. Each line starts with its date
            // as yyyy-MM-dd, and the lines are joined in date order by Environment.NewLine.
            Assert.Equal("2025-05-06 6日 正确8次" + Environment.NewLine + "2025-05-08 8日 正确8次", sections[0].LogData);
            // The same dates under lesson 90102 give nothing, since both logs are under 90101.
            Assert.Empty(new PhaseSummaryLogManager().GetAggregatedLogSections(id, 90102, new DateTime(2025, 5, 1), new DateTime(2025, 5, 31)));
        }
    }
}
