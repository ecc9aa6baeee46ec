/*
 * A control that edits a storage directory path and optional account credentials for it.
 * SetStorageData copies a StorageDirectory into the fields and GetStorageData writes them back
 * into the caller's object; both need a non-null Account on it. Every edit goes through
 * SomethingChanged, which enables the user and password boxes only while the account box is
 * checked and then raises Changed.
 */
using System;
using System.Windows.Forms;

using Cyronex.DataArcUI.Data;

namespace Cyronex.DataArcUI.Controls
{
    public partial class StorageDirectoryEditor : UserControl
    {
        /// <summary>
        /// Raised on every edit of the directory, the account check box, the user or the password.
        /// </summary>
        public event EventHandler Changed;

        public StorageDirectoryEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raw text, spaces kept; Directory gives the trimmed form, so " D:\Arc " reads back as
        /// "D:\Arc" there.
        /// </summary>
        public string Path
        {
            get
            {
                return tbDirectory.Text;
            }
            set
            {
                tbDirectory.Text = value;
            }
        }

        /// <summary>
        /// The directory typed, empty when none.
        /// </summary>
        public string Directory
        {
            get
            {
                return tbDirectory.Text.Trim();
            }
        }

        public bool UseAuth
        {
            get
            {
                return chbUseAuth.Checked;
            }
            set
            {
                chbUseAuth.Checked = value;
            }
        }

        public string User
        {
            get
            {
                return tbUser.Text;
            }
            set
            {
                tbUser.Text = value;
            }
        }

        public string Password
        {
            get
            {
                return tbPassword.Text;
            }
            set
            {
                tbPassword.Text = value;
            }
        }

        /// <summary>
        /// Hides or shows the account check box and all four user and password controls together;
        /// the getter reads the check box alone.
        /// </summary>
        public bool HideCredentials
        {
            get
            {
                return !chbUseAuth.Visible;
            }
            set
            {
                chbUseAuth.Visible = !value;
                lblUser.Visible = !value;
                tbUser.Visible = !value;
                lblPassword.Visible = !value;
                tbPassword.Visible = !value;
            }
        }

        public void SetStorageData(StorageDirectory storage)
        {
            Path = storage.Path;
            // Each assignment that actually changes a field fires its change event, so this call
            // can raise Changed up to four times and also updates which boxes are enabled.
            UseAuth = storage.UseAuth;
            User = storage.Account.User;
            Password = storage.Account.Password;
        }

        public void GetStorageData(StorageDirectory storage)
        {
            // The untrimmed path is stored, and user and password are written even while UseAuth
            // is off.
            storage.Path = Path;
            storage.UseAuth = UseAuth;
            storage.Account.User = User;
            storage.Account.Password = Password;
        }

        private void SomethingChanged(object sender, EventArgs e)
        {
            // Enabling is settled before Changed is raised, so handlers see the boxes in step with
            // the check box; the designer starts them disabled to match the unchecked state.
            tbUser.Enabled = chbUseAuth.Checked;
            tbPassword.Enabled = chbUseAuth.Checked;

            if (Changed != null)
            {
                Changed(this, e);
            }
        }
    }
}
