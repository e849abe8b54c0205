using System;
using System.Windows.Forms;

namespace AIDA64DisplayControlCenter
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs without a main form: Mono activates a main form after its Load, which brings a
            // window that Load minimized to the tray back on screen. The loop ends with the form.
            Form1 form = new Form1();
            form.FormClosed += (sender, e) => Application.ExitThread();
            form.Show();
            Application.Run();
        }
    }
}
