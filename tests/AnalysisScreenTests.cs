/*
 * Drives the analysis window end to end, and checks the shipped requirements file and the log
 * writer. ServeOnce answers the window's single download with a given XML by posing as the web
 * proxy, so the check-again test needs no real site. The window's background work is then pumped
 * on the test thread until its button comes back. The other tests read Requirements.xml and append
 * to a log in a fresh folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using BravaLor.Properties;
using BravaLor.Resources;
using Xunit;

namespace BravaLor.Tests
{
    public class AnalysisScreenTests
    {
        /// <summary>
        /// Answers one request on this machine with the XML, as the support site does, and returns
        /// its request line; the program is pointed at it as its proxy.
        /// </summary>
        private static Task<string> ServeOnce(string xml)
        {
            // Port 0 lets the system pick a free port. The listener starts before the proxy is
            // set, so the program can connect as soon as it asks.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            WebRequest.DefaultWebProxy = new WebProxy("localhost", ((IPEndPoint)listener.LocalEndpoint).Port);
            return Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    // Only one connection is served: its request line is kept and the remaining
                    // headers are read up to the blank line before answering.
                    string requestLine = reader.ReadLine();
                    while (!string.IsNullOrEmpty(reader.ReadLine()))
                    {
                    }

                    byte[] body = Encoding.UTF8.GetBytes(xml);
                    // Content-Length counts the UTF-8 bytes of the body, not its characters.
                    // Connection: close tells the client that no second request is served on this
                    // socket.
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                    listener.Stop();
                    return requestLine;
                }
            });
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls at every depth; a missing name throws
            // IndexOutOfRangeException rather than returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void CheckAgainDownloadsTheRequirementsAndRunsThemInTheBackground()
        {
            // The saversion matches the running version. Of the three requirements only
            // Processador (SGC) and Pasta (SGC|FOX) concern SGC, so two are expected in the log
            // and on the progress bar; Rede is for FOX only.
            var request = ServeOnce("<requirements saversion=\"" + APPVersion.GetRunningVersion() + "\">"
                + "<Requirement softwares=\"SGC\"><CheckType>Hardware</CheckType><Property><Name>Processador</Name><HardwareInfoType>Processor</HardwareInfoType><Minor>1</Minor></Property></Requirement>"
                + "<Requirement softwares=\"FOX\"><CheckType>Network</CheckType><Property><Name>Rede</Name></Property></Requirement>"
                + "<Requirement softwares=\"SGC|FOX\"><CheckType>Folder</CheckType><Property><Name>Pasta</Name><Path>" + TestFolder.New() + "</Path></Property></Requirement>"
                + "</requirements>");
            // A Windows Forms context on the test thread lets the window's background work post
            // its results back. The loop below pumps messages with DoEvents until the button is
            // enabled again or 30 seconds pass.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

            using (var screen = new AnalysisScreen(SoftwareType.SGC))
            using (var strays = new WindowCloser(keep: screen))
            {
                screen.Show();
                var checkAgain = Find<Button>(screen, "buttonCheckAgain");
                checkAgain.PerformClick();
                for (var deadline = DateTime.Now.AddSeconds(30); !checkAgain.Enabled && DateTime.Now < deadline; Thread.Sleep(10))
                    Application.DoEvents();

                Assert.Empty(strays.Titles);
                // Through a proxy the request line carries the absolute URL of the file.
                Assert.Equal("GET http://support.example/Requirements/XML/Requirements.xml HTTP/1.1", request.Result);
                var log = Find<TextBox>(screen, "textBoxLog");
                Assert.Equal(new[] { "Processador", "Pasta" }, log.Lines.Where(l => l.StartsWith(Strings.S_AnalysisScreen_Requirement)).Select(l => l.Substring(Strings.S_AnalysisScreen_Requirement.Length)));
                Assert.Equal(2, log.Lines.Count(l => l == Strings.S_AnalysisScreen_Result + Strings.S_AnalysisScreen_Passed));
                var progress = Find<ProgressBar>(screen, "progressBarCheckProgress");
                Assert.Equal(new[] { 2, 2 }, new[] { progress.Maximum, progress.Value });
                Assert.Equal(Strings.S_AnalysisScreen_Finished, Find<TextBox>(screen, "textBoxLoadingMessage").Text);

                // The log starts hidden; the show button reveals it and switches its label to
                // hide.
                Assert.False(log.Visible);
                Find<Button>(screen, "buttonShowLOG").PerformClick();
                Assert.True(log.Visible);
                Assert.Equal(Strings.B_AnalysisScreen_HideLog, Find<Button>(screen, "buttonShowLOG").Text);
            }
        }

        [Fact]
        public void ShippedRequirementsAreForThisVersionAndHoldEveryCheck()
        {
            var xml = XDocument.Load("Requirements.xml");

            // Reading the list for every software type must not throw, and the SGC list must use
            // every check type at least once. The distinct types, sorted by value, are compared
            // with the enum's names, which come in the same order.
            Assert.Equal(APPVersion.GetRunningVersion().ToString(), xml.Root.Attribute("saversion").Value);
            foreach (SoftwareType software in Enum.GetValues(typeof(SoftwareType)))
                new Requirement().GetListFromXML(xml, software);
            Assert.Equal(Enum.GetNames(typeof(CheckType)), new Requirement().GetListFromXML(xml, SoftwareType.SGC).Select(r => r.RequirementCheckType).Distinct().OrderBy(c => c).Select(c => c.ToString()));
        }

        [Fact]
        public void LogLinesAreAppendedToTheRunsLogFile()
        {
            // Pointing the log at a fresh folder makes the two writes the file's only lines; each
            // holds name and message joined by " | " after its timestamp.
            Settings.Default.LogPath = Path.Combine(TestFolder.New(), "BravaLor.txt");

            LogToFile.Write("Rede", "Falhou", "");
            LogToFile.Write("Pasta", Strings.E_CheckFolder_InvalidType, "");

            var lines = File.ReadAllLines(Settings.Default.LogPath);
            Assert.Equal(2, lines.Length);
            Assert.Contains("Rede | Falhou", lines[0]);
            Assert.Contains("Pasta | " + Strings.E_CheckFolder_InvalidType, lines[1]);
        }
    }
}
