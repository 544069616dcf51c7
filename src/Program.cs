/*
 * Starts the program by picking which software to analyse, from the working folder or from .lnk or
 * .exe arguments. It then opens the analysis screen directly or shows a selection form first.
 * Referenced assemblies that fail to load are served from embedded resources. GetSoftware maps a
 * folder to a SoftwareType by the executables in it, and it throws for a missing folder, which the
 * catch in Main shows as a message. LogPath and IsInFolder are set in the shared settings before
 * any form runs, and an existing log file is deleted when Main ends.
 */
using System;
using System.Windows.Forms;

namespace BravaLor
{
    static class Program
    {
        /// <summary>
        /// Loads a failed assembly from the program's resources, keyed by the simple name with dots
        /// turned to underscores: "Foo.Bar, Culture=neutral" looks up "Foo_Bar".
        /// </summary>
        private static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            string dllName = args.Name.Contains(",") ? args.Name.Substring(0, args.Name.IndexOf(',')) : args.Name.Replace(".dll", "");
            dllName = dllName.Replace(".", "_");

            // Satellite resource assemblies (names ending in .resources) are not looked up;
            // returning null reports them as unresolved.
            if (dllName.EndsWith("_resources")) return null;

            // The base name comes from the program's own namespace, which holds Properties.Resources;
            // the sender is the AppDomain, whose namespace is System.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(Program).Namespace + ".Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());

            // If no resource has that name, GetObject gives null and Assembly.Load throws.
            return System.Reflection.Assembly.Load((byte[])rm.GetObject(dllName));
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);

            try
            {
                // "DATE" in the setting is swapped for a timestamp, giving
                // "%temp%\BravaLor_2024_01_31_09_05_07.txt" per run.
                Properties.Settings.Default.LogPath = Environment.ExpandEnvironmentVariables(Properties.Settings.Default.LogPath).Replace("DATE", DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss"));
                // Starts false; only software detected in the working folder sets it true below.
                Properties.Settings.Default.IsInFolder = false;

                // isManual records whether detection in the working folder failed, before any
                // argument overwrites selectedSoftware.
                SoftwareType selectedSoftware = GetSoftware(Environment.CurrentDirectory);
                bool isManual = selectedSoftware == SoftwareType.NONE;

                if (args != null && args.Length > 0)
                {
                    // Each .lnk or .exe argument overwrites the choice, so the last one wins;
                    // other arguments are ignored.
                    foreach (var arg in args)
                    {
                        if (!string.IsNullOrWhiteSpace(arg))
                        {
                            if (arg.EndsWith(".lnk"))
                            {
                                // Keeps the target's folder, so a target of C:\App\SGS.exe gives
                                // C:\App; a missing shortcut gives null, and Substring then throws
                                // into the catch below.
                                string endFolder = GetShortcutTargetFile(arg);
                                endFolder = endFolder.Substring(0, endFolder.LastIndexOf("\\"));
                                selectedSoftware = GetSoftware(endFolder);
                            }
                            else if(arg.EndsWith(".exe"))
                            {
                                // A bare file name lies in the working folder.
                                selectedSoftware = GetSoftware(arg.Contains("\\") ? arg.Substring(0, arg.LastIndexOf("\\")) : Environment.CurrentDirectory);
                            }
                        }
                    }
                }                   

                if (selectedSoftware != SoftwareType.NONE)
                {
                    // IsInFolder is true only when the working folder itself held the software; a
                    // choice made from arguments leaves SoftwareFolder unchanged.
                    Properties.Settings.Default.IsInFolder = !isManual;

                    if (!isManual)
                    {
                        Properties.Settings.Default.SoftwareFolder = Environment.CurrentDirectory;
                    }

                    Application.Run(new AnalysisScreen(selectedSoftware));
                }
                else
                {
                    // The selection form runs its own message loop, and a second loop starts the
                    // analysis only if a software was chosen and Begin is set.
                    Principal principal = new Principal();
                    Application.Run(principal);

                    if (principal.SelectedSoftware != SoftwareType.NONE && principal.Begin)
                    {
                        Application.Run(new AnalysisScreen(principal.SelectedSoftware));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                //Deleting log file that is not used to keep the disk clean
                if (System.IO.File.Exists(Properties.Settings.Default.LogPath))
                {
                    System.IO.File.Delete(Properties.Settings.Default.LogPath);
                }
            }
        }

        /// <summary>
        /// Tests executables in a fixed order and returns the first match, so a folder holding both
        /// SGS.exe and CGS.exe counts as SGC.
        /// </summary>
        private static SoftwareType GetSoftware(string softPath)
        {
            if (System.IO.Directory.Exists(softPath))
            {
                if (System.IO.File.Exists(softPath + "\\SGS.exe"))
                {
                    return SoftwareType.SGC;
                }
                else if (System.IO.File.Exists(softPath + "\\CGS.exe"))
                {
                    return SoftwareType.CRD;
                }
                else if (System.IO.File.Exists(softPath + "\\FGS.exe"))
                {
                    return SoftwareType.FOX;
                }
                else if (System.IO.File.Exists(softPath + "\\FatWin.exe") || System.IO.File.Exists(softPath + "\\FinWin.exe"))
                {
                    return SoftwareType.BSS;
                }
                else if (System.IO.File.Exists(softPath + "\\StartNF.exe"))
                {
                    return SoftwareType.FOX;
                }
                else
                {
                    return SoftwareType.NONE;
                }
            }
            else
            {
                throw new Exception("Diretório de destino inexistente.");
            }
        }

        /// <summary>
        /// Reads a shortcut's target through the Windows Script Host shell object; an empty name or
        /// a file that does not exist gives null.
        /// </summary>
        private static string GetShortcutTargetFile(string shortcutFilename)
        {
            if (!string.IsNullOrWhiteSpace(shortcutFilename))
            {
                if (System.IO.File.Exists(shortcutFilename))
                {
                    var shell = new IWshRuntimeLibrary.WshShell();
                    return ((IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortcutFilename)).TargetPath;

                }
                else
                    return null;
            }
            else
                return null;
        }
    }
}
