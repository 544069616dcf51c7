using System;
using System.Windows.Forms;

namespace BravaLor
{
    partial class AnalysisScreen
    {
        private System.ComponentModel.IContainer components;

        private TextBox textBoxLog;

        private TableLayoutPanel tableLayoutPanel;

        private Button buttonCheckAgain;

        private Button buttonStopCheck;

        private ProgressBar progressBarCheckProgress;

        private TextBox textBoxLoadingMessage;
        private PictureBox pictureBoxLogo;
        private Button buttonShowLOG;
        private Button buttonLiberacao;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalysisScreen));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxLoadingMessage = new System.Windows.Forms.TextBox();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.progressBarCheckProgress = new System.Windows.Forms.ProgressBar();
            this.buttonCheckAgain = new System.Windows.Forms.Button();
            this.buttonStopCheck = new System.Windows.Forms.Button();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.buttonShowLOG = new System.Windows.Forms.Button();
            this.buttonLiberacao = new System.Windows.Forms.Button();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel.Controls.Add(this.textBoxLoadingMessage, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.textBoxLog, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.progressBarCheckProgress, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.buttonCheckAgain, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonStopCheck, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.pictureBoxLogo, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonShowLOG, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.buttonLiberacao, 0, 4);
            this.tableLayoutPanel.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel.MinimumSize = new System.Drawing.Size(455, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(455, 470);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // textBoxLoadingMessage
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textBoxLoadingMessage, 3);
            this.textBoxLoadingMessage.Location = new System.Drawing.Point(3, 138);
            this.textBoxLoadingMessage.Name = "textBoxLoadingMessage";
            this.textBoxLoadingMessage.ReadOnly = true;
            this.textBoxLoadingMessage.Size = new System.Drawing.Size(447, 20);
            this.textBoxLoadingMessage.TabIndex = 5;
            this.textBoxLoadingMessage.TabStop = false;
            this.textBoxLoadingMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLog
            // 
            this.textBoxLog.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tableLayoutPanel.SetColumnSpan(this.textBoxLog, 3);
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLog.Location = new System.Drawing.Point(3, 163);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLog.Size = new System.Drawing.Size(449, 264);
            this.textBoxLog.TabIndex = 6;
            // 
            // progressBarCheckProgress
            // 
            this.tableLayoutPanel.SetColumnSpan(this.progressBarCheckProgress, 3);
            this.progressBarCheckProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarCheckProgress.Location = new System.Drawing.Point(3, 98);
            this.progressBarCheckProgress.Name = "progressBarCheckProgress";
            this.progressBarCheckProgress.Size = new System.Drawing.Size(449, 34);
            this.progressBarCheckProgress.Step = 1;
            this.progressBarCheckProgress.TabIndex = 4;
            // 
            // buttonCheckAgain
            // 
            this.buttonCheckAgain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCheckAgain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonCheckAgain.Location = new System.Drawing.Point(3, 3);
            this.buttonCheckAgain.Name = "buttonCheckAgain";
            this.buttonCheckAgain.Size = new System.Drawing.Size(145, 89);
            this.buttonCheckAgain.TabIndex = 1;
            this.buttonCheckAgain.Text = "Again";
            this.buttonCheckAgain.UseVisualStyleBackColor = true;
            this.buttonCheckAgain.Click += new System.EventHandler(this.ButtonCheckAgain_Click);
            // 
            // buttonStopCheck
            // 
            this.buttonStopCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStopCheck.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonStopCheck.Location = new System.Drawing.Point(305, 3);
            this.buttonStopCheck.Name = "buttonStopCheck";
            this.buttonStopCheck.Size = new System.Drawing.Size(147, 89);
            this.buttonStopCheck.TabIndex = 2;
            this.buttonStopCheck.Text = "Stop";
            this.buttonStopCheck.UseVisualStyleBackColor = true;
            this.buttonStopCheck.Click += new System.EventHandler(this.ButtonStopCheck_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxLogo.Image = global::BravaLor.Properties.Resources.bravalor;
            this.pictureBoxLogo.Location = new System.Drawing.Point(154, 3);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(145, 89);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxLogo.TabIndex = 11;
            this.pictureBoxLogo.TabStop = false;
            // 
            // buttonShowLOG
            // 
            this.buttonShowLOG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonShowLOG.Location = new System.Drawing.Point(305, 433);
            this.buttonShowLOG.Name = "buttonShowLOG";
            this.buttonShowLOG.Size = new System.Drawing.Size(147, 34);
            this.buttonShowLOG.TabIndex = 3;
            this.buttonShowLOG.Text = "Show LOG";
            this.buttonShowLOG.UseVisualStyleBackColor = true;
            this.buttonShowLOG.Click += new System.EventHandler(this.ButtonShowLOG_Click);
            // 
            // buttonLiberacao
            // 
            this.buttonLiberacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLiberacao.Location = new System.Drawing.Point(3, 433);
            this.buttonLiberacao.Name = "buttonLiberacao";
            this.buttonLiberacao.Size = new System.Drawing.Size(145, 34);
            this.buttonLiberacao.TabIndex = 12;
            this.buttonLiberacao.Text = "Liberação";
            this.buttonLiberacao.UseVisualStyleBackColor = true;
            this.buttonLiberacao.Click += new System.EventHandler(this.ButtonLiberacao_Click);
            // 
            // AnalysisScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(477, 508);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(465, 270);
            this.Name = "AnalysisScreen";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BravaLor";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
