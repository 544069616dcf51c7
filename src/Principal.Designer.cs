using System;
using System.Windows.Forms;

namespace BravaLor
{
    partial class Principal
    {
        private System.ComponentModel.IContainer components;

        private ComboBox comboBoxSoftware;

        private Button buttonSelect;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.comboBoxSoftware = new System.Windows.Forms.ComboBox();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBoxSoftware
            // 
            this.comboBoxSoftware.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSoftware.FormattingEnabled = true;
            this.comboBoxSoftware.Location = new System.Drawing.Point(12, 12);
            this.comboBoxSoftware.Name = "comboBoxSoftware";
            this.comboBoxSoftware.Size = new System.Drawing.Size(276, 21);
            this.comboBoxSoftware.TabIndex = 0;
            this.comboBoxSoftware.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.ComboBoxSoftware_Format);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new System.Drawing.Point(12, 45);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(276, 34);
            this.buttonSelect.TabIndex = 1;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.ButtonSelect_Click);
            // 
            // Principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 91);
            this.Controls.Add(this.comboBoxSoftware);
            this.Controls.Add(this.buttonSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Principal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BravaLor";
            this.ResumeLayout(false);

        }
    }
}
