/*
 * Runs form code for tests on an STA thread as the logged-in admin. A 50 ms timer closes every
 * message box with Reply and records its text in order. Tests then assert on that sequence. The
 * other helpers find controls by name, and feed clicks and mouse messages into grids. They also
 * read a drawn checkbox from a rendered bitmap and answer a modal dialog once it appears. Reply is
 * shared static state, reset after every Run.
 */
using BLL;
using Common;
using JalmeVex;
using Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>驱动窗体的测试共用：登录、STA线程、自动关闭消息框、按名称找控件</summary>
    public static class FormTest
    {
        /// <summary>
        /// Created once, when the class is first used, as a fresh uniquely named temporary folder;
        /// Run points the file dialog's last folder at it.
        /// </summary>
        static readonly string EmptyFolder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jv-dialogs-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>消息框的回答，默认“确定”；要回答“是”的询问框时先设为 Yes，Run 结束后恢复</summary>
        public static DialogResult Reply = DialogResult.OK;

        /// <summary>在STA线程中以管理员身份运行，自动按“确定”关闭消息框，返回显示过的消息</summary>
        public static List<string> Run(Action act)
        {
            // Mono 的文件对话框在后台线程为文件夹里的图片做缩略图，对话框关了还回调界面会让整个进程崩溃：让对话框从一个空文件夹打开
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", EmptyFolder });
            // The password is sent as its SHA1 hash. The admin is stored in
            // Program.objCurrentAdmin before the thread starts, so the forms built inside act
            // already see a logged-in account with class 1.
            SysAdmin admin = new SysAdminManager().AdminLogin(new SysAdmin { LoginId = "admin", LoginPwd = StringSecurity.StringToSHA1Hash("123456") });
            admin.CurrentClassId = 1;
            Program.objCurrentAdmin = admin;
            List<string> messages = new List<string>();
            Exception error = null;
            // The list is filled only on this thread and read after Join, so the two threads never
            // touch it at once.
            Thread t = new Thread(() =>
            {
                // A Windows Forms timer ticks on the thread that created it, so the message loop
                // of a modal message box inside act still runs it.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot because setting DialogResult closes the box and
                    // changes OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = Reply;
                    }
                };
                timer.Start();
                // An exception on the worker thread would not reach the test runner, so it is kept
                // and rethrown on the calling thread after Join.
                try { act(); } catch (Exception ex) { error = ex; }
                timer.Dispose();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            // Reset before any rethrow, so a Yes set by one test never leaks into the next.
            Reply = DialogResult.OK;
            if (error != null) throw error;
            return messages;
        }

        public static T C<T>(Form f, string name) where T : Control
        {
            // Find searches nested controls. Index 0 takes the first match, and throws if no
            // control has that name.
            return (T)f.Controls.Find(name, true)[0];
        }

        public static void Click(Form f, string name)
        {
            C<Button>(f, name).PerformClick();
        }

        /// <summary>如同用户在单元格中央单击：鼠标按下、抬起消息交给表格处理（由它引发 CellClick、CellContentClick 等）</summary>
        public static void ClickCell(DataGridView g, int row, int col)
        {
            Rectangle r = g.GetCellDisplayRectangle(col, row, false);
            // lParam packs y in the high 16 bits and x in the low bits. For a cell at (10,20) of
            // size 100×20 this gives x=60, y=30, i.e. 30<<16 | 60.
            IntPtr at = (IntPtr)((r.Y + r.Height / 2) << 16 | (r.X + r.Width / 2));
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // WndProc is called directly through reflection, so the grid handles the messages
            // synchronously without a real mouse; wParam 1 marks the left button as down.
            wndProc.Invoke(g, new object[] { Message.Create(g.Handle, 0x201, (IntPtr)1, at) }); // WM_LBUTTONDOWN
            wndProc.Invoke(g, new object[] { Message.Create(g.Handle, 0x202, IntPtr.Zero, at) }); // WM_LBUTTONUP
        }

        /// <summary>表格画出的勾选框是否打勾（框中央是勾的深色）</summary>
        public static bool Ticked(DataGridView g, int row, int col)
        {
            Rectangle r = g.GetCellDisplayRectangle(col, row, false);
            using (Bitmap b = new Bitmap(g.Width, g.Height))
            {
                g.DrawToBitmap(b, new Rectangle(Point.Empty, g.Size));
                // A pixel darker than half brightness at the cell centre counts as a tick.
                return b.GetPixel(r.X + r.Width / 2, r.Y + r.Height / 2).GetBrightness() < 0.5;
            }
        }

        /// <summary>模态对话框出现后交给 act 处理一次（其他测试 Show 过的窗体不算）</summary>
        public static void OnDialog(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Only modal forms count, so a form another test opened with Show is never taken.
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && match(f));
                if (d == null) return;
                // The timer is disposed before act, so act runs once even if it pumps messages or
                // opens more dialogs.
                t.Dispose();
                act(d);
            };
            t.Start();
        }

        /// <summary>在打开文件对话框中输入文件名并确定（等目录列出之后，否则 Mono 的列目录线程会因窗口已关而出错）</summary>
        public static void ChooseFile(string path)
        {
            int ticks = 0;
            // Waits until the dialog's list view has items, or until about 20 ticks (~1 s) pass
            // when the folder is empty.
            OnDialog(f => f.GetType().Name == "DialogForm" && (f.Controls.OfType<ListView>().Any(v => v.Items.Count > 0) || ++ticks > 20), d =>
            {
                // The editable combo box is the file-name box; the path goes there before the
                // dialog's accept button is pressed.
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)d.AcceptButton).PerformClick();
            });
        }
    }
}
