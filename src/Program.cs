/*
 * Shows the login dialog modally and starts the main window's message loop only when it returns
 * OK. Any other result ends the program.
 */
using System;
using System.Windows.Forms;

namespace dranoVia
{
    public static class Program
    {
        /// <summary>
        /// 程序入口：登录，通过后打开主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The login form is disposed before MainForm runs, so none of it lives on during the
            // session.
            using (Login login = new Login())
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new MainForm());
        }
    }
}
