using BLL;
using Common;
using JalmeVex;
using Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class AIFormTests
    {
        /// <summary>在STA线程中以管理员身份运行：消息框记下内容后按“确定”，其余模态对话框交给 dialog（返回 true 表示已处理）</summary>
        static List<string> Run(Action act, Func<Form, bool> dialog = null)
        {
            Program.objCurrentAdmin = new SysAdminManager().AdminLogin(new SysAdmin { LoginId = "admin", LoginPwd = StringSecurity.StringToSHA1Hash("123456") });
            List<string> messages = new List<string>();
            List<Form> handled = new List<Form>();
            Exception error = null;
            Thread t = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !handled.Contains(f)).ToList())
                    {
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            handled.Add(f);
                            f.DialogResult = DialogResult.OK;
                        }
                        else if (dialog != null && dialog(f))
                        {
                            handled.Add(f);
                        }
                    }
                };
                timer.Start();
                try { act(); } catch (Exception ex) { error = ex; }
                timer.Dispose();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null) throw error;
            return messages;
        }

        static T C<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        static void Click(Form f, string name)
        {
            C<Button>(f, name).PerformClick();
        }

        static void SelectRow(DataGridView dgv, Func<object, bool> match)
        {
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => match(r.DataBoundItem)).Cells[0];
        }

        [Fact]
        public void PromptTemplateVersionsAreAddedEditedActivatedAndDeleted()
        {
            PromptTemplateManager manager = new PromptTemplateManager();
            int v = manager.GetNextVersion(1);
            List<string> msgs = Run(() =>
            {
                FrmPromptTemplateManager frm = new FrmPromptTemplateManager();
                frm.Show();
                C<TextBox>(frm, "txtContent").Text = "";
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtContent").Text = "个训提示词甲";
                C<TextBox>(frm, "txtRemark").Text = "初版";
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtContent").Text = "个训提示词乙";
                Click(frm, "btnAdd");
                Click(frm, "btnSetActive");
                C<TextBox>(frm, "txtContent").Text = "个训提示词乙（改）";
                Click(frm, "btnSave");
                Click(frm, "btnDelete");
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
            int id = new GoalStatusStrategyManager().GetAllStrategies().Where(x => x.StatusLabel == "维持").OrderByDescending(x => x.IsActive).First().ID;
            List<string> msgs = Run(() =>
            {
                FrmPromptTemplateManager frm = new FrmPromptTemplateManager();
                frm.Show();
                C<TabControl>(frm, "tabControl1").SelectedIndex = 1;
                SelectRow(C<DataGridView>(frm, "dgvStrategies"), o => ((GoalStatusStrategy)o).ID == id);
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
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => ((AIContentGenerationSchedule)r.Tag).FeatureType == 2).Cells[0];
                C<CheckBox>(frm, "chkMonday").Checked = true;
                C<CheckBox>(frm, "chkSaturday").Checked = false;
                C<CheckBox>(frm, "chkSunday").Checked = false;
                Click(frm, "btnSave");
                Assert.Equal("周一、周二、周三、周四、周五", dgv.CurrentRow.Cells["colWeekDays"].Value);
                frm.Close();
            });
            Assert.Equal(new[] { "保存成功！" }, msgs);
            Assert.Equal(31, new AIContentGenerationScheduleManager().GetByFeatureType(2).WeekDays);
        }

        [Fact]
        public void RechargeDialogTopsUpOnlyAPositiveAmount()
        {
            SchoolAIBillingManager billing = new SchoolAIBillingManager();
            decimal before = billing.GetBalance(1).Balance;
            List<string> msgs = Run(() =>
            {
                FrmSchoolAIRecharge dialog = new FrmSchoolAIRecharge("示例儿童康复学校");
                dialog.Show();
                C<TextBox>(dialog, "txtAmount").Text = "0";
                Click(dialog, "btnOK");
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                C<TextBox>(dialog, "txtAmount").Text = "100.5";
                C<TextBox>(dialog, "txtRemark").Text = "年度充值";
                Click(dialog, "btnOK");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                billing.Recharge(1, dialog.Amount, Program.objCurrentAdmin.AdminId, dialog.Remark);
            });
            Assert.Equal(new[] { "请输入大于0的金额！" }, msgs);
            Assert.Equal(before + 100.5m, billing.GetBalance(1).Balance);
            SchoolAIBillingTransaction tx = billing.GetTransactionsPaged(1, null, null, 1, null, 0, 1).First();
            Assert.Equal("年度充值", tx.Remark);
        }

        static decimal SetQuota(string text)
        {
            FrmSchoolAIQuota dialog = new FrmSchoolAIQuota("示例儿童康复学校", 0);
            dialog.Show();
            C<TextBox>(dialog, "txtQuota").Text = text;
            Click(dialog, "btnOK");
            if (dialog.DialogResult == DialogResult.OK)
            {
                new SchoolAIBillingManager().SetMonthlyQuota(1, dialog.Quota);
            }
            return dialog.DialogResult == DialogResult.OK ? dialog.Quota : -1;
        }

        /// <summary>启用指向 endpoint 的 AI 配置和阶段总结提示词，并给校区充值</summary>
        static AIProviderConfigManager PrepareGeneration(string endpoint)
        {
            AIProviderConfigManager configs = new AIProviderConfigManager();
            configs.InsertConfig(new AIProviderConfig { ProviderName = "本机AI", APIEndpoint = endpoint, APIKey = "sk-mock-key",
                ModelName = "summary-model", MaxTokens = 2000, Temperature = 0.7m, InputPricePer1M = 2000m, OutputPricePer1M = 8000m });
            configs.SetActive(configs.GetAllConfigs().Max(x => x.ID));
            new PromptTemplateManager().InsertTemplate(new PromptTemplate { PromptType = 10, PromptContent = "请根据训练日志撰写阶段总结", IsActive = true });
            new SchoolAIBillingManager().Recharge(1, 50m, 1, "测试充值");
            return configs;
        }

        [Fact]
        public void GenerateDialogShowsTheErrorAndChargesNothingWhenTheProviderIsUnreachable()
        {
            PrepareGeneration(new UriBuilder(ConfigurationManager.AppSettings["AIProviderEndpoint"]) { Port = 1 }.Uri.ToString());
            SchoolAIBillingManager billing = new SchoolAIBillingManager();
            decimal before = billing.GetBalance(1).Balance;
            int usages = billing.GetTransactionCount(1, null, null, 2, null);
            string summary = "未调用";
            List<string> msgs = Run(() => summary = FrmPhaseSummaryGenerateDialog.ShowForGenerate(null, "孤独症", "小明，男，5岁", "【认知】能按颜色配对"));
            Assert.Null(summary);
            Assert.StartsWith("AI 生成失败：", Assert.Single(msgs));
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
                summary = FrmPhaseSummaryGenerateDialog.ShowForGenerate(null, "孤独症", "小明，男，5岁", "【认知】能按颜色配对");
                Assert.Equal(-1, SetQuota("-1"));
                Assert.Equal(0.0001m, SetQuota("0.0001"));
                refused = FrmPhaseSummaryGenerateDialog.ShowForGenerate(null, "孤独症", "小明，男，5岁", "【认知】能按颜色配对");
                Assert.Equal(0m, SetQuota("0"));
            }, f =>
            {
                TextBox result = C<TextBox>(f, "txtResult");
                if (result.Text.Length == 0) return false;
                result.Text += "（已审阅）";
                Click(f, "btnOK");
                return true;
            });
            Assert.Contains("能按颜色配对", summary);
            Assert.EndsWith("（已审阅）", summary);
            Assert.Null(refused);
            Assert.Equal(2, msgs.Count);
            Assert.Equal("请输入大于等于0的限额（0表示不限）！", msgs[0]);
            Assert.StartsWith("本校区本月 AI 使用已达每月限额", msgs[1]);
            SchoolAIBillingTransaction usage = billing.GetTransactionsPaged(1, null, null, 2, 10, 0, 1).First();
            Assert.True(usage.PromptTokens > 0 && usage.CompletionTokens > 0);
            bool offPeak;
            Assert.Equal(billing.CalculateCost(configs.GetActiveConfig(), usage.PromptTokens.Value, usage.CompletionTokens.Value, out offPeak), usage.Amount);
            Assert.True(usage.Amount > 0);
            Assert.Equal(before - usage.Amount, billing.GetBalance(1).Balance);
        }
    }
}
