/*
 * Runs a requirements check for one selected software type. A click on the check button downloads
 * a requirements XML, accepts it only when its version matches the running application, then hands
 * the list to a BackgroundWorker that checks each requirement in turn. The worker reaches the form
 * only through ReportProgress: a negative percentage carries the loading message for the
 * requirement about to run, and a non-negative one carries the finished result and its index. The
 * form logs each result, collects failures in a shared list and shows them in one summary when the
 * worker completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using BravaLor.Resources;

namespace BravaLor
{
    public partial class AnalysisScreen : Form
    {
        /// <summary>
        /// Failed results of the current run, filled by ProgressChanged and read by
        /// RunWorkerCompleted, both raised on the UI thread; cleared at the start of each run.
        /// </summary>
        private readonly List<Result> errors = new List<Result>();

        /// <summary>
        /// Created once and reused for every run; RunWorkerAsync throws while a run is busy, and
        /// the check button stays disabled during a run to avoid that.
        /// </summary>
        private BackgroundWorker Check_BW;

        private SoftwareType SelectedSoftware;

        /// <summary>
        /// Localized button texts replace the designer text, the log starts hidden, and nothing is
        /// checked until the check button is clicked.
        /// </summary>
        public AnalysisScreen(SoftwareType selectedSoftware)
        {
            InitializeComponent();
            buttonCheckAgain.Text = Strings.B_AnalysisScreen_CheckAgain;
            buttonStopCheck.Text = Strings.B_AnalysisScreen_StopCheck;
            buttonShowLOG.Text = Strings.B_AnalysisScreen_ShowLog;

            textBoxLog.Visible = false;

            SelectedSoftware = selectedSoftware;
            Text = "BravaLor - " + SelectedSoftware.GetDescription();
            buttonStopCheck.Enabled = false;
            buttonCheckAgain.Enabled = true;

            Check_BW = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            Check_BW.DoWork += Check_Bw_DoWork;
            Check_BW.ProgressChanged += Check_Bw_ProgressChanged;
            Check_BW.RunWorkerCompleted += Check_Bw_RunWorkerCompleted;
        }

        private List<Requirement> GetRequirements(SoftwareType software)
        {
            // Marquee style because the requirement count is unknown until the download finishes;
            // that download runs synchronously on the UI thread.
            progressBarCheckProgress.Value = 0;
            progressBarCheckProgress.Style = ProgressBarStyle.Marquee;
            textBoxLog.Clear();
            textBoxLoadingMessage.Text = Strings.S_AnalysisScreen_GettingRequirements;

            try
            {
                var doc = GetRequirementsXML("http://support.example/Requirements/XML/Requirements.xml");
                if (doc is not null)
                {
                    if (doc.Element("requirements")?.Attribute("saversion")?.Value == APPVersion.GetRunningVersion().ToString())
                    {
                        return new Requirement().GetListFromXML(doc, software);
                    }
                    else
                    {
                        throw new Exception(Strings.E_AnalysisScreen_VersionError);
                    }
                }
                else
                {
                    throw new Exception(Strings.E_AnalysisScreen_GetRequirements_NullXML);
                }
            }
            catch (Exception e)
            {
                // Any failure, including the version error above, resets the progress UI and is
                // rethrown wrapped, so the caller can show both the download message and the inner
                // cause.
                progressBarCheckProgress.Value = 0;
                progressBarCheckProgress.Style = ProgressBarStyle.Blocks;
                textBoxLog.Clear();
                textBoxLoadingMessage.Text = Strings.S_AnalysisScreen_Finished;
                throw new Exception(Strings.E_GetRequirements_ErrorDownloadingXML, e);
            }
        }

        /// <summary>
        /// Downloads the text as UTF-8 and parses it; a blank response throws here, and malformed
        /// XML throws from XDocument.Parse.
        /// </summary>
        private XDocument GetRequirementsXML(string url)
        {
            var xmlString = "";

            using (var client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                xmlString = client.DownloadString(url);
            }

            if (!string.IsNullOrWhiteSpace(xmlString))
            {
                return XDocument.Parse(xmlString);
            }

            throw new Exception(Strings.E_AnalysisScreen_GetRequirementsXML_InvalidString);
        }

        private void StartAnalysis(List<Requirement> reqs)
        {
            try
            {
                progressBarCheckProgress.Value = 0;
                progressBarCheckProgress.Style = ProgressBarStyle.Continuous;
                // Maximum equals the requirement count so each finished requirement advances the
                // bar by one; an empty list leaves it at zero and the worker completes at once.
                progressBarCheckProgress.Maximum = reqs.Count;
                textBoxLog.Clear();
                errors.Clear();

                // Buttons are toggled only after RunWorkerAsync succeeds, so if starting throws
                // they keep their idle state.
                Check_BW.RunWorkerAsync(reqs);
                buttonStopCheck.Enabled = true;
                buttonCheckAgain.Enabled = false;
            }
            catch (Exception em)
            {
                MessageBox.Show(em.Message);
            }
        }

        /// <summary>
        /// Raised after both a normal finish and a stop; the bar is set full either way, and the
        /// summary appears only when some requirement failed.
        /// </summary>
        private void Check_Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            buttonCheckAgain.Enabled = true;
            buttonStopCheck.Enabled = false;
            textBoxLoadingMessage.Text = Strings.S_AnalysisScreen_Finished;
            progressBarCheckProgress.Value = progressBarCheckProgress.Maximum;
            if (errors.Count > 0)
            {
                var sb = new StringBuilder();
                foreach (var res in errors)
                {
                    sb.Append(Strings.S_AnalysisScreen_Separator + "\r\n"
                    + Strings.S_AnalysisScreen_Requirement + res.Name + "\r\n"
                    + Strings.S_AnalysisScreen_ErrorMessage + res.ErrorMessage + "\r\n"
                    + Strings.S_AnalysisScreen_CorrectionMessage + res.CorrectionMessage + "\r\n");
                }
                sb.Append(Strings.S_AnalysisScreen_Separator + "\r\n" + Strings.S_AnalysisScreen_RequirementsMessage);
                MessageBox.Show(this, sb.ToString(), Strings.S_AnalysisScreen_Errors, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Check_Bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Negative progress is the status report sent before a requirement runs; only its
            // loading message is used.
            if (e.ProgressPercentage < 0)
            {
                if (e.UserState is Result result)
                {
                    textBoxLoadingMessage.Text = result.LoadingMessage;
                }
                else
                {
                    throw new Exception(Strings.E_AnalysisScreen_InvalidProgressReport);
                }
            }
            else
            {
                if (e.UserState is Result checkResult)
                {
                    textBoxLog.AppendText(Strings.S_AnalysisScreen_Separator + "\r\n"
                    + Strings.S_AnalysisScreen_Requirement + checkResult.Name + "\r\n"
                    + Strings.S_AnalysisScreen_Result + (checkResult.IsOK ? Strings.S_AnalysisScreen_Passed : Strings.S_AnalysisScreen_ErrorMessage + checkResult.ErrorMessage) + "\r\n"
                    + (checkResult.IsOK ? "" : Strings.S_AnalysisScreen_CorrectionMessage + checkResult.CorrectionMessage + "\r\n"));
                    if (!checkResult.IsOK)
                    {
                        errors.Add(checkResult);
                    }
                    // The index is zero-based, so finishing the third requirement (index 2) sets
                    // the bar to 3 of Maximum.
                    progressBarCheckProgress.Value = e.ProgressPercentage + 1;
                }
                else
                {
                    throw new Exception(Strings.E_AnalysisScreen_InvalidProgressReport);
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread and never touches controls; every update goes through
        /// ReportProgress, whose handlers run on the UI thread.
        /// </summary>
        private void Check_Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            if ( e.Argument is List<Requirement> reqs)
            {
                foreach (var item in reqs.Select((r, i) => new {r, i}))
                {
                    try
                    {
                        // Cancellation is checked only between requirements, so Stop lets the
                        // current check finish and skips the rest.
                        if (Check_BW.CancellationPending)
                            return;

                        // A null entry fails this test and throws, landing in the catch below as a
                        // failed result.
                        if (item.r is Requirement req)
                        {
                            Check_BW.ReportProgress(-1, new Result { IsOK = false, LoadingMessage = req.Property.LoadMessage });

                            var res = new Result { IsOK = new Check().CheckSystem(req),  Name = req.Property.Name, ErrorMessage = req.Property.ErrorMessage, CorrectionMessage = req.Property.CorrectionMessage, LoadingMessage = req.Property.LoadMessage };
                            Check_BW.ReportProgress(item.i, res);
                        }
                        else
                        {
                            throw new Exception(Strings.E_AnalysisScreen_InvalidTypeToCheck);
                        }
                    }
                    catch (Exception em)
                    {
                        // An exception from the check becomes a failed result whose correction
                        // text is the exception message. The name falls back to placeholder
                        // strings when the requirement or its Property is null. The failure is
                        // also written to the log file.
                        var req = item.r;
                        var name = req != null ? (req.Property != null ? req.Property.Name : Strings.S_AnalysisScreen_InvalidProperty) : Strings.S_AnalysisScreen_InvalidRequiremet;
                        var res = new Result { IsOK = false, Name = name, CorrectionMessage = em.Message, LoadingMessage = Strings.S_AnalysisScreen_TestingNextRequirement };
                        Check_BW.ReportProgress(item.i, res);
                        LogToFile.Write(name, em.Message, String.Empty );
                    }
                }
            }
        }

        private void ButtonStopCheck_Click(object sender, EventArgs e)
        {
            if (Check_BW.IsBusy)
            {
                // CancelAsync only requests a stop; the buttons return to idle in
                // RunWorkerCompleted once the worker notices the request.
                Check_BW.CancelAsync();
                buttonStopCheck.Enabled = false;
            }
        }

        private void ButtonCheckAgain_Click(object sender, EventArgs e)
        {
            try
            {
                StartAnalysis(GetRequirements(SelectedSoftware));
            }
            catch (Exception em)
            {
                // GetRequirements wraps every failure it throws, so InnerException holds the
                // underlying cause shown on the second line.
                MessageBox.Show(em.Message + "\n" + em.InnerException.Message);
            }
        }

        private void ButtonShowLOG_Click(object sender, EventArgs e)
        {
            if (textBoxLog.Visible)
            {
                textBoxLog.Visible = false;
                buttonShowLOG.Text = Strings.B_AnalysisScreen_ShowLog;
            }
            else
            {
                textBoxLog.Visible = true;
                buttonShowLOG.Text = Strings.B_AnalysisScreen_HideLog;
            }
        }

        private void ButtonLiberacao_Click(object sender, EventArgs e)
        {
            var liberacao = new Liberacao();
            liberacao.ShowDialog();
        }
    }
}
