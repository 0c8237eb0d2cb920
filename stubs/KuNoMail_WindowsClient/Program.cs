// Stand-in for the KuNoMAIL mail client, which is another program: it only opens a window.
using System;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.Run(new Form { Text = "KuNoMAIL Client (stand-in)" });
    }
}
