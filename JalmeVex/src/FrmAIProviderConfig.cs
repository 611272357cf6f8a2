/*
 * Lets staff maintain stored AI provider connections through a grid on the left and an editor
 * panel on the right, with every read and write going through AIProviderConfigManager.
 * LoadConfigList pulls all records into the configs list, binds that list to the grid and
 * refreshes the active summary. Every later lookup by ID searches that list, so it is reloaded
 * after each write. A grid click copies a record into the editor through FillEditor, and whether
 * txtId holds a value decides if Save updates or inserts. Delete and set-active act on the ID in
 * txtId, while the diagnose button checks only what is currently typed in the editor, not the
 * stored record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using BLL;
using Models;

namespace JalmeVex
{
    public partial class FrmAIProviderConfig : Form
    {
        private readonly AIProviderConfigManager manager = new AIProviderConfigManager();
        /// <summary>
        /// In-memory copy of all records from the last LoadConfigList; the grid, the summary and
        /// every ID lookup read from it, so it goes stale until the next reload.
        /// </summary>
        private List<AIProviderConfig> configs = new List<AIProviderConfig>();

        public FrmAIProviderConfig()
        {
            InitializeComponent();
            // With auto-generation off, only the designer's columns appear, each bound by
            // DataPropertyName; the key column shows the MaskedApiKey property, so the raw key
            // never reaches the grid.
            dgvConfigs.AutoGenerateColumns = false;
        }

        private void FrmAIProviderConfig_Load(object sender, EventArgs e)
        {
            // Templates are bound first so the combo is ready, then the list is loaded, and the
            // editor is cleared last so the form opens in new-record mode with an empty txtId.
            InitTemplates();
            LoadConfigList();
            ClearEditor();
        }

        private void InitTemplates()
        {
            var templates = new List<TemplateItem>
            {
                new TemplateItem("DeepSeek", "https://api.deepseek.com/v1/chat/completions", "deepseek-chat"),
                new TemplateItem("OpenAI", "https://api.openai.com/v1/chat/completions", "gpt-3.5-turbo"),
                new TemplateItem("通义千问", "https://dashscope.aliyuncs.com/api/v1/services/aigc/text-generation/generation", "qwen-plus")
            };

            cboTemplate.DataSource = templates;
            cboTemplate.DisplayMember = nameof(TemplateItem.DisplayName);
            // DisplayName serves as both text and value; btnApplyTemplate_Click reads
            // SelectedItem, so the value member is not used for lookups.
            cboTemplate.ValueMember = nameof(TemplateItem.DisplayName);
        }

        /*--加载配置列表--*/
        private void LoadConfigList()
        {
            configs = manager.GetAllConfigs();
            // The BindingList wraps the same list instance, so grid rows and the configs entries
            // are the same objects.
            var bindingList = new BindingList<AIProviderConfig>(configs);
            dgvConfigs.DataSource = bindingList;
            RefreshActiveSummary();
        }

        /*--刷新当前启用配置摘要--*/
        private void RefreshActiveSummary()
        {
            // If several records carry IsActive, only the first in list order is summarised.
            var active = configs.FirstOrDefault(x => x.IsActive);
            if (active == null)
            {
                lblCurrentActive.Text = "当前未启用任何配置";
                return;
            }

            lblCurrentActive.Text = $"{active.ProviderName} | {active.APIEndpoint} | 模型: {(string.IsNullOrWhiteSpace(active.ModelName) ? "未设置" : active.ModelName)}";
        }

        private void ClearEditor()
        {
            txtId.Clear();
            txtProviderName.Clear();
            txtAPIEndpoint.Clear();
            txtAPIKey.Clear();
            txtModelName.Clear();
            // A new record starts with MaxTokens 0, while applying a template sets 2000; the
            // temperature and off-peak defaults match the designer's initial values.
            numMaxTokens.Value = 0;
            numTemperature.Value = 0.7m;
            numGenerationTemperature.Value = 0.5m;
            numGradingTemperature.Value = 0.5m;
            numVerificationTemperature.Value = 0.5m;
            txtDescription.Clear();
            chkIsActive.Checked = false;
            chkDisableThinking.Checked = false;
            numInputPricePer1M.Value = 0m;
            numOutputPricePer1M.Value = 0m;
            chkOffPeakEnabled.Checked = false;
            txtOffPeakStartTime.Text = "00:30";
            txtOffPeakEndTime.Text = "08:30";
            numOffPeakInputPricePer1M.Value = 0m;
            numOffPeakOutputPricePer1M.Value = 0m;
            // Focus lands on the name box, the first field ValidateEditor requires.
            txtProviderName.Focus();
        }

        private void FillEditor(AIProviderConfig item)
        {
            txtId.Text = item.ID.ToString();
            txtProviderName.Text = item.ProviderName;
            txtAPIEndpoint.Text = item.APIEndpoint;
            txtAPIKey.Text = item.APIKey;
            txtModelName.Text = item.ModelName;
            // Every numeric value is clamped before assignment, because setting a
            // NumericUpDown.Value outside Minimum..Maximum throws ArgumentOutOfRangeException.
            numMaxTokens.Value = ToBoundedDecimal(item.MaxTokens, numMaxTokens.Minimum, numMaxTokens.Maximum);
            numTemperature.Value = ToBoundedDecimal(item.Temperature, numTemperature.Minimum, numTemperature.Maximum);
            numGenerationTemperature.Value = ToBoundedDecimal(item.IndividualTrainingTemperature, numGenerationTemperature.Minimum, numGenerationTemperature.Maximum);
            numGradingTemperature.Value = ToBoundedDecimal(item.SensoryIntegrationTemperature, numGradingTemperature.Minimum, numGradingTemperature.Maximum);
            numVerificationTemperature.Value = ToBoundedDecimal(item.MonthlyRecordTemperature, numVerificationTemperature.Minimum, numVerificationTemperature.Maximum);
            txtDescription.Text = item.Description;
            chkIsActive.Checked = item.IsActive;
            chkDisableThinking.Checked = item.DisableThinking;
            numInputPricePer1M.Value = ToBoundedDecimal(item.InputPricePer1M, numInputPricePer1M.Minimum, numInputPricePer1M.Maximum);
            numOutputPricePer1M.Value = ToBoundedDecimal(item.OutputPricePer1M, numOutputPricePer1M.Minimum, numOutputPricePer1M.Maximum);
            chkOffPeakEnabled.Checked = item.OffPeakEnabled;
            // The escaped colon is required in custom TimeSpan formats; a stored 8 h 30 min
            // renders as "08:30", the same shape ValidateEditor and ParseTimeOfDay accept.
            txtOffPeakStartTime.Text = item.OffPeakStartTime.ToString("hh\\:mm");
            txtOffPeakEndTime.Text = item.OffPeakEndTime.ToString("hh\\:mm");
            numOffPeakInputPricePer1M.Value = ToBoundedDecimal(item.OffPeakInputPricePer1M, numOffPeakInputPricePer1M.Minimum, numOffPeakInputPricePer1M.Maximum);
            numOffPeakOutputPricePer1M.Value = ToBoundedDecimal(item.OffPeakOutputPricePer1M, numOffPeakOutputPricePer1M.Minimum, numOffPeakOutputPricePer1M.Maximum);
        }

        /*--收敛数值到控件范围--*/
        private decimal ToBoundedDecimal(decimal value, decimal min, decimal max)
        {
            if (value < min)
            {
                return min;
            }
            if (value > max)
            {
                return max;
            }
            return value;
        }

        private void dgvConfigs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvConfigs.CurrentRow == null)
            {
                return;
            }

            // The ID comes from the bound ColId cell and is resolved against configs, so the
            // editor shows the list's object rather than the cell texts.
            int id = Convert.ToInt32(dgvConfigs.CurrentRow.Cells["ColId"].Value);
            var item = configs.FirstOrDefault(x => x.ID == id);
            if (item != null)
            {
                FillEditor(item);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ClearEditor();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateEditor())
            {
                return;
            }

            // txtId is read-only and is only filled by FillEditor, so a non-empty ID means the
            // editor holds an existing record; ClearEditor empties it, which makes the next save
            // an insert.
            bool isEdit = !string.IsNullOrWhiteSpace(txtId.Text);
            int currentId = isEdit ? Convert.ToInt32(txtId.Text) : 0;
            AIProviderConfig target;
            if (isEdit)
            {
                // An edit changes the cached object in place, so if the update fails the list
                // shows the edited values until the next reload.
                target = configs.FirstOrDefault(x => x.ID == currentId);
                if (target == null)
                {
                    MessageBox.Show("未找到要保存的配置记录。", "信息提示");
                    return;
                }
            }
            else
            {
                target = new AIProviderConfig();
            }

            target.ProviderName = txtProviderName.Text.Trim();
            target.APIEndpoint = txtAPIEndpoint.Text.Trim();
            target.APIKey = txtAPIKey.Text.Trim();
            target.ModelName = txtModelName.Text.Trim();
            // numMaxTokens has no decimal places, so the conversion to int is exact.
            target.MaxTokens = Convert.ToInt32(numMaxTokens.Value);
            target.Temperature = numTemperature.Value;
            target.IndividualTrainingTemperature = numGenerationTemperature.Value;
            target.SensoryIntegrationTemperature = numGradingTemperature.Value;
            target.MonthlyRecordTemperature = numVerificationTemperature.Value;
            target.Description = txtDescription.Text.Trim();
            target.IsActive = chkIsActive.Checked;
            target.DisableThinking = chkDisableThinking.Checked;
            target.InputPricePer1M = numInputPricePer1M.Value;
            target.OutputPricePer1M = numOutputPricePer1M.Value;
            target.OffPeakEnabled = chkOffPeakEnabled.Checked;
            // Times that fail to parse fall back to 00:30 and 08:30; this matters only when
            // off-peak is unchecked, because ValidateEditor already rejected bad times when it is
            // checked.
            target.OffPeakStartTime = ParseTimeOfDay(txtOffPeakStartTime.Text, new TimeSpan(0, 30, 0));
            target.OffPeakEndTime = ParseTimeOfDay(txtOffPeakEndTime.Text, new TimeSpan(8, 30, 0));
            target.OffPeakInputPricePer1M = numOffPeakInputPricePer1M.Value;
            target.OffPeakOutputPricePer1M = numOffPeakOutputPricePer1M.Value;
            if (isEdit)
            {
                target.ID = currentId;
            }

            // Both manager calls return an int, and anything zero or below is treated as failure,
            // which leaves the list and the grid unreloaded.
            int success = isEdit ? manager.UpdateConfig(target) : manager.InsertConfig(target);
            if (success <= 0)
            {
                MessageBox.Show("保存失败，请重试。", "信息提示");
                return;
            }

            LoadConfigList();
            // An edited row is found by its ID; an inserted row is found by name and endpoint,
            // since its ID is not read back here; when several match, the highest ID wins.
            if (isEdit)
            {
                SelectRowById(currentId);
            }
            else
            {
                SelectLatestRow(target.ProviderName, target.APIEndpoint);
            }
            MessageBox.Show(isEdit ? "保存配置成功。" : "新增配置成功。", "信息提示");
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, showing a message and focusing the
        /// offending box; it is shared by Save and Diagnose.
        /// </summary>
        private bool ValidateEditor()
        {
            if (string.IsNullOrWhiteSpace(txtProviderName.Text))
            {
                MessageBox.Show("接口名称不能为空。", "信息提示");
                txtProviderName.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtAPIEndpoint.Text))
            {
                MessageBox.Show("API 地址不能为空。", "信息提示");
                txtAPIEndpoint.Focus();
                return false;
            }

            if (!Uri.IsWellFormedUriString(txtAPIEndpoint.Text.Trim(), UriKind.Absolute))
            {
                MessageBox.Show("API 地址格式不正确。", "信息提示");
                txtAPIEndpoint.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtAPIKey.Text))
            {
                MessageBox.Show("API Key 不能为空。", "信息提示");
                txtAPIKey.Focus();
                return false;
            }

            // The time fields are validated only when off-peak pricing is enabled; otherwise Save
            // quietly substitutes the defaults through ParseTimeOfDay.
            if (chkOffPeakEnabled.Checked)
            {
                if (!TimeSpan.TryParse(txtOffPeakStartTime.Text.Trim(), out _))
                {
                    MessageBox.Show("优惠时段开始时间格式不正确，请按 HH:mm 填写。", "信息提示");
                    txtOffPeakStartTime.Focus();
                    return false;
                }
                if (!TimeSpan.TryParse(txtOffPeakEndTime.Text.Trim(), out _))
                {
                    MessageBox.Show("优惠时段结束时间格式不正确，请按 HH:mm 填写。", "信息提示");
                    txtOffPeakEndTime.Focus();
                    return false;
                }
            }

            return true;
        }

        /*--解析北京时间时间的小时和分钟--*/
        private static TimeSpan ParseTimeOfDay(string text, TimeSpan fallback)
        {
            if (!TimeSpan.TryParse((text ?? string.Empty).Trim(), out TimeSpan result))
            {
                return fallback;
            }
            return result;
        }

        /// <summary>
        /// Scans grid rows for the matching ID, selects that row, makes its name cell current and
        /// refills the editor from configs; nothing happens if no row matches.
        /// </summary>
        private void SelectRowById(int id)
        {
            foreach (DataGridViewRow row in dgvConfigs.Rows)
            {
                if (row.Cells["ColId"].Value != null && Convert.ToInt32(row.Cells["ColId"].Value) == id)
                {
                    row.Selected = true;
                    dgvConfigs.CurrentCell = row.Cells["ColProviderName"];
                    // First cannot miss here, because the grid rows were bound from the same
                    // configs list.
                    FillEditor(configs.First(x => x.ID == id));
                    break;
                }
            }
        }

        private void SelectLatestRow(string providerName, string endpoint)
        {
            var latest = configs
                .Where(x => x.ProviderName == providerName && x.APIEndpoint == endpoint)
                .OrderByDescending(x => x.ID)
                .FirstOrDefault();
            if (latest != null)
            {
                SelectRowById(latest.ID);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtId.Text))
            {
                MessageBox.Show("请先选择要删除的配置。", "信息提示");
                return;
            }

            int id = Convert.ToInt32(txtId.Text);
            var target = configs.FirstOrDefault(x => x.ID == id);
            if (target == null)
            {
                MessageBox.Show("未找到要删除的配置。", "信息提示");
                return;
            }

            // The active record cannot be deleted; another record must be activated through
            // btnSetActive_Click first.
            if (target.IsActive)
            {
                MessageBox.Show("当前启用配置不能直接删除，请先切换启用到其他配置。", "信息提示");
                return;
            }

            if (MessageBox.Show("确认删除当前配置吗？", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            // A return value of zero or below is treated as failure and leaves the list and editor
            // as they are.
            int deleted = manager.DeleteConfig(id);
            if (deleted <= 0)
            {
                MessageBox.Show("删除失败，请重试。", "信息提示");
                return;
            }
            LoadConfigList();
            ClearEditor();
            MessageBox.Show("删除成功。", "信息提示");
        }

        private void btnSetActive_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtId.Text))
            {
                MessageBox.Show("请先选择要启用的配置。", "信息提示");
                return;
            }

            int id = Convert.ToInt32(txtId.Text);
            var target = configs.FirstOrDefault(x => x.ID == id);
            if (target == null)
            {
                MessageBox.Show("未找到要启用的配置。", "信息提示");
                return;
            }

            // After the manager switches the active record, reloading refreshes the grid status
            // and the summary, and reselecting refills the editor so its active checkbox matches
            // the stored state.
            manager.SetActive(id);
            LoadConfigList();
            SelectRowById(id);
            MessageBox.Show("已切换启用配置。", "信息提示");
        }

        private void btnDiagnose_Click(object sender, EventArgs e)
        {
            // The same validation as Save runs first, so the endpoint below is a well-formed
            // absolute URI and the key is non-empty.
            if (!ValidateEditor())
            {
                return;
            }

            string endpoint = txtAPIEndpoint.Text.Trim();
            string apiKey = txtAPIKey.Text.Trim();
            string modelName = txtModelName.Text.Trim();

            var report = new StringBuilder();
            report.AppendLine("基础校验结果：");
            report.AppendLine("1. API 地址格式：通过");

            // The fixed mock key is reported as mock mode and, further down, is never sent as a
            // bearer token.
            if (apiKey == "sk-mock-key")
            {
                report.AppendLine("2. API Key：Mock 模式（仅用于开发测试）");
            }
            else
            {
                report.AppendLine("2. API Key：已配置");
            }

            if (string.IsNullOrWhiteSpace(modelName))
            {
                report.AppendLine("3. 模型名称：未设置（建议配置模型名）");
            }
            else
            {
                report.AppendLine($"3. 模型名称：{modelName}");
            }

            try
            {
                var request = (HttpWebRequest)WebRequest.Create(endpoint);
                // OPTIONS with 5-second connect and read timeouts keeps the check light, and the
                // UI thread blocks for at most about that long on each timeout.
                request.Method = "OPTIONS";
                request.Timeout = 5000;
                request.ReadWriteTimeout = 5000;
                request.UserAgent = "RehabilitationManagement-AI-Diagnose";
                if (apiKey != "sk-mock-key")
                {
                    request.Headers["Authorization"] = "Bearer " + apiKey;
                }

                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    report.AppendLine($"4. 网络连通：成功，HTTP状态码={(int)response.StatusCode}");
                }
            }
            catch (WebException webEx)
            {
                // A WebException that still carries a response means the server answered with an
                // error status such as 401 or 405, so the host is reachable; without a response,
                // the failure lies in DNS, the connection or a timeout.
                var response = webEx.Response as HttpWebResponse;
                if (response != null)
                {
                    report.AppendLine($"4. 网络连通：已连接，接口返回 HTTP状态码={(int)response.StatusCode}（这通常表示地址可达）");
                }
                else
                {
                    report.AppendLine("4. 网络连通：失败，请检查网络、防火墙和 API 地址。");
                }
                webEx.Response?.Dispose();
            }
            catch (Exception ex)
            {
                // Other failures land here, for example an absolute URI with a scheme that
                // WebRequest.Create cannot turn into an HttpWebRequest.
                report.AppendLine($"4. 网络连通：诊断异常 - {ex.Message}");
            }

            report.AppendLine();
            report.AppendLine("常见问题提示：");
            report.AppendLine("- 401：API Key 无效或已过期。");
            report.AppendLine("- 402：余额不足或服务受限。");
            report.AppendLine("- 429：请求过于频繁触发限流。");
            report.AppendLine("- 超时：网络不稳定或服务端响应慢。");

            MessageBox.Show(report.ToString(), "配置诊断结果", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnApplyTemplate_Click(object sender, EventArgs e)
        {
            // SelectedItem is null only when the combo has no selection, in which case nothing is
            // changed.
            var item = cboTemplate.SelectedItem as TemplateItem;
            if (item == null)
            {
                return;
            }

            txtProviderName.Text = item.ProviderName;
            txtAPIEndpoint.Text = item.APIEndpoint;
            txtModelName.Text = item.ModelName;
            // Applying a template overwrites the name, endpoint, model, token limit, temperatures
            // and off-peak times, but leaves the ID, key, description, prices and active flag
            // untouched, so applying it to a loaded record and saving updates that record.
            numMaxTokens.Value = 2000;
            numTemperature.Value = 0.7m;
            numGenerationTemperature.Value = 0.5m;
            numGradingTemperature.Value = 0.5m;
            numVerificationTemperature.Value = 0.5m;
            // Off-peak pricing is pre-checked only when the template's provider name contains this
            // text, ignoring case; for any other template it is unchecked.
            bool isDeepSeek = item.ProviderName.IndexOf("DeepSeek", StringComparison.OrdinalIgnoreCase) >= 0;
            chkOffPeakEnabled.Checked = isDeepSeek;
            txtOffPeakStartTime.Text = "00:30";
            txtOffPeakEndTime.Text = "08:30";
            txtAPIKey.Focus();
        }

        /// <summary>
        /// Immutable entry for the template combo; DisplayName joins provider and model, for
        /// example "Name | model".
        /// </summary>
        private class TemplateItem
        {
            public string ProviderName { get; }
            public string APIEndpoint { get; }
            public string ModelName { get; }
            public string DisplayName => ProviderName + " | " + ModelName;

            public TemplateItem(string providerName, string apiEndpoint, string modelName)
            {
                ProviderName = providerName;
                APIEndpoint = apiEndpoint;
                ModelName = modelName;
            }
        }
    }
}
