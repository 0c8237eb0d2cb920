/*
 * Reads the machine's baseboard serial number through WMI and manages string values in the current
 * user's registry. All registry access goes below a fixed two-level parent path, with the caller
 * choosing only the last subkey and the value name. Writes create each missing level in order
 * before setting the value, then read it back to confirm. Failures are logged through
 * ErrorHandling, except in the WMI query, and turned into false or null.
 */
using Microsoft.Win32;
using System;
using System.Management;

namespace KuNoMail_WindowsClient_Installer.Functions
{
    /// <summary>
    /// Machine and per-user registry helpers. All registry data lives under
    /// HKCU\FenraTra\KuNoMAIL\&lt;key&gt;.
    /// </summary>
    public static class SystemFunctions
    {
        /// <summary>
        /// Returns an empty string when the query finds no board or fails, because every exception
        /// is swallowed.
        /// </summary>
        public static String _getMotherBoardID()
        {
            String tempReturn = "";
            var tempManagementObjectSearcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BaseBoard");
            ManagementObjectCollection tempManagementObjectCollection = null;
            try
            {
                tempManagementObjectCollection = tempManagementObjectSearcher.Get();
                if (tempManagementObjectCollection != null)
                {
                    // With several results, the last serial number wins. A result with a null
                    // SerialNumber throws on ToString, so the value read so far is returned.
                    foreach (ManagementObject mo in tempManagementObjectCollection)
                    {
                        tempReturn = mo["SerialNumber"].ToString();
                        mo.Dispose();
                    }
                }
            }
            catch { }
            finally
            {
                if (tempManagementObjectCollection != null) tempManagementObjectCollection.Dispose();
                tempManagementObjectSearcher.Dispose();
                tempManagementObjectSearcher = null;
                tempManagementObjectCollection = null;
            }
            return tempReturn;
        }

        public static Boolean _createHKCU(String key, String name, String value)
        {
            Boolean tempReturn = false;
            RegistryKey registryKey = null;
            try
            {
                // Empty strings are rejected as well as null, so an empty value can never be
                // stored and returns false.
                if ((!String.IsNullOrEmpty(key)) && (!String.IsNullOrEmpty(name)) && (!String.IsNullOrEmpty(value)))
                {
                    // Each level is checked and, if missing, created in turn: first the top
                    // parent, then the second parent, then the caller's subkey.
                    using (RegistryKey existingKey = Registry.CurrentUser.OpenSubKey(@"FenraTra"))
                    if (existingKey == null)
                    {
                        registryKey = Registry.CurrentUser.CreateSubKey(@"FenraTra");
                        registryKey.Flush();
                        registryKey.Close();
                        registryKey = null;
                    }
                    using (RegistryKey existingKey = Registry.CurrentUser.OpenSubKey(@"FenraTra\KuNoMAIL"))
                    if (existingKey == null)
                    {
                        registryKey = Registry.CurrentUser.CreateSubKey(@"FenraTra\KuNoMAIL");
                        registryKey.Flush();
                        registryKey.Close();
                        registryKey = null;
                    }
                    using (RegistryKey existingKey = Registry.CurrentUser.OpenSubKey(@"FenraTra\KuNoMAIL\" + key))
                    if (existingKey == null)
                    {
                        registryKey = Registry.CurrentUser.CreateSubKey(@"FenraTra\KuNoMAIL\" + key);
                        registryKey.Flush();
                        registryKey.Close();
                        registryKey = null;
                    }
                    // Reopened with write access, since SetValue fails on a read-only handle.
                    registryKey = Registry.CurrentUser.OpenSubKey(@"FenraTra\KuNoMAIL\" + key, true);
                    if (registryKey != null)
                    {
                        registryKey.SetValue(name, value, RegistryValueKind.String);
                        registryKey.Flush();
                        // Success means the value reads back exactly as written, compared as a
                        // string.
                        tempReturn = ((registryKey != null) && (registryKey.GetValue(name).ToString() == value));
                        registryKey.Close();
                        registryKey = null;
                    }
                }
            }
            catch(Exception exception)
            {
                ErrorHandling._writeToLogFile("RunTime", "_createHKCU", exception);
                tempReturn = false;
            }
            finally
            {
                registryKey = null;
            }
            return tempReturn;
        }

        /// <summary>
        /// Returns an open, read-only key that the caller owns and must close. The result is null
        /// for an empty key name, a missing subkey or a failure.
        /// </summary>
        public static RegistryKey _getHKCU(String key)
        {
            RegistryKey tempReturn = null;
            try
            {
                if (!String.IsNullOrEmpty(key))
                {
                    tempReturn = Registry.CurrentUser.OpenSubKey(@"FenraTra\KuNoMAIL\" + key);
                }
            }
            catch (Exception exception)
            {
                ErrorHandling._writeToLogFile("SystemFunctions", "_getHKCU", exception);
                tempReturn = null;
            }
            return tempReturn;
        }

        public static String _getHKCUValue(String key, String name)
        {
            String tempReturn = null;
            RegistryKey registryKey = null;
            try
            {
                if ((!String.IsNullOrEmpty(key)) && (!String.IsNullOrEmpty(name)))
                {
                    registryKey = Registry.CurrentUser.OpenSubKey(@"FenraTra\KuNoMAIL\" + key);
                    if (registryKey != null)
                    {
                        // A missing value makes GetValue return null, so ToString throws; that is
                        // logged, and the method returns null.
                        tempReturn = registryKey.GetValue(name).ToString();
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorHandling._writeToLogFile("SystemFunctions", "_getHKCUValue", exception);
                tempReturn = null;
            }
            finally
            {
                if (registryKey != null) registryKey.Close();
                registryKey = null;
            }
            return tempReturn;
        }

        public static Boolean _deleteHKCUValue(String key, String name)
        {
            Boolean tempReturn = false;
            RegistryKey registryKey = null;
            try
            {
                if ((!String.IsNullOrEmpty(key)) && (!String.IsNullOrEmpty(name)))
                {
                    registryKey = Registry.CurrentUser.OpenSubKey(@"FenraTra\KuNoMAIL\" + key, true);
                    if (registryKey != null)
                    {
                        // DeleteValue throws when the value does not exist, so a missing value is
                        // logged and returns false rather than true.
                        registryKey.DeleteValue(name);
                        tempReturn = (registryKey.GetValue(name) == null);                       
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorHandling._writeToLogFile("SystemFunctions", "_deleteHKCUValue", exception);
                tempReturn = false;
            }
            finally
            {
                if (registryKey != null) registryKey.Close();
                registryKey = null;
            }
            return tempReturn;
        }

        /// <summary>
        /// Removes the whole KuNoMAIL tree but keeps the FenraTra parent. Returns false if FenraTra
        /// does not exist.
        /// </summary>
        public static Boolean _clearKuNoMailHKCU()
        {
            Boolean tempReturn = false;
            RegistryKey registryKey = null;
            try
            {
                registryKey = Registry.CurrentUser.OpenSubKey(@"FenraTra\", true);
                if (registryKey != null)
                {
                    // This overload throws when the subtree is already absent, so clearing twice
                    // logs an error and returns false the second time.
                    registryKey.DeleteSubKeyTree(@"KuNoMAIL");
                    // Reopening confirms the subtree is gone; the using block releases the handle
                    // if a key is still found.
                    using (RegistryKey remainingKey = registryKey.OpenSubKey(@"KuNoMAIL"))
                        tempReturn = (remainingKey == null);
                }
            }
            catch (Exception exception)
            {
                ErrorHandling._writeToLogFile("SystemFunctions", "_clearKuNoMailHKCU", exception);
                tempReturn = false;
            }
            finally
            {
                if (registryKey != null) registryKey.Close();
                registryKey = null;
            }
            return tempReturn;
        }
    }
}
