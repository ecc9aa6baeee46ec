/*
 * Edits one MX connection in a modal dialog and writes the result back only when the user presses
 * OK. Edit loads every field of the connection into the controls. It then calls EnDisableControls
 * by hand, so the enabled states match the loaded check boxes before the dialog appears. On OK it
 * copies all fields back and sets State to Modified.
 */
using System;
using System.Windows.Forms;

using Cyronex.DataArcUI.Data;

namespace Cyronex.DataArcUI.Forms
{
    partial class MXParamsForm : Form
    {
        public MXParamsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edits one MX connection in a modal dialog. OK copies the values into mx and marks it
        /// Modified; Cancel leaves it as it was. Without its own storage the connection stores
        /// under storagePath + Url.
        /// </summary>
        public static bool Edit(MXParams mx, string storagePath)
        {
            using (var form = new MXParamsForm())
            {
                form.tbUrl.Text = mx.Url;
                form.tbPassword.Text = mx.Password;
                form.chbCustomStorage.Checked = mx.UseCustomStorage;
                // The custom storage is loaded even when its check box is off, so turning the box
                // on shows the values already held.
                form.storage.SetStorageData(mx.CustomStorage);
                form.chbReplication.Checked = mx.UseReplication;
                form.dsnMXCDR.SelectedDSN = mx.MXCDRDSN;
                form.dsnMXCDR.User = mx.MXCDR.User;
                form.dsnMXCDR.Password = mx.MXCDR.Password;
                form.dsnArchiveCDR.SelectedDSN = mx.ArchiveCDRDSN;
                form.dsnArchiveCDR.User = mx.ExtMXCDR.User;
                form.dsnArchiveCDR.Password = mx.ExtMXCDR.Password;
                form.EnDisableControls(form, EventArgs.Empty);

                // Any result other than OK, such as closing the window, returns false and leaves
                // mx untouched.
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                mx.Url = form.tbUrl.Text;
                mx.Password = form.tbPassword.Text;
                mx.UseCustomStorage = form.chbCustomStorage.Checked;
                if (mx.UseCustomStorage)
                {
                    form.storage.GetStorageData(mx.CustomStorage);
                }
                else
                {
                    // Plain concatenation with no separator added: storagePath "srv/archive/" and
                    // Url "mx1" give "srv/archive/mx1", so storagePath must end in a separator.
                    mx.CustomStorage.Path = storagePath + mx.Url;
                }
                // The DSN fields are copied even when replication is off, so their values are kept
                // for a later switch-on.
                mx.UseReplication = form.chbReplication.Checked;
                mx.MXCDRDSN = form.dsnMXCDR.SelectedDSN;
                mx.MXCDR.User = form.dsnMXCDR.User;
                mx.MXCDR.Password = form.dsnMXCDR.Password;
                mx.ArchiveCDRDSN = form.dsnArchiveCDR.SelectedDSN;
                mx.ExtMXCDR.User = form.dsnArchiveCDR.User;
                mx.ExtMXCDR.Password = form.dsnArchiveCDR.Password;
                mx.State = State.Modified;
                return true;
            }
        }

        private void EnDisableControls(object sender, EventArgs e)
        {
            storage.Enabled = chbCustomStorage.Checked;
            gbMXCDR.Enabled = chbReplication.Checked;
            gbArchiveCDR.Enabled = chbReplication.Checked;
        }
    }
}
