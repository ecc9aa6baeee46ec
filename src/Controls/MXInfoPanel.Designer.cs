using System.Windows.Forms;

namespace Cyronex.DataArcUI.Controls
{
    partial class MXInfoPanel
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUrl = new System.Windows.Forms.Label();
            this.lblStorage = new System.Windows.Forms.Label();
            this.lblReplication = new System.Windows.Forms.Label();
            this.lblCdrStatus = new System.Windows.Forms.Label();
            this.linkEdit = new System.Windows.Forms.LinkLabel();
            this.linkRemove = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblUrl.Location = new System.Drawing.Point(6, 6);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(0, 13);
            this.lblUrl.TabIndex = 0;
            // 
            // lblStorage
            // 
            this.lblStorage.AutoSize = true;
            this.lblStorage.Location = new System.Drawing.Point(6, 24);
            this.lblStorage.Name = "lblStorage";
            this.lblStorage.Size = new System.Drawing.Size(0, 13);
            this.lblStorage.TabIndex = 1;
            // 
            // lblReplication
            // 
            this.lblReplication.AutoSize = true;
            this.lblReplication.Location = new System.Drawing.Point(6, 42);
            this.lblReplication.Name = "lblReplication";
            this.lblReplication.Size = new System.Drawing.Size(0, 13);
            this.lblReplication.TabIndex = 2;
            // 
            // lblCdrStatus
            // 
            this.lblCdrStatus.AutoSize = true;
            this.lblCdrStatus.Location = new System.Drawing.Point(160, 42);
            this.lblCdrStatus.Name = "lblCdrStatus";
            this.lblCdrStatus.Size = new System.Drawing.Size(0, 13);
            this.lblCdrStatus.TabIndex = 3;
            // 
            // linkEdit
            // 
            this.linkEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkEdit.AutoSize = true;
            this.linkEdit.Location = new System.Drawing.Point(290, 6);
            this.linkEdit.Name = "linkEdit";
            this.linkEdit.Size = new System.Drawing.Size(25, 13);
            this.linkEdit.TabIndex = 4;
            this.linkEdit.TabStop = true;
            this.linkEdit.Text = "Edit";
            this.linkEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEdit_LinkClicked);
            // 
            // linkRemove
            // 
            this.linkRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkRemove.AutoSize = true;
            this.linkRemove.Location = new System.Drawing.Point(325, 6);
            this.linkRemove.Name = "linkRemove";
            this.linkRemove.Size = new System.Drawing.Size(47, 13);
            this.linkRemove.TabIndex = 5;
            this.linkRemove.TabStop = true;
            this.linkRemove.Text = "Remove";
            this.linkRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRemove_LinkClicked);
            // 
            // MXInfoPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.linkRemove);
            this.Controls.Add(this.linkEdit);
            this.Controls.Add(this.lblCdrStatus);
            this.Controls.Add(this.lblReplication);
            this.Controls.Add(this.lblStorage);
            this.Controls.Add(this.lblUrl);
            this.Name = "MXInfoPanel";
            this.Size = new System.Drawing.Size(380, 62);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lblUrl;
        private Label lblStorage;
        private Label lblReplication;
        private Label lblCdrStatus;
        private LinkLabel linkEdit;
        private LinkLabel linkRemove;
    }
}
