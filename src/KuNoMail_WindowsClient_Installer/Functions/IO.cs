/*
 * Static file and folder helpers for the installer that catch every exception and report failure
 * through their return value (false, null or 0) instead of throwing. Most methods reject a null or
 * whitespace path before touching the file system. The three extension lists are the only shared
 * state and are read by _isFileType. _unzipFile ties several helpers together: it creates target
 * folders with _createFolder, grants access through _setFolderPermission, reports progress on a
 * WinForms ProgressBar, and logs failures through ErrorHandling.
 */
#region "Using"

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

#endregion // Using

namespace KuNoMail_WindowsClient_Installer.Functions
{
    public static class IO
    {
        #region "File Extensions Lists"

        /// <summary>
        /// Entries are upper case with a leading dot because _isFileType compares them with
        /// Path.GetExtension(...).ToUpperInvariant(); a lower-case entry would never match.
        /// readonly fixes only the reference, so callers can still add or remove items.
        /// </summary>
        public static readonly List<String> __imageExtensions = new List<String>()
        {
            // Bilder
            ".JPG", ".JPE", ".BMP", ".GIF", ".PNG", ".WEBP", ".JPEG"
        };

        public static readonly List<String> __videoExtensions = new List<String>()
        {
            // Videos
            ".AVI", ".MP4", ".DIVX", ".WMV", ".WMF"
        };

        public static readonly List<String> __audioExtensions = new List<String>()
        {
            // Audio
            ".WAV", ".WMA", ".MP3", ".OGG", ".RMA"
        };

        #endregion // File Extensions Lists

        #region "Enumerations"

        /// <summary>
        /// Selects which of the three extension lists _isFileType checks.
        /// </summary>
        public enum FileType { image, video, audio };

        #endregion // Enumerations

        #region "Methods"

        /// <summary>
        /// Gibt an ob die angegebene Datei die angegebenen Filetype ist.
        /// </summary>
        /// <param name="filePath">Dateipfad zur Datei.</param>
        /// <param name="fileType">Bild, Video oder Audio.</param>
        /// <returns>true / false</returns>
        public static bool _isFileType(String filePath, FileType fileType)
        {
            Boolean tempReturn = false;  
            try
            {
                // A fileType value outside the three cases leaves the result false. Example:
                // "photo.jpeg" gives ".jpeg", which becomes ".JPEG" and is found in the image
                // list, so the result is true; "clip.Mp4" checked as audio gives false.
                switch (fileType)
                {
                    case FileType.image:
                        tempReturn = (__imageExtensions.Contains(Path.GetExtension(filePath).ToUpperInvariant()));
                        break;

                    case FileType.video:
                        tempReturn = (__videoExtensions.Contains(Path.GetExtension(filePath).ToUpperInvariant()));
                        break;

                    case FileType.audio:
                        tempReturn = (__audioExtensions.Contains(Path.GetExtension(filePath).ToUpperInvariant()));
                        break;
                }                
            }
            catch (Exception exception)
            {
                // A null path reaches this point because GetExtension returns null and
                // ToUpperInvariant then throws, so null input yields false.
                tempReturn = false;
            }
            return tempReturn;
        }

        /// <summary>
        /// Gibt die Dateinamen in einem StringArray zurück.
        /// </summary>
        /// <param name="filePath">Dateipfad zur Datei.</param>
        /// <param name="searchOption">TopDirectory / AllDirectories.</param>
        /// <param name="searchPattern">Z.B. "*.avi". Standard = "*.*".</param>
        /// <returns>String[]</returns>
        public static String[] _getStringArrayFileNames(String filePath, SearchOption searchOption, String searchPattern = "*.*")
        {
            String[] tempReturn = null;

            try
            {
                // Returns null, not an empty array, when the path is null, blank or not an
                // existing folder, and also on any exception such as denied access, so callers
                // must handle null.
                if ((filePath != null) && (filePath.Trim() != "") && (Directory.Exists(filePath)))
                {
                    tempReturn = Directory.GetFiles(filePath, searchPattern, searchOption);
                }
            }
            catch (Exception exception)
            {
                tempReturn = null;
            }
            return tempReturn;
        }

        /// <summary>
        /// Gibt die Dateiinhalte in einem String zurück.
        /// </summary>
        /// <param name="FilePath">Dateipfad zur Datei.</param>
        /// <returns>String</returns>
        public static String _getFileStream(String FilePath)
        {
            String tempReturn = null;
            try
            {
                if ((FilePath != null) && (FilePath.Trim() != "") && (File.Exists(FilePath)))
                {
                    // The reader takes ownership of the FileStream, so closing the reader also
                    // closes the file. Encoding.Default is the same encoding that _createTextFile
                    // writes with, so text saved there reads back unchanged.
                    StreamReader streamReader = new StreamReader(new FileStream(FilePath, FileMode.Open, FileAccess.Read), System.Text.Encoding.Default);
                    tempReturn = streamReader.ReadToEnd();
                    streamReader.Close();
                    streamReader.Dispose();
                }
            }
            catch (Exception exception)
            {
                tempReturn = null;
            }
            finally { }
            return tempReturn;
        }

        /// <summary>
        /// Gibt die Dateigröße einer Datei in MB in double zurück.
        /// </summary>
        /// <param name="filePath">Dateipfad zur Datei.</param>
        /// <returns>double</returns>
        public static Double _getFileSizeMB(String filePath)
        {
            Double tempReturn = 0;
            FileInfo fileInfo = null;
            try
            {
                if ((filePath != null) && (filePath.Trim() != "") && (File.Exists(filePath)))
                {
                    fileInfo = new FileInfo(filePath);
                    if (fileInfo.Length > 0)
                    {
                        // Divides by 1024 twice, so the result is in mebibytes. Example: 5,242,880
                        // bytes gives 5.0. An empty file returns 0, the same value as a missing
                        // file.
                        tempReturn = ((Double)fileInfo.Length) / 1024 / 1024;
                    }
                }
            }
            catch (Exception exception)
            {
                tempReturn = 0;
            }
            finally
            {
                fileInfo = null;
            }
            return tempReturn;
        }

        /// <summary>
        /// Gibt den Datei-Namen ermittelt ohne Pfad zurück
        /// </summary>
        /// <param name="filePath">Dateipfad mit oder ohne Extension.</param>
        /// <param name="withoutFileExtension">true / false.</param>
        /// <returns>String</returns>
        public static String _getFileName(string filePath, bool withoutFileExtension)
        {
            String tempReturn = null;

            try
            {
                // The file must exist even though only the path string is used; otherwise the
                // result is null. Example: "C:\a\report.txt" gives "report" or "report.txt"
                // depending on withoutFileExtension.
                if ((filePath != null) && (filePath.Trim() != "") && (File.Exists(filePath)))
                {
                    if (withoutFileExtension == true)
                    {
                        tempReturn = Path.GetFileNameWithoutExtension(filePath);
                    }
                    else
                    {
                        tempReturn = Path.GetFileName(filePath);
                    }
                }
            }
            catch (Exception exception)
            {
                tempReturn = null;
            }
            return tempReturn;
        }

        /// <summary>
        /// Gibt die Ordnergröße in MB in double zurück.
        /// </summary>
        /// <param name="path">Pfad zum Ordner.</param>
        /// <returns>double</returns>
        public static Double _getFolderSizeMB(String path)
        {
            Double size = 0;
            try
            {
                // Sums the size of every file in all subfolders. Example: files of 1 MiB and 512
                // KiB give 1.5. A missing folder or any unreadable subfolder throws, which makes
                // the whole result 0 rather than a partial sum.
                if ((path != null) && (path.Trim() != ""))
                {
                    var directoryInfo = new DirectoryInfo(path);
                    foreach (FileInfo item in directoryInfo.GetFiles("*.*", SearchOption.AllDirectories))
                    {
                        size += ((Double)item.Length) / 1024 / 1024;
                    }
                }
            }
            catch (Exception exception)
            {
                size = 0;
            }
            finally { }
            return size;
        }
        
        /// <summary>
        /// Löscht die angegebene Datei.
        /// </summary>
        /// <param name="filePath">Dateipfad zur Datei.</param>
        /// <returns>true / false</returns>
        public static Boolean _deleteFile(String filePath)
        {
            Boolean tempReturn = false;
            FileInfo fileInfo = null;
            try
            {
                if ((filePath != null) && (filePath.Trim() != ""))
                {
                    fileInfo = new FileInfo(filePath);
                    // A file that does not exist is not an error: the method still returns true
                    // because the target is absent.
                    if (fileInfo.Exists)
                    {
                        fileInfo.Delete();
                        // FileInfo caches Exists, so without Refresh the check below would still
                        // report the deleted file as present and return false.
                        fileInfo.Refresh();
                    }
                    tempReturn = (fileInfo.Exists == false);
                }
            }
            catch (Exception exception)
            {
                tempReturn = false;
            }
            finally
            {
                fileInfo = null;
            }
            return tempReturn;
        }

        /// <summary>
        /// Löscht den angegebenen Ordner.
        /// </summary>
        /// <param name="folderPath">Dateipfad zum Ordner.</param>
        /// <returns>true / false</returns>
        public static Boolean _deleteFolder(String folderPath)
        {
            Boolean tempReturn = false;
            DirectoryInfo directory = null;
            try
            {
                if ((folderPath != null) && (folderPath.Trim() != ""))
                {
                    directory = new DirectoryInfo(folderPath);
                    if (directory.Exists)
                    {
                        // Deletes recursively, including all files and subfolders.
                        directory.Delete(true);
                    }
                    // Refresh is required for the same reason as in _deleteFile; a folder that
                    // never existed also yields true.
                    directory.Refresh();
                    tempReturn = (directory.Exists == false);
                }
            }
            catch (Exception exception)
            {
                tempReturn = false;
            }
            finally
            {
                directory = null;
            }
            return tempReturn;
        }

        /// <summary>
        /// Legt den Ordner im angegebenen Pfad an.
        /// </summary>
        /// <param name="folderPath">Dateipfad zum Ordner.</param>
        /// <returns>true / false</returns>
        public static Boolean _createFolder(String folderPath)
        {
            Boolean tempReturn = false;
            DirectoryInfo directory = null;
            try
            {
                if ((folderPath != null) && (folderPath.Trim() != ""))
                {
                    directory = new DirectoryInfo(folderPath);
                    // An existing folder counts as success. Create also builds any missing parent
                    // folders, so a nested path needs no separate calls.
                    if (directory.Exists == false)
                    {
                        directory.Create();
                    }                    
                    directory.Refresh();
                    tempReturn = true;
                }
            }
            catch (Exception exception)
            {
                tempReturn = false;
            }
            finally
            {
                directory = null;
            }
            return tempReturn;
        }

        /// <summary>
        /// Speichert den String in einer Textdatei.
        /// </summary>
        /// <param name="filePath">Dateipfad zur Zieldatei.</param>
        /// <param name="fileStream">Dateiinhalt als String.</param>
        /// <param name="appendStream">Soll der String an die Textdatei angehängt werden ?</param>
        /// <returns>true / false</returns>
        public static Boolean _createTextFile(String filePath, String fileStream, Boolean appendStream = false)
        {
            Boolean tempReturn = false;
            FileInfo fileInfo = null;
            try
            {
                if ((filePath != null) && (filePath.Trim() != ""))
                {
                    fileInfo = new FileInfo(filePath);
                    // Without appending, an existing file is deleted and written from scratch;
                    // with appending, text is added at the end, and the file is created if it is
                    // missing. A null fileStream writes nothing, so the result is an empty or
                    // unchanged file.
                    if (appendStream == false)
                    {
                        if (fileInfo.Exists)
                        {
                            fileInfo.Delete();
                        }
                    }
                    StreamWriter streamWriter = new StreamWriter(fileInfo.FullName, appendStream, System.Text.Encoding.Default);
                    streamWriter.Write(fileStream);
                    streamWriter.Flush();
                    streamWriter.Close();
                    streamWriter.Dispose();
                    fileInfo.Refresh();
                    tempReturn = true;
                }
            }
            catch (Exception exception)
            {
                tempReturn = false;
            }
            finally {
                fileInfo = null;
            }
            return tempReturn;
        }

        /// <summary>
        /// Speichert den Stream in einer Datei.
        /// </summary>
        /// <param name="filePath">Dateipfad zur Zieldatei.</param>
        /// <param name="fileStream">Dateiinhalt als Stream.</param>
        /// <returns>true / false</returns>
        public static Boolean _createFile(String filePath, System.IO.Stream fileStream)
        {
            Boolean tempReturn = false;
            FileInfo fileInfo = null;
            FileStream outputStream = null;
            try
            {
                if ((filePath != null) && (filePath.Trim() != ""))
                {
                    fileInfo = new FileInfo(filePath);
                    if (fileInfo.Exists)
                    {
                        fileInfo.Delete();
                    }
                    // FileMode.Create creates the file or truncates it. A null source leaves an
                    // empty file and still returns true. CopyTo reads from the source stream's
                    // current position, so a stream that was already read must be rewound first.
                    outputStream = new FileStream(fileInfo.FullName, FileMode.Create);
                    if (fileStream != null)
                    {
                        fileStream.CopyTo(outputStream);
                    }
                    outputStream.Flush();
                    outputStream.Close();
                    outputStream.Dispose();
                    fileInfo.Refresh();
                    tempReturn = true;
                }
            }
            catch(Exception exception)
            {
                tempReturn = false;
            } finally{
                // A second Dispose after the one in the try block has no effect; this call only
                // matters when an exception skipped the earlier one.
                if (outputStream != null) outputStream.Dispose();
                fileInfo = null;
            }
            return tempReturn;
        }

        /// <summary>
        /// Kopiert die angegebene Datei.
        /// </summary>
        /// <param name="fromPath">Originaldateipfad (Dateiname angegeben).</param>
        /// <param name="toPath">Zieldateipfad (Dateiname angegeben).</param>
        /// <param name="overWrite">Soll eine vorhandene Datei überschrieben werden ?</param>
        /// <returns>true / false</returns>
        public static Boolean _copyFile(String fromPath, String toPath, Boolean overWrite)
        {
            FileInfo fileInfo = null;
            Boolean tempReturn = false;
            try
            {
                if ((fromPath != null) && (fromPath.Trim() != "") && (toPath != null) && (toPath.Trim() != ""))
                {
                    fileInfo = new FileInfo(fromPath);
                    if (fileInfo.Exists)
                    {
                        // With overWrite, the target is first removed through _deleteFile, whose
                        // result is ignored, and CopyTo still receives overWrite. Without it, an
                        // existing target makes CopyTo throw, and the method returns false.
                        if (overWrite == true)
                        {
                            _deleteFile(toPath);
                        }
                        fileInfo.CopyTo(toPath, overWrite);
                        tempReturn = true;
                    }
                    else
                    {
                        fileInfo.CopyTo(toPath, overWrite);
                        tempReturn = true;
                    }
                }
            }
            catch (Exception exception)
            {
                tempReturn = false;
            }
            finally{
                fileInfo = null;
            }
            return tempReturn;
        }

        /// <summary>
        /// Kopiert den angegebenen Ordner mit allen Unterordnern.
        /// </summary>
        /// <param name="fromPath">Dateipfad zum Originalordner.</param>
        /// <param name="toPath">Dateipfad zum Zielordner.</param>
        /// <param name="overWrite">Soll ein vorhandener Ordner überschrieben werden ?</param>
        /// <returns>true / false</returns>
        public static Boolean _copyFolder(String fromPath, String toPath, Boolean overWrite)
        {
            DirectoryInfo directoryInfo = null;
            DirectoryInfo[] directoryInfoArray = null;
            Boolean tempReturn = false;
            try
            {
                if ((fromPath != null) && (fromPath.Trim() != "") && (toPath != null) && (toPath.Trim() != ""))
                {
                    //  Neues Ziel
                    directoryInfo = new DirectoryInfo(fromPath);
                    if (directoryInfo.Exists)
                    {
                        // The subfolder list is read before the target is created, so a target
                        // placed inside the source is not found and copied into itself.
                        directoryInfoArray = directoryInfo.GetDirectories();

                        if (!Directory.Exists(toPath))
                        {
                            Directory.CreateDirectory(toPath);
                        }

                        foreach (FileInfo file in directoryInfo.GetFiles())
                        {
                            // With overWrite false, an existing file in the target throws, and the
                            // whole call returns false. Files already copied stay in place.
                            file.CopyTo(System.IO.Path.Combine(toPath, file.Name), overWrite);
                        }

                        foreach (DirectoryInfo subDirectory in directoryInfoArray)
                        {
                            // Recurses per subfolder. A failed child is turned into an exception
                            // so the catch below returns false for the whole tree.
                            if (!_copyFolder(subDirectory.FullName, System.IO.Path.Combine(toPath, subDirectory.Name), overWrite))
                            {
                                throw new IOException("Folder '" + subDirectory.FullName + "' could not be copied.");
                            }
                        }
                    }

                    // The result only reports whether toPath exists. If the source folder does not
                    // exist, nothing is copied, and the result depends only on the target.
                    directoryInfo = new DirectoryInfo(toPath);
                    tempReturn = (directoryInfo.Exists);
                }
            }
            catch (Exception exception)
            {
                tempReturn = false;
            }
            finally{
                directoryInfo = null;
                directoryInfoArray = null;
            }
            return tempReturn;
        }

        /// <summary>
        /// Prüft ob die Datei am angegebenen Pfad existiert.
        /// </summary>
        /// <param name="filePath">Dateipfad zum Ordner.</param>
        /// <returns>true / false</returns>
        public static Boolean _existFile(String filePath)
        {
            Boolean tempReturn = false;
            try
            {
                if ((filePath != null) && (filePath.Trim() != ""))
                {
                    // Reports false for a folder path, since FileInfo.Exists is true only for
                    // files.
                    tempReturn = (new FileInfo(filePath).Exists);
                }
            }
            catch (Exception exception)
            {
                tempReturn = false;
            }
            finally { }
            return tempReturn;
        }

        /// <summary>
        /// Entpackt die angegebene Datei ans angegebene Ziel.
        /// </summary>
        /// <param name="zipFilePath">Dateipfad zur ZIP-Datei</param>
        /// <param name="unzipFilePath">Ordnerpfad zum Zielordner</param>
        /// <returns>true / false</returns>
        public static Boolean _unzipFile(String zipFilePath, String unzipFilePath, ProgressBar progressbar, Int32 progressbarStartValue, Int32 progressbarEndValue)
        {
            Boolean tempReturn = false;
            String tempFileName = null;
            String tempFileDirectory = null;
            Int32 tempPercent = 0;
            Int32 tempCounter = 0;
            try
            {
                if ((string.IsNullOrEmpty(zipFilePath) == false) && (File.Exists(zipFilePath)))
                {
                    _createFolder(unzipFilePath);
                    // The base path is made absolute and given a trailing separator so that the
                    // prefix check below cannot accept a sibling folder. Example: with base
                    // "C:\out\", the path "C:\out2\a.txt" fails the check, whereas "C:\out"
                    // without the separator would match it.
                    String tempBasePath = Path.GetFullPath(unzipFilePath == "" ? "." : unzipFilePath);
                    if (!tempBasePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        tempBasePath += Path.DirectorySeparatorChar;
                    }
                    using (ZipArchive zip = ZipFile.OpenRead(zipFilePath))
                    {
                        foreach (ZipArchiveEntry entry in zip.Entries)
                        {
                            tempCounter++;
                            // Integer percentage of entries handled so far. Example: entry 3 of 12
                            // gives 300 / 12 = 25.
                            tempPercent = (tempCounter * 100) / zip.Entries.Count;
                            // Zip entry names use "/" separators, so these are converted first.
                            // GetFullPath resolves ".." segments, which lets the next check see
                            // where the entry really lands. Example: "../x.txt" under "C:\out"
                            // resolves to "C:\x.txt".
                            tempFileName = Path.GetFullPath(Path.Combine(unzipFilePath, entry.FullName.Replace("/", Path.DirectorySeparatorChar.ToString())));
                            if (!tempFileName.StartsWith(tempBasePath, StringComparison.OrdinalIgnoreCase))
                            {
                                // Throwing aborts the whole extraction, which is logged and
                                // returns false. Entries already extracted remain on disk.
                                throw new IOException("Zip entry '" + entry.FullName + "' lies outside the target folder.");
                            }
                            tempFileDirectory = Path.GetDirectoryName(tempFileName);
                            _createFolder(tempFileDirectory);
                            // Every entry's folder gets ReadAndExecute for these four well-known
                            // SIDs, repeated once per entry.
                            _setFolderPermission(tempFileDirectory, new SecurityIdentifier(WellKnownSidType.LocalSid, null));
                            _setFolderPermission(tempFileDirectory, new SecurityIdentifier(WellKnownSidType.SelfSid, null));
                            _setFolderPermission(tempFileDirectory, new SecurityIdentifier(WellKnownSidType.CreatorOwnerSid, null));
                            _setFolderPermission(tempFileDirectory, new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null));

                            // Folder entries have an empty Name because their FullName ends in
                            // "/"; only the folder is created for them.
                            if (String.IsNullOrEmpty(entry.Name))
                            {
                                _createFolder(tempFileDirectory);
                            }
                            else
                            {
                                // specifying true for overwrite
                                entry.ExtractToFile(Path.Combine(tempFileDirectory, entry.Name), true);
                            }
                            if (progressbar != null)
                            {
                                // Scales the percent to the bar's range. Example: range 20..70
                                // gives 25 * 50 / 100, so 25% becomes 12.
                                tempPercent = tempPercent * (progressbarEndValue - progressbarStartValue) / 100;
                                // The bar is advanced only while it stays below
                                // progressbarEndValue, so the step that would reach the end value
                                // is skipped here.
                                if ((progressbarStartValue + tempPercent) < progressbarEndValue)
                                {
                                    progressbar.Value = progressbarStartValue + tempPercent;
                                    progressbar.Refresh();
                                    // Processes pending window messages so the bar repaints while
                                    // this loop runs on the UI thread.
                                    Application.DoEvents();
                                }
                            }
                        }
                    }
                    tempReturn = true;
                }
            }
            catch (Exception exception)
            {
                // Logs with the class and method name. Unlike the other helpers in this class,
                // which swallow errors silently, this failure is recorded.
                ErrorHandling._writeToLogFile("IO", "_unzipFile", exception);
                tempReturn = false;
            }
            finally
            {
                tempFileDirectory = null;
                tempFileName = null;
            }
            return tempReturn;
        }

        /// <summary>
        /// Erteilt Lese- und Ausführungsrechte am angegebenen Ordner.
        /// </summary>
        /// <param name="folderPath">Dateipfad zum Ordner.</param>
        /// <param name="securityIdentifier">SecurityIdentifier.</param>
        public static void _setFolderPermission(String folderPath, SecurityIdentifier securityIdentifier)
        {
            try
            {
                // A missing folder or empty path does nothing, and any failure is only logged, so
                // callers such as _unzipFile carry on.
                if ((!string.IsNullOrEmpty(folderPath)) && (Directory.Exists(folderPath)))
                {
                    // Get a DirectoryInfo object for the specified directory.
                    var directoryInfo = new DirectoryInfo(folderPath);
                    // Get the current DirectorySecurity object that represents the 
                    // discretionary access control list (DACL) and system access control list (SACL) entries for the directory.
                    var directorySecurity = directoryInfo.GetAccessControl();

                    // ReadAndExecute inherits to subfolders and files. NoPropagateInherit limits
                    // inheritance to direct children, so grandchildren do not receive the rule.
                    var fileSystemAccessRule = new FileSystemAccessRule(
                          securityIdentifier,
                          FileSystemRights.ReadAndExecute,
                          InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                          PropagationFlags.NoPropagateInherit,
                          AccessControlType.Allow);
                    // The rule is merged into the folder's current access list, and
                    // SetAccessControl writes the combined list back. Without that call, the
                    // change would stay in memory only.
                    directorySecurity.AddAccessRule(fileSystemAccessRule);
                    directoryInfo.SetAccessControl(directorySecurity);

                    var directoryInfo3 = new DirectoryInfo(folderPath);
                    var directorySecurity3 = directoryInfo3.GetAccessControl();
                    directorySecurity3.AddAccessRule(new FileSystemAccessRule(securityIdentifier, FileSystemRights.ReadAndExecute, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                    directoryInfo3.SetAccessControl(directorySecurity3);
                }
            }
            catch (Exception exception)
            {
                ErrorHandling._writeToLogFile("IO", "_setFolderPermission", exception);
            }            
        }

        #endregion // Methods
    }
}
