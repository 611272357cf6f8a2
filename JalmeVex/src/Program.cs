/*
 * Lets only one copy of the program run, signs the user in, and then either starts an update or
 * opens the main window. If another process with the same name has a main window, that window is
 * maximized and focused, and this process ends. Otherwise the login dialog's result decides what
 * happens next. After an OK result, the registry machine ID check, the update settings and the
 * signed-in account's status and end date each gate the main window in turn.
 */
using BLL;
using Common;
using Models;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JalmeVex
{
    static class Program
    {
        /// <summary>
        /// Static so that any form can read it. Main reads its status, end date and DateNow after
        /// login returns OK.
        /// </summary>
        public static SysAdmin objCurrentAdmin;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 使用 Process 类来处理进程
            Process[] processes = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            // Processes are matched by executable name, so this process counts as one of them. If
            // no match has a main window handle, the loop ends and Main returns without showing
            // anything.
            if (processes.Length > 1) // 当前窗体本身已有一个进程在运行
            {
                // 找到已存在的进程窗口并激活它
                foreach (Process process in processes)
                {
                    if (process.MainWindowHandle != IntPtr.Zero)
                    {
                        // SW_MAXIMIZE also brings back a minimized window before focus is set.
                        NativeMethods.ShowWindow(process.MainWindowHandle, NativeMethods.SW_MAXIMIZE); // 激活窗口
                        NativeMethods.SetForegroundWindow(process.MainWindowHandle); // 获取窗口焦点
                        return; // 退出当前进程，因为它已经有实例存在
                    }
                }
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                FrmUserLogin frmLogin = new FrmUserLogin();
                // Yes refuses a new machine, No refuses a locked machine, Cancel exits silently,
                // and OK continues. Any other result is treated as an unregistered copy.
                DialogResult result = frmLogin.ShowDialog();
                if (result == DialogResult.Yes)
                {
                    MessageBox.Show("禁止从新机器登录系统！", "信息提示");
                    // No message loop is running yet, so Main then simply ends.
                    Application.Exit();
                }
                else if (result == DialogResult.No)
                {
                    MessageBox.Show("该机器已锁定，请联系管理员！", "信息提示");
                    Application.Exit();
                }
                else if (result == DialogResult.Cancel)
                {
                    Application.Exit();
                }
                else if (result == DialogResult.OK)
                {
                    if (MachineIDUtils.VerifyMachineIDFromRegistry())
                    {
                        //更新客户端
                        string currentVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                        bool checkUpdate = frmLogin.returnUpdateSystem.LastVesion != currentVersion;
                        bool needUpdate = frmLogin.returnUpdateSystem.AutoUpdate == 1;

                        // An update runs only when both conditions hold. In that path the main
                        // window is never opened.
                        if (checkUpdate && needUpdate)
                        {
                            string translatedDestinationPath = frmLogin.returnUpdateSystem.DownPath;
                            Application.Run(new FrmUpdate(translatedDestinationPath));
                        }
                        else
                        {
                            //账户锁定或过期不能登录
                            if (objCurrentAdmin.ScStatusId != 1)
                            {
                                // Any status other than 1 blocks sign-in.
                                MessageBox.Show("机构账户已锁定，请联系供应商！", "信息提示");
                                Application.Exit();
                            }
                            else if (objCurrentAdmin.ScEndDate < objCurrentAdmin.DateNow)
                            {
                                // Compares against the admin's DateNow rather than the local
                                // clock. For example, an end date of yesterday against a DateNow
                                // of today blocks sign-in.
                                MessageBox.Show("机构账户已过期，请联系供应商！", "信息提示");
                                Application.Exit();
                            }
                            else
                            {
                                Application.Run(new FrmMain());
                            }  
                        }

                    }
                    else
                    {
                        MessageBox.Show("软件没有注册，,请联系供应商注册！", "信息提示");
                        Application.Exit();
                    }

                }
                else
                {
                    MessageBox.Show("软件没有注册，,请联系供应商注册！", "信息提示");
                    Application.Exit();
                }
            }

        }

        internal static class NativeMethods
        {
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            public static extern bool SetForegroundWindow(IntPtr hWnd);

            /// <summary>
            /// 3 is the ShowWindow command value for maximize.
            /// </summary>
            public const int SW_MAXIMIZE = 3;

        }
        
    }
}
