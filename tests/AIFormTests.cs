/*
 * Drives the AI-related Windows Forms screens from start to finish. Each test runs form actions
 * inside FormTest's Run and compares the message texts Run returns, in order. It then reads the
 * stored state back through the BLL managers to confirm the effect. OnDialog lets a test answer a
 * dialog that appears while a click or a ShowForGenerate call is still running, and BillingDialog
 * builds on it. The tests change the database and the static Program.objCurrentAdmin, and the
 * quota test sets billing account 1's monthly quota back to 0 at its end.
 */
using BLL;
using JalmeVex;
using Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.FormTest;

namespace Tests
{
    public class AIFormTests
    {
        /// <summary>在 act 所在的界面线程上等待 T 类型的对话框出现，满足 ready 后交给 handle 处理</summary>
        internal static System.Windows.Forms.Timer OnDialog<T>(Func<T, bool> ready, Action<T> handle) where T : Form
        {
            // Windows Forms timers tick through the message loop of the thread that started them,
            // so the check runs on the same UI thread as the test's clicks, including inside a
            // modal dialog's nested loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Checked every 50 ms. The ready test lets a caller wait until the dialog is shown
                // or filled in, and FirstOrDefault gives null while no open form qualifies.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(ready);
                if (dialog != null)
                {
                    // handle 里弹出的消息框会再次运行消息循环，处理期间先停下计时器
                    timer.Stop();
                    handle(dialog);
                    // Restarting means handle runs again on a later tick if the dialog is still
                    // open and ready, which is how BillingDialog feeds one text per tick until the
                    // dialog accepts one.
                    timer.Start();
                }
            };
            timer.Start();
            // The caller disposes the timer, here always through using, to end the polling.
            return timer;
        }

        static void SelectRow(DataGridView dgv, Func<object, bool> match)
        {
            // First throws when no bound row matches, which fails the test; setting CurrentCell
            // moves the grid's current row to the match.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => match(r.DataBoundItem)).Cells[0];
        }

        [Fact]
        public void PromptTemplateVersionsAreAddedEditedActivatedAndDeleted()
        {
            PromptTemplateManager manager = new PromptTemplateManager();
            // Read before the form adds anything, so the two adds are expected to become versions
            // v and v+1; another type-1 version added meanwhile would shift the expected messages.
            int v = manager.GetNextVersion(1);
            List<string> msgs = Run(() =>
            {
                FrmPromptTemplateManager frm = new FrmPromptTemplateManager();
                frm.Show();
                // Empty content is refused first, giving the first expected message and adding no
                // version.
                C<TextBox>(frm, "txtContent").Text = "";
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtContent").Text = "个训提示词甲";
                C<TextBox>(frm, "txtRemark").Text = "初版";
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtContent").Text = "个训提示词乙";
                Click(frm, "btnAdd");
                // The expected messages show this acts on v+1, the version just added; Save then
                // edits it, and Delete on it is refused because it is active.
                Click(frm, "btnSetActive");
                C<TextBox>(frm, "txtContent").Text = "个训提示词乙（改）";
                Click(frm, "btnSave");
                Click(frm, "btnDelete");
                // Selecting version v loads its remark back into txtRemark. Deleting it shows a
                // confirmation among the messages, and the deletion then goes through.
                SelectRow(C<DataGridView>(frm, "dgvTemplates"), o => ((PromptTemplate)o).VersionNo == v);
                Assert.Equal("初版", C<TextBox>(frm, "txtRemark").Text);
                Click(frm, "btnDelete");
                frm.Close();
            });
            Assert.Equal(new[] { "提示词内容不能为空！", "已新增版本 V" + v + "。", "已新增版本 V" + (v + 1) + "。", "已启用版本 V" + (v + 1) + "。",
                "保存成功！", "启用中的提示词不能删除，请先启用其他版本！", "确认删除版本 V" + v + " 吗？", "删除成功！" }, msgs);
            PromptTemplate active = manager.GetActiveTemplate(1);
            Assert.Equal(v + 1, active.VersionNo);
            Assert.Equal("个训提示词乙（改）", active.PromptContent);
            Assert.DoesNotContain(manager.GetAllTemplates(), x => x.PromptType == 1 && x.VersionNo == v);
        }

        [Fact]
        public void GoalStatusStrategyIsEditedAndEnabled()
        {
            // 每种状态只有一条策略，启用中的不能再有第二条
            if (!new GoalStatusStrategyManager().GetAllStrategies().Any(x => x.StatusLabel == "维持"))
                new PromptTemplateManager().InsertTemplate(new PromptTemplate { PromptType = 8, PromptContent = "维持：降低提示" });
            // Sorting by IsActive, descending, puts an active strategy first when there is one,
            // which is why the result is looked up in GetActiveStrategies.
            int id = new GoalStatusStrategyManager().GetAllStrategies().Where(x => x.StatusLabel == "维持").OrderByDescending(x => x.IsActive).First().ID;
            List<string> msgs = Run(() =>
            {
                FrmPromptTemplateManager frm = new FrmPromptTemplateManager();
                frm.Show();
                C<TabControl>(frm, "tabControl1").SelectedIndex = 1;
                SelectRow(C<DataGridView>(frm, "dgvStrategies"), o => ((GoalStatusStrategy)o).ID == id);
                // A single space is refused like empty text.
                C<TextBox>(frm, "txtStrategy").Text = " ";
                Click(frm, "btnSaveStrategy");
                C<TextBox>(frm, "txtStrategy").Text = "维持：撤除提示，换人换地练习";
                C<CheckBox>(frm, "chkStrategyActive").Checked = true;
                Click(frm, "btnSaveStrategy");
                frm.Close();
            });
            Assert.Equal(new[] { "策略内容不能为空！", "保存成功！" }, msgs);
            GoalStatusStrategy saved = new GoalStatusStrategyManager().GetActiveStrategies().Single(x => x.ID == id);
            Assert.Equal("维持：撤除提示，换人换地练习", saved.StrategyContent);
        }

        [Fact]
        public void GenerationWeekDaysAreSavedAsABitMask()
        {
            List<string> msgs = Run(() =>
            {
                FrmAIContentGenerationScheduleConfig frm = new FrmAIContentGenerationScheduleConfig();
                frm.Show();
                DataGridView dgv = C<DataGridView>(frm, "dgvSchedules");
                // These rows carry the schedule in Tag, not as bound data, so SelectRow cannot
                // find them.
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => ((AIContentGenerationSchedule)r.Tag).FeatureType == 2).Cells[0];
                // Tuesday to Friday are left untouched and are expected to be checked already, as
                // the grid text below shows.
                C<CheckBox>(frm, "chkMonday").Checked = true;
                C<CheckBox>(frm, "chkSaturday").Checked = false;
                C<CheckBox>(frm, "chkSunday").Checked = false;
                Click(frm, "btnSave");
                Assert.Equal("周一、周二、周三、周四、周五", dgv.CurrentRow.Cells["colWeekDays"].Value);
                frm.Close();
            });
            Assert.Equal(new[] { "保存成功！" }, msgs);
            // Monday to Friday are stored as 31 = 1+2+4+8+16, the five lowest bits, with Saturday
            // and Sunday cleared.
            Assert.Equal(31, new AIContentGenerationScheduleManager().GetByFeatureType(2).WeekDays);
        }

        /// <summary>以平台运营人员身份打开 AI 计费管理，点 button，在弹出的 T 对话框的 box 里依次填 texts 并按“确定”</summary>
        static void BillingDialog<T>(string button, string box, params string[] texts) where T : Form
        {
            // Sets the role on the static current admin before the form opens and leaves it set
            // afterwards.
            Program.objCurrentAdmin.RoleType = RoleTypeEnum.norrevo;
            FrmSchoolAIBilling frm = new FrmSchoolAIBilling();
            frm.Show();
            int next = 0;
            // Started before the click so it is already polling while the dialog is shown. Each
            // tick that finds the dialog visible uses the next text, so texts needs one entry per
            // OK press; a refused entry leaves the dialog open for the next one.
            using (OnDialog<T>(d => d.Visible, d =>
            {
                C<TextBox>(d, box).Text = texts[next++];
                Click(d, "btnOK");
            }))
            {
                Click(frm, button);
            }
            frm.Close();
        }

        [Fact]
        public void RechargeDialogTopsUpOnlyAPositiveAmount()
        {
            SchoolAIBillingManager billing = new SchoolAIBillingManager();
            decimal before = billing.GetBalance(1).Balance;
            // 0 is refused, then 100.5 is accepted, so the balance rises by exactly 100.5.
            List<string> msgs = Run(() => BillingDialog<FrmSchoolAIRecharge>("btnRecharge", "txtAmount", "0", "100.5"));
            Assert.Equal(new[] { "请输入大于0的金额！", "充值成功。" }, msgs);
            Assert.Equal(before + 100.5m, billing.GetBalance(1).Balance);
        }

        /// <summary>启用指向 endpoint 的 AI 配置和阶段总结提示词，并给校区充值</summary>
        internal static AIProviderConfigManager PrepareGeneration(string endpoint)
        {
            AIProviderConfigManager configs = new AIProviderConfigManager();
            configs.InsertConfig(new AIProviderConfig { ProviderName = "本机AI", APIEndpoint = endpoint, APIKey = "sk-mock-key",
                ModelName = "summary-model", MaxTokens = 2000, Temperature = 0.7m, InputPricePer1M = 2000m, OutputPricePer1M = 8000m });
            // The config with the largest ID, taken as the one just inserted, is made active.
            configs.SetActive(configs.GetAllConfigs().Max(x => x.ID));
            new PromptTemplateManager().InsertTemplate(new PromptTemplate { PromptType = 10, PromptContent = "请根据训练日志撰写阶段总结", IsActive = true });
            // Tops up account 1 by 50 so that a generation has balance to charge.
            new SchoolAIBillingManager().Recharge(1, 50m, 1, "测试充值");
            return configs;
        }

        [Fact]
        public void GenerateDialogShowsTheErrorAndChargesNothingWhenTheProviderIsUnreachable()
        {
            // Same endpoint as in the charging test but on port 1, where nothing is expected to
            // listen, so the call fails.
            PrepareGeneration(new UriBuilder(ConfigurationManager.AppSettings["AIProviderEndpoint"]) { Port = 1 }.Uri.ToString());
            SchoolAIBillingManager billing = new SchoolAIBillingManager();
            decimal before = billing.GetBalance(1).Balance;
            int usages = billing.GetTransactionCount(1, null, null, 2, null);
            // Starts non-null so that Assert.Null proves ShowForGenerate ran and returned null.
            string summary = "未调用";
            List<string> msgs = Run(() => summary = FrmPhaseSummaryGenerateDialog.ShowForGenerate(null, "孤独症", "小明，男，5岁", "【认知】能按颜色配对"));
            Assert.Null(summary);
            Assert.StartsWith("AI 生成失败：", Assert.Single(msgs));
            // Neither the count of type-2 transactions, the usage records, nor the balance may
            // change when generation fails.
            Assert.Equal(usages, billing.GetTransactionCount(1, null, null, 2, null));
            Assert.Equal(before, billing.GetBalance(1).Balance);
        }

        [Fact]
        public void GenerateDialogChargesTheCampusAndStopsAtTheMonthlyQuota()
        {
            AIProviderConfigManager configs = PrepareGeneration(ConfigurationManager.AppSettings["AIProviderEndpoint"]);
            SchoolAIBillingManager billing = new SchoolAIBillingManager();
            decimal before = billing.GetBalance(1).Balance;
            string summary = null, refused = "未调用";
            List<string> msgs = Run(() =>
            {
                // Waits until the generated text is shown, so the edit and OK come after
                // generation; the returned summary must carry the edit.
                using (OnDialog<FrmPhaseSummaryGenerateDialog>(d => d.Visible && C<TextBox>(d, "txtResult").Text.Length > 0, d =>
                {
                    C<TextBox>(d, "txtResult").Text += "（已审阅）";
                    Click(d, "btnOK");
                }))
                {
                    summary = FrmPhaseSummaryGenerateDialog.ShowForGenerate(null, "孤独症", "小明，男，5岁", "【认知】能按颜色配对");
                }
                // -1 is refused, then 0.0001 becomes the monthly quota, which this month's usage
                // already reaches, so the next generation is refused.
                BillingDialog<FrmSchoolAIQuota>("btnSetQuota", "txtQuota", "-1", "0.0001");
                refused = FrmPhaseSummaryGenerateDialog.ShowForGenerate(null, "孤独症", "小明，男，5岁", "【认知】能按颜色配对");
                // 0 means no limit, according to the validation message, so this restores the
                // quota for other tests.
                BillingDialog<FrmSchoolAIQuota>("btnSetQuota", "txtQuota", "0");
            });
            Assert.Contains("能按颜色配对", summary);
            Assert.EndsWith("（已审阅）", summary);
            Assert.Null(refused);
            // The two quota messages, the quota-reached refusal and the last quota message; the
            // successful generation shows none.
            Assert.Equal(4, msgs.Count);
            Assert.Equal(new[] { "请输入大于等于0的限额（0表示不限）！", "每月限额设置成功。" }, msgs.Take(2));
            Assert.StartsWith("本校区本月 AI 使用已达每月限额", msgs[2]);
            Assert.Equal("每月限额设置成功。", msgs[3]);
            Assert.Equal(0m, billing.GetBalance(1).MonthlyQuota);
            SchoolAIBillingTransaction usage = billing.GetTransactionsPaged(1, null, null, 2, 10, 0, 1).First();
            Assert.True(usage.PromptTokens > 0 && usage.CompletionTokens > 0);
            bool offPeak;
            // The stored amount must equal the active config's prices applied to the recorded
            // token counts; offPeak itself is not checked.
            Assert.Equal(billing.CalculateCost(configs.GetActiveConfig(), usage.PromptTokens.Value, usage.CompletionTokens.Value, out offPeak), usage.Amount);
            Assert.True(usage.Amount > 0);
            // before was read after PrepareGeneration's top-up, so the one charge is the only
            // difference between the two balances.
            Assert.Equal(before - usage.Amount, billing.GetBalance(1).Balance);
        }
    }
}
