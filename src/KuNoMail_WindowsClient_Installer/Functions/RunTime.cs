using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace KuNoMail_WindowsClient_Installer.Functions
{
    public class RunTime : Form
    {
        #region "Properties"

        /// <summary>
        /// Gibt den Pfad zum Log-Ordner zurück
        /// </summary>
        public static string __applicationLogFilePath
        {
            // Resolves to the Logfiles folder next to the executable.
            get { return Path.Combine(Application.StartupPath, @"Logfiles"); }
        }

        #endregion // Properties

        #region "Methods"

        /// <summary>
        /// Startet die als Parameter angegebene Anwendung mit erhöhten Rechten (als Administrator).
        /// </summary>
        /// <param name="fileName">Dateiname einer ausführbares Anwendung.</param>        
        public void _executeAsAdmin(String fileName)
        {
            if (File.Exists(fileName) == true)
            {
                Process tempProcess = new Process();
                tempProcess.StartInfo.FileName = fileName;
                tempProcess.StartInfo.UseShellExecute = true;
                tempProcess.StartInfo.Verb = "runas";
                tempProcess.Start();
                tempProcess.Dispose();
            }
        }

        #endregion // Methods
    }
}
