using System.Windows.Forms;

namespace Cyronex.DataArcUI.Forms
{
    partial class MXParamsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUrl = new System.Windows.Forms.Label();
            this.tbUrl = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.chbCustomStorage = new System.Windows.Forms.CheckBox();
            this.storage = new Cyronex.DataArcUI.Controls.StorageDirectoryEditor();
            this.chbReplication = new System.Windows.Forms.CheckBox();
            this.gbMXCDR = new System.Windows.Forms.GroupBox();
            this.dsnMXCDR = new Cyronex.DataArcUI.Controls.DSNSelector();
            this.gbArchiveCDR = new System.Windows.Forms.GroupBox();
            this.dsnArchiveCDR = new Cyronex.DataArcUI.Controls.DSNSelector();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbMXCDR.SuspendLayout();
            this.gbArchiveCDR.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Location = new System.Drawing.Point(12, 15);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(45, 13);
            this.lblUrl.TabIndex = 0;
            this.lblUrl.Text = "Address";
            // 
            // tbUrl
            // 
            this.tbUrl.Location = new System.Drawing.Point(110, 12);
            this.tbUrl.Name = "tbUrl";
            this.tbUrl.Size = new System.Drawing.Size(180, 20);
            this.tbUrl.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 41);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "Password";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(110, 38);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(180, 20);
            this.tbPassword.TabIndex = 3;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // chbCustomStorage
            // 
            this.chbCustomStorage.AutoSize = true;
            this.chbCustomStorage.Location = new System.Drawing.Point(12, 68);
            this.chbCustomStorage.Name = "chbCustomStorage";
            this.chbCustomStorage.Size = new System.Drawing.Size(110, 17);
            this.chbCustomStorage.TabIndex = 4;
            this.chbCustomStorage.Text = "Own storage directory";
            this.chbCustomStorage.UseVisualStyleBackColor = true;
            this.chbCustomStorage.CheckedChanged += new System.EventHandler(this.EnDisableControls);
            // 
            // storage
            // 
            this.storage.Location = new System.Drawing.Point(28, 88);
            this.storage.Name = "storage";
            this.storage.Size = new System.Drawing.Size(310, 100);
            this.storage.TabIndex = 5;
            // 
            // chbReplication
            // 
            this.chbReplication.AutoSize = true;
            this.chbReplication.Location = new System.Drawing.Point(12, 194);
            this.chbReplication.Name = "chbReplication";
            this.chbReplication.Size = new System.Drawing.Size(104, 17);
            this.chbReplication.TabIndex = 6;
            this.chbReplication.Text = "CDR replication";
            this.chbReplication.UseVisualStyleBackColor = true;
            this.chbReplication.CheckedChanged += new System.EventHandler(this.EnDisableControls);
            // 
            // gbMXCDR
            // 
            this.gbMXCDR.Controls.Add(this.dsnMXCDR);
            this.gbMXCDR.Location = new System.Drawing.Point(12, 217);
            this.gbMXCDR.Name = "gbMXCDR";
            this.gbMXCDR.Size = new System.Drawing.Size(330, 105);
            this.gbMXCDR.TabIndex = 7;
            this.gbMXCDR.TabStop = false;
            this.gbMXCDR.Text = "MX CDR database";
            // 
            // dsnMXCDR
            // 
            this.dsnMXCDR.Location = new System.Drawing.Point(12, 19);
            this.dsnMXCDR.Name = "dsnMXCDR";
            this.dsnMXCDR.Size = new System.Drawing.Size(294, 82);
            this.dsnMXCDR.TabIndex = 0;
            // 
            // gbArchiveCDR
            // 
            this.gbArchiveCDR.Controls.Add(this.dsnArchiveCDR);
            this.gbArchiveCDR.Location = new System.Drawing.Point(12, 328);
            this.gbArchiveCDR.Name = "gbArchiveCDR";
            this.gbArchiveCDR.Size = new System.Drawing.Size(330, 105);
            this.gbArchiveCDR.TabIndex = 8;
            this.gbArchiveCDR.TabStop = false;
            this.gbArchiveCDR.Text = "Archive CDR database";
            // 
            // dsnArchiveCDR
            // 
            this.dsnArchiveCDR.Location = new System.Drawing.Point(12, 19);
            this.dsnArchiveCDR.Name = "dsnArchiveCDR";
            this.dsnArchiveCDR.Size = new System.Drawing.Size(294, 82);
            this.dsnArchiveCDR.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(186, 442);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(267, 442);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // MXParamsForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 477);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbArchiveCDR);
            this.Controls.Add(this.gbMXCDR);
            this.Controls.Add(this.chbReplication);
            this.Controls.Add(this.storage);
            this.Controls.Add(this.chbCustomStorage);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.tbUrl);
            this.Controls.Add(this.lblUrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MXParamsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MX Connection";
            this.gbMXCDR.ResumeLayout(false);
            this.gbArchiveCDR.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lblUrl;
        private TextBox tbUrl;
        private Label lblPassword;
        private TextBox tbPassword;
        private CheckBox chbCustomStorage;
        private Controls.StorageDirectoryEditor storage;
        private CheckBox chbReplication;
        private GroupBox gbMXCDR;
        private Controls.DSNSelector dsnMXCDR;
        private GroupBox gbArchiveCDR;
        private Controls.DSNSelector dsnArchiveCDR;
        private Button btnOK;
        private Button btnCancel;
    }
}
