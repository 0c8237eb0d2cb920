using System;
using System.Windows.Forms;

namespace KuNoMail_WindowsClient_Installer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
