/*
 * Drives three WinForms pages from end to end: AI provider configuration, school AI billing and
 * phase summaries. Each test sets control values, clicks buttons and answers dialogs inside Run,
 * then checks the returned message list and reads the stored records back through the BLL
 * managers. The message assertions fix the exact order of validation and confirmation prompts, so
 * changing the click order also changes the expected lists.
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
using static Tests.AIFormTests;
using static Tests.FormTest;
using static Tests.LibraryFormTests;

namespace Tests
{
    public class AIPagesFormTests
    {
        /// <summary>
        /// Ticks has eighteen digits, so dropping the first nine keeps the fast-changing tail.
        /// Because the field is static, every test in the class shares the same value during one
        /// run, and the tagged names stay apart from those of earlier runs.
        /// </summary>
        static readonly string Tag = DateTime.Now.Ticks.ToString().Substring(9);

        [Fact]
        public void ProviderConfigsAreMadeFromATemplateSavedDiagnosedActivatedAndDeleted()
        {
            // The endpoint comes from the AIProviderEndpoint app setting. The diagnose step later
            // expects this endpoint to answer with HTTP 204.
            string name = "本机接口" + Tag, endpoint = ConfigurationManager.AppSettings["AIProviderEndpoint"];
            List<string> msgs = Run(() =>
            {
                FrmAIProviderConfig frm = new FrmAIProviderConfig();
                frm.Show();
                // Saving the blank form gives the empty-name error. Each later save fixes one
                // field, so the next message appears in turn: bad address, missing key, bad
                // off-peak time, and finally a successful add.
                Click(frm, "btnSave");
                Click(frm, "btnApplyTemplate");
                // Applying the template is expected to fill in the deepseek-chat model name.
                Assert.Equal("deepseek-chat", C<TextBox>(frm, "txtModelName").Text);
                C<TextBox>(frm, "txtProviderName").Text = name;
                C<TextBox>(frm, "txtAPIEndpoint").Text = "本机";
                Click(frm, "btnSave");
                C<TextBox>(frm, "txtAPIEndpoint").Text = endpoint;
                Click(frm, "btnSave");
                C<TextBox>(frm, "txtAPIKey").Text = "sk-mock-key";
                C<TextBox>(frm, "txtOffPeakStartTime").Text = "半夜";
                Click(frm, "btnSave");
                C<TextBox>(frm, "txtOffPeakStartTime").Text = "00:30";
                Click(frm, "btnSave");
                C<TextBox>(frm, "txtDescription").Text = "本机测试";
                // The config is already stored at this point, so this save must report the update
                // message rather than a second add.
                Click(frm, "btnSave");
                // The diagnosis report is the seventh message. It must show the mock key mode and
                // a 204 status from the endpoint.
                Click(frm, "btnDiagnose");

                // After btnNew nothing is selected, so this delete only produces the select-first
                // prompt. A spare config is then added and deleted, which gives the add, confirm
                // and delete messages.
                Click(frm, "btnNew");
                Click(frm, "btnDelete");
                C<TextBox>(frm, "txtProviderName").Text = "备用" + Tag;
                C<TextBox>(frm, "txtAPIEndpoint").Text = endpoint;
                C<TextBox>(frm, "txtAPIKey").Text = "sk-mock-key";
                Click(frm, "btnSave");
                Click(frm, "btnDelete");

                // Activating the config named by this test must make the active label start with
                // "name | endpoint". Deleting that config afterwards is refused because it is the
                // active one.
                Pick(C<DataGridView>(frm, "dgvConfigs"), o => ((AIProviderConfig)o).ProviderName == name);
                Click(frm, "btnSetActive");
                Assert.StartsWith(name + " | " + endpoint, C<Label>(frm, "lblCurrentActive").Text);
                Click(frm, "btnDelete");
                frm.Close();
            });
            Assert.Equal(new[] { "接口名称不能为空。", "API 地址格式不正确。", "API Key 不能为空。", "优惠时段开始时间格式不正确，请按 HH:mm 填写。",
                "新增配置成功。", "保存配置成功。" }, msgs.Take(6));
            Assert.Contains("2. API Key：Mock 模式", msgs[6]);
            Assert.Contains("4. 网络连通：成功，HTTP状态码=204", msgs[6]);
            Assert.Equal(new[] { "请先选择要删除的配置。", "新增配置成功。", "确认删除当前配置吗？", "删除成功。", "已切换启用配置。",
                "当前启用配置不能直接删除，请先切换启用到其他配置。" }, msgs.Skip(7));
            // The database must show that the refused delete kept the config and that it is
            // active, with the edited description and off-peak enabled. The spare config must be
            // gone.
            AIProviderConfig active = new AIProviderConfigManager().GetActiveConfig();
            Assert.Equal(new object[] { name, "本机测试", true }, new object[] { active.ProviderName, active.Description, active.OffPeakEnabled });
            Assert.DoesNotContain(new AIProviderConfigManager().GetAllConfigs(), c => c.ProviderName == "备用" + Tag);
        }

        [Fact]
        public void BillingEntriesAreFilteredPagedEditedAndDeleted()
        {
            SchoolAIBillingManager billing = new SchoolAIBillingManager();
            // Adds type-1 transactions for school 1 until there are at least 21, so a page size of
            // 20 always yields two or more pages. Rows left over from earlier runs count toward
            // the 21.
            while (billing.GetTransactionCount(1, null, null, 1, null) < 21)
                billing.Recharge(1, 1m, 1, "分页" + Tag);
            billing.Recharge(1, 1m, 1, "编辑" + Tag);
            // The two usage records give the usage-only steps rows to refuse editing on, tick and
            // delete.
            billing.RecordUsage(1, 10, 100, 50, 0.01m, false, null, 1, "用量" + Tag);
            billing.RecordUsage(1, 10, 100, 50, 0.01m, false, null, 1, "用量" + Tag);
            // pages is the ceiling of recharges / 20. For example, 23 recharges give (23 + 19) /
            // 20 = 2 pages and the label "第 1/2 页，共 23 条".
            int recharges = billing.GetTransactionCount(1, null, null, 1, null), pages = (recharges + 19) / 20;
            decimal before = billing.GetBalance(1).Balance;
            SchoolAIBillingTransaction edited = null;
            List<string> msgs = Run(() =>
            {
                FrmSchoolAIBilling own = new FrmSchoolAIBilling();
                own.Show();
                // Under the role the test starts with, recharge is hidden and only one school row
                // is listed.
                Assert.False(C<Button>(own, "btnRecharge").Visible);
                Assert.Equal(1, C<DataGridView>(own, "dgvSchools").Rows.Count);
                own.Close();

                // Only forms created after this line see the changed role; the first form was
                // opened and closed under the original one.
                Program.objCurrentAdmin.RoleType = RoleTypeEnum.norrevo;
                FrmSchoolAIBilling frm = new FrmSchoolAIBilling();
                frm.Show();
                // The first school row's balance must equal the balance read before the form
                // opened.
                Assert.Equal(before, ((SchoolAIBalance)C<DataGridView>(frm, "dgvSchools").Rows[0].DataBoundItem).Balance);
                ComboBox type = C<ComboBox>(frm, "cboFilterType");
                type.SelectedIndex = 1;
                C<ComboBox>(frm, "cboPageSize").SelectedItem = 20;
                Click(frm, "btnQuery");
                Label page = C<Label>(frm, "lblPageInfo");
                Assert.Equal("第 1/" + pages + " 页，共 " + recharges + " 条", page.Text);
                // Next goes to page 2. Last followed by Prev must land on pages - 1, which is 1
                // when there are exactly two pages.
                Click(frm, "btnNextPage");
                Assert.StartsWith("第 2/", page.Text);
                Click(frm, "btnLastPage");
                Click(frm, "btnPrevPage");
                Assert.StartsWith("第 " + (pages - 1) + "/", page.Text);
                Click(frm, "btnFirstPage");

                DataGridView dgv = C<DataGridView>(frm, "dgvTransactions");
                // The edit and delete handlers act on the current row, so row 0 is made current
                // before each. The later check of edited shows that this row is the recharge with
                // the edit remark.
                dgv.CurrentCell = dgv.Rows[0].Cells[1];
                // The handler waits until the recharge dialog is visible, then sets the amount to
                // 2 and confirms. This produces the first expected message.
                using (OnDialog<FrmSchoolAIRecharge>(d => d.Visible, d =>
                {
                    C<TextBox>(d, "txtAmount").Text = "2";
                    Click(d, "btnOK");
                }))
                {
                    Click(frm, "btnEditTransaction");
                }
                // Re-querying reloads the grid, so edited captures the stored row with the new
                // amount before it is deleted.
                type.SelectedIndex = 1;
                Click(frm, "btnQuery");
                dgv.CurrentCell = dgv.Rows[0].Cells[1];
                edited = (SchoolAIBillingTransaction)dgv.CurrentRow.DataBoundItem;
                Click(frm, "btnDeleteTransaction");

                // With the type filter still on index 1, batch delete by filter is refused and
                // asks for the AI consumption type.
                Click(frm, "btnBatchDeleteByFilter");
                type.SelectedIndex = 2;
                Click(frm, "btnQuery");
                dgv.CurrentCell = dgv.Rows[0].Cells[1];
                // Usage rows cannot be edited, so this click gives the refusal message. The
                // following batch delete, with nothing ticked, asks for rows to be ticked.
                Click(frm, "btnEditTransaction");
                Click(frm, "btnBatchDeleteSelected");
                // Ticking ColSelect on row 0 makes the next batch delete remove exactly one usage
                // row.
                dgv.Rows[0].Cells["ColSelect"].Value = true;
                Click(frm, "btnBatchDeleteSelected");
                // With the date filter on, batch delete by filter asks to delete the remaining
                // filtered rows. The grid must then be empty, with ten messages collected in
                // total.
                C<CheckBox>(frm, "chkFilterDateEnabled").Checked = true;
                Click(frm, "btnBatchDeleteByFilter");
                Assert.Equal(0, dgv.Rows.Count);
                frm.Close();
            });
            Assert.Equal(new[] { "修改成功。", "确认删除这条流水记录吗？删除后余额将重新计算。", "删除成功。", "请先在上方“类型”筛选里选择“AI消费”，避免误删其它类型记录。",
                "AI 消费记录不可编辑或删除，如需清理请使用下方的批量删除功能。" }, msgs.Take(5));
            Assert.StartsWith("请先勾选要删除的 AI 消费记录", msgs[5]);
            Assert.StartsWith("确认删除勾选的 1 条 AI 消费记录吗？", msgs[6]);
            Assert.Equal("已删除 1 条 AI 消费记录。", msgs[7]);
            Assert.StartsWith("将删除 ", msgs[8]);
            Assert.Equal(10, msgs.Count);
            Assert.Equal(new object[] { 2m, "编辑" + Tag }, new object[] { edited.Amount, edited.Remark });
            // The edited recharge must be absent from the first five type-1 rows, and no type-2
            // rows dated today may remain.
            Assert.DoesNotContain(billing.GetTransactionsPaged(1, null, null, 1, null, 0, 5), t => t.TransactionId == edited.TransactionId);
            Assert.Equal(0, billing.GetTransactionCount(1, DateTime.Today, null, 2, null));
        }

        [Fact]
        public void PhaseSummaryIsDraftedSavedEditedMarkedCopiedAndDeleted()
        {
            string child = "阶段页童" + Tag, copied = null;
            // The new student gets one log whose 发音 section text must appear in both the
            // aggregated content and the generated summary.
            int stu = FinanceTests.NewStudent(child);
            new RehabilitationLogManager().insertRehabilitationLog(new RehabilitationLog { ClassId = 1, LessonId = 90101, StudentId = stu, StudentName = child, LoggingName = "老师",
                LogSectionList = new List<LogSection> { new LogSection { ContentName = "发音", LogData = "能发a音" } }, LogTargetList = new List<LogTarget>() });
            PrepareGeneration(ConfigurationManager.AppSettings["AIProviderEndpoint"]);
            List<string> msgs = Run(() =>
            {
                FrmPhaseSummaryManager frm = new FrmPhaseSummaryManager();
                frm.Show();
                // These three clicks run before any child is chosen. They give the select-child,
                // find-child and nothing-to-copy messages, in that order.
                Click(frm, "btnBeginGenerate");
                Click(frm, "btnQuery");
                Click(frm, "btnCopy");
                // The picker dialog searches for the test child by name and picks that row, which
                // adds the child to the form.
                using (OnDialog<FrmStudentList>(d => d.Visible, d =>
                {
                    C<TextBox>(d, "txtQueryName").Text = child;
                    Click(d, "btnQueryStudent");
                    Pick(C<DataGridView>(d, "dgvStuList"), o => ((StudentInfo)o).StudentId == stu, true);
                }))
                {
                    Click(frm, "btnAddStudent");
                }
                // An end date forty days back lies before the start date and is rejected. The
                // last-month range then finds no training logs, so two more messages appear before
                // generation succeeds.
                C<DateTimePicker>(frm, "dtpEndDate").Value = DateTime.Today.AddDays(-40);
                Click(frm, "btnBeginGenerate");
                Click(frm, "btnLastMonth");
                Click(frm, "btnBeginGenerate");
                Click(frm, "btnThisWeek");
                // The handler confirms only once the dialog is visible and its result text is
                // non-empty, so it cannot accept an unfinished generation.
                using (OnDialog<FrmPhaseSummaryGenerateDialog>(d => d.Visible && C<TextBox>(d, "txtResult").Text.Length > 0, d => Click(d, "btnOK")))
                {
                    Click(frm, "btnBeginGenerate");
                }
                Assert.Contains("【发音】", C<TextBox>(frm, "txtAggregatedContent").Text);
                TextBox summary = C<TextBox>(frm, "txtSummaryResult");
                Assert.Contains("能发a音", summary.Text);
                // The first add saves the summary. The second add must report empty content
                // instead of saving a duplicate.
                Click(frm, "btnAdd");
                Click(frm, "btnAdd");
                DataGridView dgv = C<DataGridView>(frm, "dgvList");
                // Rows are picked by student id because the list can hold other children's
                // summaries.
                Pick(dgv, o => ((PhaseSummaryLog)o).StudentId == stu, true);
                summary.Text = "本周能发a音";
                Click(frm, "btnSaveEdit");
                Pick(dgv, o => ((PhaseSummaryLog)o).StudentId == stu, true);
                Click(frm, "btnMarkViewed");
                C<RadioButton>(frm, "radViewed").Checked = true;
                Click(frm, "btnQuery");
                Pick(dgv, o => ((PhaseSummaryLog)o).StudentId == stu, true);
                Click(frm, "btnCopy");
                // The clipboard must hold the edited text, which shows that the copy uses the
                // saved edit.
                copied = Clipboard.GetText();
                Click(frm, "btnDelete");
                Assert.Equal(0, dgv.Rows.Count);
                frm.Close();
            });
            Assert.Equal(new[] { "请先查找并选择儿童！", "请先查找儿童！", "阶段总结内容为空，无法复制！", "结束日期不能早于开始日期！", "所选时间范围内没有可用于生成小结的训练日志！",
                "阶段总结保存成功！", "阶段总结内容不能为空！", "修改成功！", "已标记为已查看！", "已复制到剪贴板！", "确认删除当前阶段总结吗？" }, msgs);
            Assert.Equal("本周能发a音", copied);
            // After the confirmed delete, none of the student's summaries from the past year up to
            // tomorrow may remain.
            Assert.Empty(new PhaseSummaryLogManager().GetPhaseSummaryLogList(stu.ToString(), 1, -1, DateTime.Today.AddYears(-1), DateTime.Today.AddDays(1)));
        }
    }
}
