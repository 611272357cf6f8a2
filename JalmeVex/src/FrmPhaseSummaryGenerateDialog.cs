/*
 * AI 生成阶段总结对话框，FrmPhaseSummaryManager 通过 ShowForGenerate 调用。先检查启用的 AI 配置、
 * 启用的阶段总结提示词（类型 10）和本校区能否使用 AI；对话框显示后把提示词和三段资料发送到配置的
 * chat-completions 接口，按返回的 Token 数计算并记录本次费用，返回的内容可在框内修改。
 * 点“采用”返回修改后的内容；取消或生成失败返回 null。
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using BLL;
using Models;

namespace JalmeVex
{
    public partial class FrmPhaseSummaryGenerateDialog : Form
    {
        /// <summary>
        /// Makes one AI draft of a phase summary and lets the user edit it before taking it.
        /// ShowForGenerate checks three things first and opens the modal dialog only if all pass:
        /// an active provider config, an active type-10 prompt template, and school permission.
        /// When the form is shown, the Shown handler calls RequestCompletion on the UI thread, then
        /// prices and records the token usage through billingManager. The OK button gives back the
        /// edited text box. A failed request sets Cancel, so the caller gets null.
        /// </summary>
        private const int PhaseSummaryPromptType = 10;
        /// <summary>
        /// This instance does the pricing and usage recording after a successful call; the
        /// permission check in ShowForGenerate uses its own separate instance.
        /// </summary>
        private readonly SchoolAIBillingManager billingManager = new SchoolAIBillingManager();
        private readonly AIProviderConfig config;
        private readonly string systemPrompt;
        private readonly string userPrompt;

        /// <summary>
        /// Private, so the only way in is through ShowForGenerate, which passes a config that has
        /// already been checked as non-null.
        /// </summary>
        private FrmPhaseSummaryGenerateDialog(AIProviderConfig config, string systemPrompt, string userPrompt)
        {
            InitializeComponent();
            this.config = config;
            this.systemPrompt = systemPrompt;
            this.userPrompt = userPrompt;
        }

        /// <summary>
        /// The three checks run in this order and stop at the first failure, showing its message
        /// and returning null without creating the form.
        /// </summary>
        public static string ShowForGenerate(IWin32Window owner, string disabilityCategory, string childBasicInfo, string aggregatedContent)
        {
            AIProviderConfig config = new AIProviderConfigManager().GetActiveConfig();
            if (config == null)
            {
                MessageBox.Show("当前未启用任何 AI 配置，请先在 AI 配置管理中启用！", "信息提示");
                return null;
            }
            PromptTemplate template = new PromptTemplateManager().GetActiveTemplate(PhaseSummaryPromptType);
            if (template == null)
            {
                MessageBox.Show("未启用阶段总结提示词，请先在提示词管理中启用！", "信息提示");
                return null;
            }
            string blockReason;
            // blockReason comes from the billing manager and is shown to the user exactly as
            // returned.
            if (!new SchoolAIBillingManager().CanUseAI(Program.objCurrentAdmin.SchoolId, out blockReason))
            {
                MessageBox.Show(blockReason, "信息提示");
                return null;
            }

            // Three labelled parts joined by newlines; the aggregated log starts on its own line
            // after its label, so multi-line content stays intact.
            string userPrompt = "残障类别：" + disabilityCategory + Environment.NewLine
                + "儿童基本信息：" + childBasicInfo + Environment.NewLine
                + "训练日志汇总：" + Environment.NewLine + aggregatedContent;
            using (FrmPhaseSummaryGenerateDialog dialog = new FrmPhaseSummaryGenerateDialog(config, template.PromptContent, userPrompt))
            {
                // The text is read and trimmed inside the using block, before the form is
                // disposed.
                return dialog.ShowDialog(owner) == DialogResult.OK ? dialog.txtResult.Text.Trim() : null;
            }
        }

        /// <summary>
        /// Runs once the form is visible, so the user sees it while the request blocks.
        /// </summary>
        private void FrmPhaseSummaryGenerateDialog_Shown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Forces a repaint before the request. The synchronous call blocks the message loop,
            // and without this the form would show as unpainted.
            Refresh();
            try
            {
                int promptTokens, completionTokens;
                txtResult.Text = RequestCompletion(out promptTokens, out completionTokens);
                bool isOffPeak;
                // Pricing and RecordUsage only run after RequestCompletion returns, so a failed or
                // unparsable response records no usage.
                decimal cost = billingManager.CalculateCost(config, promptTokens, completionTokens, out isOffPeak);
                billingManager.RecordUsage(Program.objCurrentAdmin.SchoolId, PhaseSummaryPromptType, promptTokens, completionTokens,
                    cost, isOffPeak, null, Program.objCurrentAdmin.AdminId, "AI生成阶段总结");
                // The 0.#### format shows up to four decimals without trailing zeros, e.g. a cost
                // of 0.5 shows as "0.5".
                lblUsage.Text = string.Format("输入 {0} Token，输出 {1} Token，费用 {2:0.####} 元{3}",
                    promptTokens, completionTokens, cost, isOffPeak ? "（优惠时段）" : string.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show("AI 生成失败：" + ex.Message, "信息提示");
                // Setting DialogResult on a modal form closes it, so ShowForGenerate returns null.
                DialogResult = DialogResult.Cancel;
            }
            // Runs on both paths, because the catch does not rethrow.
            Cursor = Cursors.Default;
        }

        /*--调用 chat-completions 接口，返回生成内容和 Token 数--*/
        private string RequestCompletion(out int promptTokens, out int completionTokens)
        {
            // The same serializer writes the request body and parses the reply.
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            Dictionary<string, object> body = new Dictionary<string, object>
            {
                { "model", config.ModelName },
                { "messages", new[]
                    {
                        new Dictionary<string, string> { { "role", "system" }, { "content", systemPrompt } },
                        new Dictionary<string, string> { { "role", "user" }, { "content", userPrompt } }
                    }
                },
                { "temperature", config.Temperature },
                { "stream", false }
            };
            // A max_tokens of 0 or below leaves the field out, so the service applies its own
            // limit.
            if (config.MaxTokens > 0)
            {
                body["max_tokens"] = config.MaxTokens;
            }
            byte[] data = Encoding.UTF8.GetBytes(serializer.Serialize(body));

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(config.APIEndpoint);
            request.Method = "POST";
            request.ContentType = "application/json";
            // 120000 ms is two minutes for the whole request and for each stream read.
            request.Timeout = 120000;
            request.ReadWriteTimeout = 120000;
            // 与 AI 配置诊断一致：Mock Key 不作为 Bearer Token 发送
            if (config.APIKey != "sk-mock-key")
            {
                request.Headers["Authorization"] = "Bearer " + config.APIKey;
            }
            // The body must be fully written and its stream closed before GetResponse sends the
            // request.
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }

            string json;
            // A non-success HTTP status makes GetResponse throw WebException. The Shown handler
            // catches it and shows the message.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                json = reader.ReadToEnd();
            }
            // DeserializeObject returns dictionaries and object arrays. A missing usage or choices
            // key throws here and goes to the same catch.
            dynamic result = serializer.DeserializeObject(json);
            promptTokens = Convert.ToInt32(result["usage"]["prompt_tokens"]);
            completionTokens = Convert.ToInt32(result["usage"]["completion_tokens"]);
            // Only the first choice is used.
            return Convert.ToString(result["choices"][0]["message"]["content"]).Trim();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text keeps the dialog open.
            if (string.IsNullOrWhiteSpace(txtResult.Text))
            {
                MessageBox.Show("阶段总结内容为空！", "信息提示");
                return;
            }
            // Setting OK closes the modal dialog so ShowForGenerate can read txtResult.
            this.DialogResult = DialogResult.OK;
        }
    }
}
