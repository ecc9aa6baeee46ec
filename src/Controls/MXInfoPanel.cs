/*
 * A bordered panel that summarizes one MX connection from an MXParams object and offers Edit and
 * Remove links. Assigning MXParams stores the object and redraws the labels; after changing that
 * same object in place, call RefreshView. Each link click raises its event with the panel as
 * sender.
 */
using System;
using System.Windows.Forms;

using Cyronex.DataArcUI.Data;

namespace Cyronex.DataArcUI.Controls
{
    partial class MXInfoPanel : UserControl
    {
        public delegate void RemoveEventHandler(object sender, EventArgs e);

        public event EventHandler Edit;
        public event RemoveEventHandler Remove;

        private MXParams mxParams;

        public MXInfoPanel()
        {
            InitializeComponent();
        }

        public MXParams MXParams
        {
            get
            {
                return mxParams;
            }
            set
            {
                mxParams = value;
                // RefreshView reads the object at once, so value must be non-null with non-null
                // CustomStorage and Status.
                RefreshView();
            }
        }

        /// <summary>
        /// Shows the connection's address, storage, replication and CDR status.
        /// </summary>
        public void RefreshView()
        {
            lblUrl.Text = mxParams.Url;
            lblStorage.Text = "Storage: " + mxParams.CustomStorage.Path;
            lblReplication.Text = "CDR replication: " + (mxParams.UseReplication ? "on" : "off");
            // A null or empty CDR status shows DAAPI.sUnknown instead of a blank.
            lblCdrStatus.Text = "CDR status: " + (String.IsNullOrEmpty(mxParams.Status.Cdr) ? DAAPI.sUnknown : mxParams.Status.Cdr);
        }

        private void linkEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Edit != null)
            {
                // The sender is this panel, so a host holding several panels can tell which one to
                // edit.
                Edit(this, e);
            }
        }

        private void linkRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Remove != null)
            {
                Remove(this, e);
            }
        }
    }
}
