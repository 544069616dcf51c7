/*
 * Runs the program's entry point in a new temporary folder, with the given arguments, and checks
 * which windows it opens and what it stores in Settings. RunProgram sets the working folder and
 * calls the entry point while a WindowCloser records and closes each window shown, acting on it
 * first when asked. It then restores the folder and returns the titles. The tests cover detection
 * by working folder, by executable argument and by shortcut target, and the selection screen used
 * when nothing is detected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BravaLor.Properties;
using Xunit;

namespace BravaLor.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Starts the program in the folder with the arguments, as its user would, and returns the
        /// titles of the windows that it opened.
        /// </summary>
        private static List<string> RunProgram(string folder, string[] args, Action<Form> act = null)
        {
            // The program looks at its working folder to detect the software, so the folder is
            // switched for the call and restored in finally even when the program throws.
            string startFolder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = folder;
            using (var windows = new WindowCloser(act))
            {
                try
                {
                    typeof(AnalysisScreen).Assembly.EntryPoint.Invoke(null, new object[] { args });
                }
                finally
                {
                    Environment.CurrentDirectory = startFolder;
                }

                return windows.Titles;
            }
        }

        /// <summary>
        /// The program cuts paths at their last backslash, as on Windows; MONO_IOMAP maps them.
        /// </summary>
        private static string WindowsPath(string path)
        {
            return path.Replace('/', '\\');
        }

        [Fact]
        public void StartedInsideASoftwareFolderOpensTheAnalysisForIt()
        {
            string folder = TestFolder.New("SGS.exe", "CGS.exe");

            Assert.Equal(new[] { "BravaLor - Sage Gestão Contábil" }, RunProgram(folder, new string[0]));
            // IsInFolder and SoftwareFolder record that the software was found in the working
            // folder.
            Assert.True(Settings.Default.IsInFolder);
            Assert.Equal(folder, Settings.Default.SoftwareFolder);
        }

        [Theory]
        [InlineData("CGS.exe", "Cordilheira")]
        [InlineData("FinWin.exe", "Business")]
        [InlineData("StartNF.exe", "Fox Gestão Empresarial")]
        public void AnExecutableArgumentNamesItsSoftware(string executable, string description)
        {
            // The program runs in a different, empty folder, so only this backslash path to the
            // executable can name the software.
            string argument = WindowsPath(TestFolder.New(executable)) + "\\" + executable;

            Assert.Equal(new[] { "BravaLor - " + description }, RunProgram(TestFolder.New(), new[] { argument }));
            Assert.False(Settings.Default.IsInFolder);
        }

        [Fact]
        public void AShortcutArgumentNamesTheSoftwareOfItsTarget()
        {
            string shortcut = Path.Combine(TestFolder.New(), "Fox.lnk");
            string target = TestFolder.New("FGS.exe");
            // The base path ends in a backslash and NUL, and the suffix is the folder name plus
            // "\FGS.exe". Joined, they give the full path of FGS.exe inside the target folder.
            byte[] basePath = Encoding.ASCII.GetBytes(WindowsPath(Path.GetDirectoryName(target)) + "\\\0");
            byte[] suffix = Encoding.ASCII.GetBytes(Path.GetFileName(target) + "\\FGS.exe\0");

            // A shell link: the 0x4C-byte header, whose flags say HasLinkInfo, then the link info
            // (its 28-byte header, a 16-byte volume ID, the local base path, the common suffix).
            var link = new byte[0x4C + 28 + 16 + basePath.Length + suffix.Length];
            BitConverter.GetBytes(0x4C).CopyTo(link, 0);
            BitConverter.GetBytes(0x2).CopyTo(link, 0x14);
            // Link info fields in order: total size, header size 28, flag 0x1 for a local base
            // path, volume ID at 28, base path at 44 (28 + 16), no network part, and the suffix
            // right after the base path. A 30-byte base path puts the suffix at 74.
            int[] linkInfo = { link.Length - 0x4C, 28, 0x1, 28, 44, 0, 44 + basePath.Length };
            Buffer.BlockCopy(linkInfo, 0, link, 0x4C, 28);
            BitConverter.GetBytes(16).CopyTo(link, 0x4C + 28);
            basePath.CopyTo(link, 0x4C + 44);
            suffix.CopyTo(link, 0x4C + 44 + basePath.Length);
            File.WriteAllBytes(shortcut, link);

            Assert.Equal(new[] { "BravaLor - Fox Gestão Empresarial" }, RunProgram(TestFolder.New(), new[] { shortcut }));
        }

        [Fact]
        public void WithNothingDetectedTheSelectionScreenChoosesTheSoftware()
        {
            // Closed without a choice, the selection screen ends the program.
            Assert.Equal(new[] { "BravaLor" }, RunProgram(TestFolder.New(), new string[0]));

            // This run picks CRD on the selection screen and clicks its button before the closer
            // closes the window.
            var titles = RunProgram(TestFolder.New(), new string[0], form =>
            {
                if (form is Principal)
                {
                    var software = (ComboBox)form.Controls.Find("comboBoxSoftware", true)[0];
                    Assert.Equal("Selecione", software.Text);
                    software.SelectedItem = SoftwareType.CRD;
                    ((Button)form.Controls.Find("buttonSelect", true)[0]).PerformClick();
                }
            });

            // The selection screen is followed by the analysis window for the chosen Cordilheira.
            Assert.Equal(new[] { "BravaLor", "BravaLor - Cordilheira" }, titles);
        }
    }
}
