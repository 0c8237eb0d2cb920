using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Microsoft.Win32;
using KuNoMail_WindowsClient_Installer.Functions;
using Xunit;

namespace KuNoMail_WindowsClient_Installer.Tests
{
    public class FunctionsTests
    {
        [Fact]
        public void WriteToLogFile_WritesClassMethodAndMessage_AlsoWithoutException()
        {
            string logFile = Path.Combine(RunTime.__applicationLogFilePath, "KuNoMail_WindowsClient_Installer.log");
            string method = "m" + Guid.NewGuid().ToString("N");

            ErrorHandling._writeToLogFile("LogTest", method, new InvalidOperationException("kaputt"));
            ErrorHandling._writeToLogFile("LogTest", method + "_null", null);

            string[] lines = File.ReadAllLines(logFile);
            Assert.Contains(lines, l => l.Contains("LogTest") && l.Contains(method + " ") && l.Contains("kaputt"));
            Assert.Contains(lines, l => l.Contains("LogTest") && l.Contains(method + "_null"));
        }

        [Fact]
        public void UnzipFile_RefusesEntryOutsideTarget()
        {
            string folder = MainFormTests.NewFolder();
            string zipPath = Path.Combine(folder, "climb.zip");
            using (ZipArchive zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
                zip.CreateEntry("../x").Open().Close();

            Assert.False(IO._unzipFile(zipPath, Path.Combine(folder, "target"), null, 0, 100));
            Assert.False(File.Exists(Path.Combine(folder, "x")));
        }

        [Fact]
        public void UnzipFile_ExtractsWhateverTheProgressBarsRange()
        {
            string folder = MainFormTests.NewFolder();
            string zipPath = Path.Combine(folder, "package.zip");
            using (ZipArchive zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
                zip.CreateEntry("Config/kunomail.cfg").Open().Close();

            Assert.True(IO._unzipFile(zipPath, Path.Combine(folder, "same"), new ProgressBar(), 50, 50));
            Assert.True(IO._unzipFile(zipPath, Path.Combine(folder, "wide"), new ProgressBar { Maximum = 300 }, 0, 300));
            Assert.True(File.Exists(Path.Combine(folder, "wide", "Config", "kunomail.cfg")));
        }

        [Fact]
        public void CopyFolder_CopiesSubfolders_AndFailsWhenOneCannotBeCopied()
        {
            string folder = MainFormTests.NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "from", "Config"));
            File.WriteAllText(Path.Combine(folder, "from", "Config", "kunomail.cfg"), "neu");

            Assert.True(IO._copyFolder(Path.Combine(folder, "from"), Path.Combine(folder, "to"), false));
            Assert.Equal("neu", File.ReadAllText(Path.Combine(folder, "to", "Config", "kunomail.cfg")));
            Assert.False(IO._copyFolder(Path.Combine(folder, "from"), Path.Combine(folder, "to"), false));
        }

        [Fact]
        public void Registry_ValueRoundTrips_AndClearRemovesKuNoMailButKeepsFenraTra()
        {
            MainFormTests.KeepingInstallFolder(() =>
            {
                Assert.True(SystemFunctions._createHKCU("Test", "Name", "Wert"));
                Assert.Equal("Wert", SystemFunctions._getHKCUValue("Test", "Name"));

                Assert.True(SystemFunctions._clearKuNoMailHKCU());
                Assert.Null(Registry.CurrentUser.OpenSubKey(@"FenraTra\KuNoMAIL"));
                Assert.NotNull(Registry.CurrentUser.OpenSubKey("FenraTra"));
            });
        }

        [Fact]
        public void Validation_Rules()
        {
            string g1 = Guid.NewGuid().ToString(), g2 = Guid.NewGuid().ToString();
            Assert.True(Validation._isGUIDs(g1 + ";" + g2 + ";", ';'));
            Assert.False(Validation._isGUIDs(g1 + ";;" + g2, ';'));
            Assert.True(Validation._isBool("Ja") && Validation._isBool("off") && Validation._isBool("1"));
            Assert.False(Validation._isBool("yes"));
            Assert.True(Validation._isNumeric("42"));
            Assert.False(Validation._isNumeric("vier"));
            Assert.True(Validation._isValidEmail("kunde@example.org"));
            Assert.False(Validation._isValidEmail("Kunde <kunde@example.org>"));
        }
    }
}
