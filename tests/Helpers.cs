using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Windows share one display and message loop per thread, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BravaLor.Tests
{
    internal static class TestFolder
    {
        /// <summary>
        /// A new empty folder under the temporary folder, holding the given empty files.
        /// </summary>
        public static string New(params string[] files)
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "BravaLorTests", Guid.NewGuid().ToString("N"))).FullName;
            foreach (var file in files)
                File.WriteAllText(Path.Combine(folder, file), "");
            return folder;
        }
    }

    /// <summary>
    /// Hands each window that is shown, but the one kept, to act and then closes it, so that no
    /// test waits on a window: a message box is closed too, and its empty title fails the test.
    /// </summary>
    internal sealed class WindowCloser : IDisposable
    {
        public readonly List<string> Titles = new List<string>();
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly Action<Form> act;
        private readonly Form keep;
        private readonly Timer timer = new Timer { Interval = 20 };

        public WindowCloser(Action<Form> act = null, Form keep = null)
        {
            this.act = act;
            this.keep = keep;
            timer.Tick += OnTick;
            timer.Start();
        }

        private void OnTick(object sender, EventArgs e)
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form == keep || !form.Visible || !seen.Add(form))
                    continue;

                Titles.Add(form.Text);
                act?.Invoke(form);
                if (!form.IsDisposed)
                    form.Close();
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
