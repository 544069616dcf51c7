/*
 * Tests each kind of check by writing one requirement as XML, reading it back for SGC and checking
 * it on this computer. CheckOne builds and runs the requirement, and Fails returns the message of
 * the plain Exception a check throws. Tests that leave registry keys, settings or an environment
 * variable behind restore them in finally blocks. Passing cases depend on this machine's real
 * processors, memory, interfaces and drives, so their bounds are taken from the machine itself.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BravaLor.Properties;
using BravaLor.Resources;
using Microsoft.Win32;
using Xunit;

namespace BravaLor.Tests
{
    public class CheckTests
    {
        /// <summary>
        /// Reads one requirement of the kind from a requirements XML, as the analysis does, and
        /// checks it.
        /// </summary>
        private static bool CheckOne(string checkType, string property, bool folderRequired = false)
        {
            // FolderRequired is written from bool's ToString, so as True or False. Single fails
            // the test unless exactly one requirement is read for SGC, which the softwares list
            // names in lower case beside FOX.
            var xml = XDocument.Parse("<requirements><Requirement softwares=\"FOX|sgc\"><CheckType>" + checkType + "</CheckType><FolderRequired>" + folderRequired
                + "</FolderRequired><Property>" + property + "</Property></Requirement></requirements>");
            return new Check().CheckSystem(new Requirement().GetListFromXML(xml, SoftwareType.SGC).Single());
        }

        private static string Fails(string checkType, string property, bool folderRequired = false)
        {
            // Assert.Throws matches the exact type, so a check that threw a derived exception
            // would fail here instead of yielding its message.
            return Assert.Throws<Exception>(() => CheckOne(checkType, property, folderRequired)).Message;
        }

        [Fact]
        public void RegistryComparesTheKeyAndItsValue()
        {
            // Number is stored as an int and Text as a string under the current user's hive; the
            // whole key is removed in finally.
            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\BravaLorTests"))
            {
                key.SetValue("Number", 5);
                key.SetValue("Text", "abc");
            }

            string Reg(string type, string name, string value, string path = @"Software\BravaLorTests") =>
                "<Location>HKEY_CURRENT_USER</Location><Path>" + path + "</Path><Key>" + name + "</Key><Value>" + value + "</Value><Type>" + type + "</Type>";
            try
            {
                Assert.True(CheckOne("Register", Reg("Path", "", "")));
                Assert.False(CheckOne("Register", Reg("Path", "", "", @"Software\BravaLorMissing")));
                Assert.True(CheckOne("Register", Reg("Key", "Number", "")));
                Assert.False(CheckOne("Register", Reg("Key", "Missing", "")));
                Assert.True(CheckOne("Register", Reg("Value", "Text", "abc")));
                Assert.False(CheckOne("Register", Reg("Value", "Text", "abd")));
                Assert.True(CheckOne("Register", Reg("ValueUP", "Number", "5")));
                Assert.False(CheckOne("Register", Reg("ValueUP", "Number", "6")));
                Assert.False(CheckOne("Register", Reg("ValueDown", "Number", "4")));

                // An empty path throws before the key is opened. A missing value name or key path
                // throws for the value comparisons, and text that isn't an int throws for the
                // numeric ones.
                Assert.Equal(Strings.E_CheckRegistry_InvalidWPath, Fails("Register", Reg("Path", "", "", "")));
                Assert.Equal(Strings.E_CheckRegistry_UnableToGetRegValue, Fails("Register", Reg("ValueUP", "Missing", "1")));
                Assert.Equal(Strings.E_CheckRegistry_UnableToGetRegValue, Fails("Register", Reg("Value", "Text", "abc", @"Software\BravaLorMissing")));
                Assert.Equal(Strings.E_CheckRegistry_InvalidValue_Int, Fails("Register", Reg("ValueDown", "Text", "1")));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\BravaLorTests");
            }
        }

        [Fact]
        public void HardwareFigureLiesWithinItsBoundsAndOutsideTheExceptions()
        {
            string cores = Environment.ProcessorCount.ToString();
            var os = Environment.OSVersion.Version;
            string Hw(string type, string minor, string major = "", string exception = "") =>
                "<HardwareInfoType>" + type + "</HardwareInfoType><Minor>" + minor + "</Minor><Major>" + major + "</Major><Exceptions><value>" + exception + "</value></Exceptions>";

            // Both bounds set to the processor count pass, since both are inclusive. Appending "1"
            // to the count, so 8 gives 81, puts Minor above it. Major 0.5 below Minor 1 fails any
            // count, and the count listed as an exception fails too.
            Assert.True(CheckOne("Hardware", Hw("Processor", cores, cores)));
            Assert.False(CheckOne("Hardware", Hw("Processor", cores + "1")));
            Assert.False(CheckOne("Hardware", Hw("Processor", "1", "0.5")));
            Assert.False(CheckOne("Hardware", Hw("Processor", "1", "", cores)));
            // The OS bound is this machine's major.minor, and one major version above fails;
            // memory must reach 1 GB, which 100000 GB exceeds.
            Assert.True(CheckOne("Hardware", Hw("OSVersion", os.Major + "." + os.Minor)));
            Assert.False(CheckOne("Hardware", Hw("OSVersion", (os.Major + 1).ToString())));
            Assert.True(CheckOne("Hardware", Hw("Memory", "1")));
            Assert.False(CheckOne("Hardware", Hw("Memory", "100000")));

            // 7 is no hardware kind the check knows, so it reaches the default case.
            Assert.Equal(Strings.E_CheckHardware_InvalidHarwareType, Fails("Hardware", Hw("7", "1")));

            // The file writes its bounds with a dot, whatever the computer's culture.
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                // With 8 processors the bounds are 7.5 and 8.5, which hold 8; read as 75 and 85
                // under the comma culture, they would fail.
                Assert.True(CheckOne("Hardware", Hw("Processor", (Environment.ProcessorCount - 1) + ".5", cores + ".5")));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SoftwareIsFoundByPartOfItsDisplayNameInEitherUninstallList()
        {
            const string uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\BravaLorTests";
            const string uninstall32 = @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\BravaLorTests";
            using (var key = Registry.LocalMachine.CreateSubKey(uninstall))
                key.SetValue("DisplayName", "BravaLor Test Runtime 2015");
            using (var key = Registry.LocalMachine.CreateSubKey(uninstall32))
                key.SetValue("DisplayName", "BravaLor Test Driver x86");
            try
            {
                // Matching ignores case and takes any part of the name; "2017" fails because the
                // entry says 2015.
                Assert.True(CheckOne("Software", "<Name>test runtime</Name>"));
                Assert.True(CheckOne("Software", "<Name>Test Driver</Name>"));
                Assert.False(CheckOne("Software", "<Name>BravaLor Test Runtime 2017</Name>"));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(uninstall);
                Registry.LocalMachine.DeleteSubKeyTree(uninstall32);
            }
        }

        [Fact]
        public void PermissionIsTriedOnTheFolderOrFile()
        {
            string folder = TestFolder.New("SGS.INI");
            string Perm(string pathType, string permission, string path) =>
                "<Path>" + path + "</Path><TypeOfPath>" + pathType + "</TypeOfPath><TypeOfPermission>" + permission + "</TypeOfPermission>";

            // FullControl on a folder writes and deletes a probe file, so afterwards the folder
            // created with SGS.INI must still hold only that file.
            Assert.True(CheckOne("Permission", Perm("Folder", "Read", folder)));
            Assert.True(CheckOne("Permission", Perm("Folder", "FullControl", folder)));
            Assert.Single(Directory.GetFileSystemEntries(folder));
            // A missing folder or file gives false rather than an exception, since the IO error is
            // caught.
            Assert.False(CheckOne("Permission", Perm("Folder", "Write", folder + "/Missing")));
            Assert.True(CheckOne("Permission", Perm("File", "Modify", folder + "/SGS.INI")));
            Assert.False(CheckOne("Permission", Perm("File", "Read", folder + "/Missing.INI")));
            Assert.True(CheckOne("Permission", Perm("Registry", "Write", @"HKEY_CURRENT_USER\Software")));

            // An undefined path type and an undefined permission each throw their own message.
            Assert.Equal(Strings.E_CheckPermision_TypeNotFound, Fails("Permission", Perm("9", "Read", folder)));
            Assert.Equal(Strings.E_CheckPermision_InvalidAccessType, Fails("Permission", Perm("File", "9", folder + "/SGS.INI")));
        }

        [Fact]
        public void WindowsUpdatePassesOnlyWithNoPendingUpdate()
        {
            string pending = Path.Combine(TestFolder.New(), "pending.txt");
            try
            {
                // With WU_PENDING_UPDATES unset the search finds no update, while one listed
                // update makes the check fail. Once the listed file is deleted the search itself
                // fails, and the check wraps the FileNotFoundException.
                Assert.True(CheckOne("WindowsUpdate", ""));
                File.WriteAllText(pending, "KB5034441\n");
                Environment.SetEnvironmentVariable("WU_PENDING_UPDATES", pending);
                Assert.False(CheckOne("WindowsUpdate", ""));

                File.Delete(pending);
                var e = Assert.Throws<Exception>(() => CheckOne("WindowsUpdate", ""));
                Assert.Equal(Strings.E_CheckWU_UnalbleToRunWUCheck, e.Message);
                Assert.IsType<FileNotFoundException>(e.InnerException);
            }
            finally
            {
                Environment.SetEnvironmentVariable("WU_PENDING_UPDATES", null);
            }
        }

        [Fact]
        public void NetworkNeedsAnInterfaceUpAtTheSpeedGiven()
        {
            // Without a Value any working non-loopback interface passes, so this needs the machine
            // to have one; no interface reaches long.MaxValue bits per second.
            Assert.True(CheckOne("Network", ""));
            Assert.False(CheckOne("Network", "<Value>" + long.MaxValue + "</Value>"));
        }

        [Fact]
        public void FolderMustExistWithTheFreeSpaceGiven()
        {
            string folder = TestFolder.New();

            // Value 0 only needs the folder to exist. int.MaxValue GB is more than the drive
            // holds, and a missing folder fails before space is asked.
            Assert.True(CheckOne("Folder", "<Path>" + folder + "</Path><Value>0</Value>"));
            Assert.False(CheckOne("Folder", "<Path>" + folder + "</Path><Value>" + int.MaxValue + "</Value>"));
            Assert.False(CheckOne("Folder", "<Path>" + folder + "/Missing</Path>"));
        }

        [Fact]
        public void VersionIsTheNumberInTheIniEntry()
        {
            string ini = Path.Combine(TestFolder.New(), "SGS.INI");
            // The same key in an earlier section must be skipped and the spaces around '='
            // trimmed, so the version read is 22, not 99.
            File.WriteAllText(ini, "[Other]\nVersao=V99\n[SGS]\nVersao = V22\n");
            string Ver(string type, int value, string key = "Versao") =>
                "<Path>" + ini + "</Path><Location>SGS</Location><Key>" + key + "</Key><Value>" + value + "</Value><Type>" + type + "</Type>";

            Assert.True(CheckOne("Version", Ver("VersionUP", 22)));
            Assert.False(CheckOne("Version", Ver("VersionUP", 23)));
            Assert.False(CheckOne("Version", Ver("VersionDown", 21)));

            // A key absent from the section gives no text and throws the INI message; a value
            // comparison type is refused for a version.
            Assert.Equal(Strings.E_ChackVersion_InvalidINI, Fails("Version", Ver("VersionUP", 22, "Build")));
            Assert.Equal(Strings.E_CheckVersion_InvalidVersionType, Fails("Version", Ver("ValueUP", 22)));
        }

        [Fact]
        public void FolderRequiredPathsLieInTheSoftwareFolder()
        {
            string folder = TestFolder.New("SGS.exe");
            Directory.CreateDirectory(Path.Combine(folder, "Data"));
            try
            {
                Settings.Default.SoftwareFolder = folder;
                // With FolderRequired the relative Data is looked up inside SoftwareFolder and
                // found. Without it, the same path is taken relative to the working directory and
                // must not be found there.
                Assert.True(CheckOne("Folder", "<Path>Data</Path>", true));
                Assert.False(CheckOne("Folder", "<Path>Data</Path>"));

                Settings.Default.SoftwareFolder = folder + "/Missing";
                // A missing software folder throws before the folder check runs; the setting is
                // reset to empty in finally.
                Assert.Equal(Strings.E_CheckSystem_InvalidSoftwarePath, Fails("Folder", "<Path>Data</Path>", true));
            }
            finally
            {
                Settings.Default.SoftwareFolder = "";
            }
        }

        [Fact]
        public void RequirementWithoutItsPropertyCantBeChecked()
        {
            // The requirement has no Property element, so the network check receives no
            // NetworkProperty and throws its invalid-type message.
            var xml = XDocument.Parse("<requirements><Requirement softwares=\"SGC\"><CheckType>Network</CheckType></Requirement></requirements>");

            Assert.Equal(Strings.E_CheckNetwork_InvalidType, Assert.Throws<Exception>(() => new Check().CheckSystem(new Requirement().GetListFromXML(xml, SoftwareType.SGC).Single())).Message);
        }
    }
}
