using System;
using System.IO;

namespace KuNoMail_WindowsClient_Installer.Functions
{
    /// <summary>
    /// Writes the installer's log; it never throws.
    /// </summary>
    public static class ErrorHandling
    {
        #region "Methods"

        /// <summary>
        /// Hängt eine Zeile mit Zeitpunkt, Klasse, Methode und Fehlertext an die Logdatei an.
        /// </summary>
        /// <param name="className">Name der Klasse.</param>
        /// <param name="methodName">Name der Methode.</param>
        /// <param name="exception">Der Fehler oder null.</param>
        public static void _writeToLogFile(String className, String methodName, Exception exception)
        {
            try
            {
                IO._createFolder(RunTime.__applicationLogFilePath);
                IO._createTextFile(Path.Combine(RunTime.__applicationLogFilePath, "KuNoMail_WindowsClient_Installer.log"),
                    DateTimes._getFormatDateTime() + " | " + className + " | " + methodName + " | " + (exception == null ? "" : exception.Message.Replace(Environment.NewLine, " ")) + Environment.NewLine, true);
            }
            catch { }
        }

        #endregion // Methods
    }
}
