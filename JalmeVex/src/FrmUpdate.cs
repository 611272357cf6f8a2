/*
 * Downloads an update package with one shared WebClient and shows its progress. Then it either
 * installs the package or leaves it for the user to install. The update button saves to update.zip
 * in a per-user folder with autoInstall still true. The download button asks for a target file and
 * clears the flag first. When the download completes, the handler reads the flag: it either
 * extracts the package and starts setup.exe with elevation, or opens the chosen folder. Both paths
 * then exit the application.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;

namespace JalmeVex
{
    public partial class FrmUpdate : Form
    {
        private string currentDirectory = AppDomain.CurrentDomain.BaseDirectory; // 当前应用程序路径
        private string downloadPath = "";
        private string downloadUrl = "";
        private string saveFilePath = "";
        /// <summary>
        /// Picks the completion path. Only the manual-download button sets it, to false, and
        /// nothing here sets it back to true.
        /// </summary>
        private bool autoInstall = true;


        /// <summary>
        /// Both buttons download through this one client, so both report through the same two
        /// handlers.
        /// </summary>
        private WebClient webClient = new WebClient(); // 用于下载更新包

        public FrmUpdate(string downloadUrl)
        {
            InitializeComponent();

            // The client raises these events on the UI thread that started the download, so the
            // handlers can update controls directly.
            webClient.DownloadProgressChanged += WebClient_DownloadProgressChanged;
            webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
            // The folder is created here so the download target and the extraction folder have an
            // existing parent.
            downloadPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Telmelin", "JalmeVex", "Update");
            if (!Directory.Exists(downloadPath))
            {
                Directory.CreateDirectory(downloadPath);
            }
            this.downloadUrl = downloadUrl;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            label1.Text = "正在更新软件，请不要关闭!";
            // Disabling the button prevents a second start while this client is busy. Refresh
            // repaints the new warning text at once.
            btnUpdate.Enabled = false;
            this.Refresh();
            DownloadUpdate();
        }
        /// <summary>
        /// 指定路径下载
        /// </summary>
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            SaveFileDialog Dialog = new SaveFileDialog();
            Dialog.Filter = "ZIP files (*.zip)|*.zip";
            Dialog.RestoreDirectory = true;
            Dialog.FileName = "数字化康复系统管理端安装包.zip"; // 默认文件名
            if (Dialog.ShowDialog() == DialogResult.OK)
            {
                saveFilePath = Dialog.FileName;
                try
                {
                    // The flag is cleared before starting, so the completion handler opens the
                    // folder instead of installing.
                    autoInstall = false;
                    // The catch sees only errors raised when the download starts. Network failures
                    // arrive later as e.Error in the completion handler.
                    webClient.DownloadFileAsync(new Uri(downloadUrl), saveFilePath);
                }
                catch (Exception)
                {
                    MessageBox.Show("无法下载更新包.", "更新错误");
                }
            }
        }

        /// <summary>
        /// 下载安装包
        /// </summary>
        private void DownloadUpdate()
        {
            try
            {
                // 下载更新包
                string updatePackagePath = Path.Combine(downloadPath, "update.zip");
                // This is the same path InstallUpdate extracts from. The call returns at once, and
                // the work continues in the completion handler.
                webClient.DownloadFileAsync(new Uri(downloadUrl), updatePackagePath);
            }
            catch (Exception)
            {
                MessageBox.Show("无法下载更新包.", "更新错误");
            }
        }
        /// <summary>
        /// 安装更新
        /// </summary>
        private void InstallUpdate()
        {
            try
            {
                // 解压缩更新包
                string updatePackagePath = Path.Combine(downloadPath, "update.zip");//压缩包
                string updateExtractPath = Path.Combine(downloadPath, "update");//解压目录
                if (Directory.Exists(updateExtractPath))
                {
                    // Leftovers from an earlier update are removed first, because
                    // ExtractToDirectory throws when a file it would write already exists.
                    Directory.Delete(updateExtractPath, true);
                }
                Directory.CreateDirectory(updateExtractPath);
                ZipFile.ExtractToDirectory(updatePackagePath, updateExtractPath); // 解压缩更新包到临时目录
                //由于需要管理员权限，所以执行setup.exe
                try
                {
                    // 构造 setup.exe 的完整路径
                    string setupFilePath = Path.Combine(updateExtractPath, "setup.exe");

                    // 确保文件存在
                    if (!File.Exists(setupFilePath))
                    {
                        MessageBox.Show("更新包中未找到 setup.exe", "更新错误");
                        // Returning here skips Application.Exit, so the program stays open when
                        // there is nothing to run.
                        return;
                    }

                    // 启动 setup.exe 并以管理员权限运行
                    Process.Start(new ProcessStartInfo
                    {
                        FileName = setupFilePath,
                        WorkingDirectory = updateExtractPath, // 设置工作目录，防止相对路径错误
                        UseShellExecute = true, // 必须为 true 才能以管理员权限运行
                        Verb = "runas" // 强制请求管理员权限
                    });
                }
                catch (Exception ex)
                {
                    // Declining the elevation prompt also throws into this catch, which keeps the
                    // program running.
                    MessageBox.Show("无法启动 setup.exe: " + ex.Message, "启动错误");
                    return;
                }
                // 关闭主程序
                Application.Exit();
            }
            catch (Exception ex)
            {
                // Catches extraction failures such as a corrupt or missing zip.
                MessageBox.Show("无法安装更新包." + ex.Message, "更新错误");
            }
        }
        /// <summary>
        /// 完成下载
        /// </summary>
        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                lblProgress.Text = "下载完成";
                // With the flag true the file is update.zip, so installation runs. Otherwise the
                // file sits at the path the user chose.
                if (autoInstall)
                {
                    InstallUpdate(); 
                    return;
                }
                string directoryPath = Path.GetDirectoryName(saveFilePath);
                // 打开资源管理器并导航到该目录
                Process.Start("explorer.exe", directoryPath);
                // 关闭主程序
                Application.Exit();
            }
            else
            {
                lblProgress.Text = "下载失败";
                MessageBox.Show("无法下载更新包.", "更新错误");
            }
        }

        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The percentage runs from 0 to 100, which matches the bar's default range. For
            // example, 512 of 2048 KB received shows 25.
            progressBar.Value = e.ProgressPercentage;
            lblProgress.Text = $"下载进度: {e.ProgressPercentage}%";
        }
    }
}
