using System;
using System.IO;

namespace BravaLor
{
    /// <summary>
    /// Appends to the per-run log file that Program names in Settings.LogPath.
    /// </summary>
    public static class LogToFile
    {
        public static void Write(string name, string message, string details)
        {
            File.AppendAllText(Properties.Settings.Default.LogPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " | " + name + " | " + message + " | " + details + Environment.NewLine);
        }
    }
}
