// 示例：一个窗口承载投资观点面板 ViewPointList。
// 登录是替身：没有登录界面，用户名和用户类型（"2" 为会员）取自命令行，直接放进 LoginForm.info。
// 用法：ViewPointExample.exe 用户名 用户类型
using System;
using System.Windows.Forms;
using ModelForm.MainForm;
using Userinfo;

namespace ViewPointExample
{
    /// <summary>
    /// Writes the first two command-line arguments into the static LoginForm.info before the panel
    /// is created, then shows a window filled by a ViewPointList until it closes.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Exits early, creating no window and leaving LoginForm.info untouched, when either
            // argument is missing.
            if (args.Length < 2)
            {
                Console.WriteLine("用法：ViewPointExample.exe 用户名 用户类型");
                return;
            }
            LoginForm.info = new UserInfo();
            LoginForm.info.Username = args[0];
            LoginForm.info.UserType = args[1];
            Form form = new Form();
            form.Text = "投资机构观点 - " + args[0];
            form.ClientSize = new System.Drawing.Size(988, 453);
            ViewPointList list = new ViewPointList();
            list.Dock = DockStyle.Fill;
            form.Controls.Add(list);
            // Blocks here until the form is closed.
            Application.Run(form);
        }
    }
}
