using System;
using System.Net.Mail;

namespace KuNoMail_WindowsClient_Installer.Functions
{
    /// <summary>
    /// Input checks that report through their return value and never throw.
    /// </summary>
    public static class Validation
    {       

        #region "Methods"

        /// <summary>
        /// Ersetzt den übergebenen String, sollte dieser null sein.
        /// </summary>
        /// <param name="input">Objekt zur Prüfung.</param>        
        /// <returns>String</returns>
        public static String _isNull(Object input, String replace)
        {
            if (input == null)
            {
                return replace;
            }
            // Convert.ToString uses the current culture for numbers and dates.
            return Convert.ToString(input);
        }

        /// <summary>
        /// Ersetzt den übergebenen String, sollte dieser null oder leer sein.
        /// </summary>
        /// <param name="input">Objekt zur Prüfung.</param>        
        /// <returns>String</returns>
        public static String _isEmpty(String input, String replace)
        {
            input = _isNull(input, "");
            if (input == "")
            {
                return replace;
            }
            return input;
        }

        /// <summary>
        /// Gibt zurück ob der String eine Zahl ist oder nicht.
        /// </summary>
        /// <param name="expression">Objekt zur Prüfung.</param>
        /// <returns>true / false</returns>
        public static Boolean _isNumeric(String expression)
        {
            Boolean tempReturn = false;
            try
            {
                if ((expression != null) && (expression.Trim() != ""))
                {
                    Convert.ToDouble(expression);
                    tempReturn = true;
                }
            }
            catch {
                tempReturn = false;
            }
            return tempReturn;
        }

        /// <summary>
        /// Gibt zurück ob der String eine GUID sein kann.
        /// </summary>
        /// <param name="expression">Objekt zur Prüfung.</param>
        /// <returns>true / false</returns>
        public static Boolean _isGUID(String expression)
        {
            Boolean tempReturn = false;
            try
            {
                if ((expression != null) && (expression.Trim() != ""))
                {
                    new Guid(expression);
                    tempReturn = true;
                }
            }
            catch
            {
                tempReturn = false;
            }
            return tempReturn;
        }

        /// <summary>
        /// Gibt zurück ob der String aus GUIDs besteht, die durch das angegebene Trennzeichen getrennt sind.
        /// </summary>
        /// <param name="expression">Objekt zur Prüfung.</param>
        /// <param name="delimiter">Das angegebene Trennzeichen.</param>
        /// <returns>true / false</returns>
        public static Boolean _isGUIDs(String expression, Char delimiter)
        {
            Boolean tempReturn = false;
            String[] tempArray = null;
            try
            {
                if ((expression != null) && (expression.Trim() != ""))
                {
                    expression = expression.Trim();
                    // A single trailing delimiter is tolerated: "g1;g2;" is checked as "g1;g2". An
                    // empty item, as in "g1;;g2", fails.
                    if (expression.EndsWith(delimiter.ToString()))
                    {
                        expression = expression.Substring(0, expression.Length - 1);
                    }
                    tempArray = expression.Split(delimiter);
                    if (tempArray.Length > 0) {
                        foreach (String tempItem in tempArray)
                        {
                            tempReturn = _isGUID(tempItem);
                            if (tempReturn == false) {
                                break;
                            }
                        }
                    }                    
                }
            }
            catch
            {
                tempReturn = false;
            }
            return tempReturn;
        }

        /// <summary>
        /// Gibt zurück ob der String ein Datum sein kann.
        /// </summary>
        /// <param name="expression">Objekt zur Prüfung.</param>
        /// <returns>true / false</returns>
        public static Boolean _isDateTime(String expression)
        {
            Boolean tempReturn = false;
            try
            {
                if ((expression != null) && (expression.Trim() != ""))
                {
                    try
                    {
                        DateTime.Parse(expression);
                        tempReturn = true;
                    }
                    catch { }
                }
            }
            catch {
                tempReturn = false;
            }
            return tempReturn;
        }

        public static Boolean _isValidEmail(String email)
        {
            try
            {
                MailAddress addr = new System.Net.Mail.MailAddress(email);
                return (addr.Address == email);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Gibt zurück ob der String ein boolsche-Wert sein kann.
        /// </summary>
        /// <param name="thisValue">Objekt zur Prüfung.</param>
        /// <returns>true / false</returns>
        public static Boolean _isBool(String thisValue)
        {
            Boolean tempReturn = false;
            try
            {
                if (thisValue != null) {
                    if ((thisValue == "0") || (thisValue == "1") || (thisValue.ToLower() == "true") || (thisValue.ToLower() == "false") || (thisValue.ToLower() == "ja") || (thisValue.ToLower() == "nein") || (thisValue.ToLower() == "on") || (thisValue.ToLower() == "off"))
                    {
                        tempReturn  = true;
                    }
                }
            }
            catch
            {
                tempReturn = false;
            }
            return tempReturn;
        }       

        #endregion // Methods
    }
}
