using System;
using System.Globalization;

namespace KuNoMail_WindowsClient_Installer.Functions
{
    public static class DateTimes
    {
        #region "Methods"

        /// <summary>
        /// Gibt die aktuelle Uhrzeit als "dd.MM.yyyy HH:mm:ss" zurück.
        /// </summary>
        /// <returns>String</returns>
        public static String _getFormatDateTime()
        {
            return DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        #endregion // Methods
    }
}
