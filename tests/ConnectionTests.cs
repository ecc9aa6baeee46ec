/*
 * Drives the MX connection tab of the main form through Helper. Connections are added, edited and
 * removed through MXParamsForm dialogs that are answered by queued actions. Apply then writes them
 * to the store, and each key is read back. The keys carry the connection URL as a prefix, as in
 * mx1:mx_password, and mx_list joins the URLs with semicolons. Reopen starts a new main form on
 * the same store to prove that saved values load again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyronex.DataArcUI.Tests
{
    public class ConnectionTests : Helper
    {
        /// <summary>Fills MXParamsForm with a connection and presses OK.</summary>
        static Action<Form> Connection(string url, bool replication)
        {
            // The action runs when Helper's timer finds the open dialog. dsnMXCDR and
            // dsnArchiveCDR are composite controls, so their inner combo box and user box are
            // found inside them. The password is derived from the URL, so "mx1" gives "mx1pw",
            // which the assertions check.
            return dialog =>
            {
                Find<TextBox>(dialog, "tbUrl").Text = url;
                Find<TextBox>(dialog, "tbPassword").Text = url + "pw";
                Find<CheckBox>(dialog, "chbReplication").Checked = replication;
                var cdr = Find<Control>(dialog, "dsnMXCDR");
                Find<ComboBox>(cdr, "cbDSN").Text = "MXCDR";
                Find<TextBox>(cdr, "tbUser").Text = "cdruser";
                Find<ComboBox>(Find<Control>(dialog, "dsnArchiveCDR"), "cbDSN").Text = "ArchiveCDR";
                Press("OK")(dialog);
            };
        }

        /// <summary>
        /// Each child control of the tab page is taken as one connection panel.
        /// </summary>
        List<Control> Panels()
        {
            return Find<TabPage>("tpMXConnections").Controls.Cast<Control>().ToList();
        }

        Control Panel(string url)
        {
            // Single throws when no panel or more than one panel shows the URL, so a duplicated or
            // lost connection fails the test.
            return Panels().Single(p => Find<Label>(p, "lblUrl").Text == url);
        }

        [Fact]
        public void AddedConnectionsAreSavedAndReloaded()
        {
            Open();
            // The answer must be queued before the click opens the dialog, because the timer
            // answers whichever modal form appears next.
            OnDialog(Connection("mx1", false));
            Click(form, "linkConnection");
            OnDialog(Connection("mx2", true));
            Click(form, "linkConnection");
            Assert.Equal("CDR replication: on", Find<Label>(Panel("mx2"), "lblReplication").Text);
            Assert.True(Find<Button>("btnApply").Enabled);

            Find<Button>("btnApply").PerformClick();

            Assert.Equal("mx1;mx2", Stored("mx_list"));
            Assert.Equal("mx1pw", Stored("mx1:mx_password"));
            // Root "/" and path "srv/archive/mx1/" come from the service storage that Open writes,
            // plus the URL.
            Assert.Equal("/", Stored("mx1:storage_root"));
            Assert.Equal("srv/archive/mx1/", Stored("mx1:storage_path"));
            // mx1 has replication off, so its CDR user name is expected to be absent even though
            // the dialog filled it in.
            Assert.Null(Stored("mx1:mx_cdr_username"));
            Assert.Equal("MXCDR", Stored("mx2:mx_cdr_source"));
            Assert.Equal("cdruser", Stored("mx2:mx_cdr_username"));
            Assert.Equal("ArchiveCDR", Stored("mx2:extcdr_source"));

            Reopen();
            Assert.Equal(2, Panels().Count);
            Assert.Equal("Storage: /srv/archive/mx1/", Find<Label>(Panel("mx1"), "lblStorage").Text);
            Assert.Equal("CDR replication: off", Find<Label>(Panel("mx1"), "lblReplication").Text);
            Assert.Equal("CDR replication: on", Find<Label>(Panel("mx2"), "lblReplication").Text);
        }

        [Fact]
        public void EditedAddressReplacesTheOld()
        {
            Open("params mx_list mx1", "params mx1:mx_password pw", "params mx1:storage_root /",
                "params mx1:storage_path srv/archive/mx1/", "params mx1:mx_cdr_username cdruser");

            // A cancelled edit must leave Apply disabled, because nothing changed.
            OnDialog(Press("Cancel"));
            Click(Panel("mx1"), "linkEdit");
            Assert.False(Find<Button>("btnApply").Enabled);

            OnDialog(Connection("mx3", false));
            Click(Panel("mx1"), "linkEdit");
            Assert.Equal("CDR replication: off", Find<Label>(Panel("mx3"), "lblReplication").Text);
            Find<Button>("btnApply").PerformClick();

            Assert.Equal("mx3", Stored("mx_list"));
            // The keys of the old address are expected to be gone, not left beside the new ones.
            Assert.Null(Stored("mx1:mx_password"));
            Assert.Equal("mx3pw", Stored("mx3:mx_password"));
            Assert.Equal("srv/archive/mx3/", Stored("mx3:storage_path"));
            Assert.Null(Stored("mx3:mx_cdr_username"));
        }

        [Fact]
        public void RemovedConnectionIsUnregistered()
        {
            Open("params mx_list mx1;mx2", "params mx1:mx_password pw", "params mx1:storage_root /",
                "params mx1:storage_path srv/archive/mx1/", "params mx2:mx_password pw", "params mx2:storage_root /",
                "params mx2:storage_path srv/archive/mx2/");
            OnDialog(Connection("mx3", false));
            Click(form, "linkConnection");

            // mx3 is added and removed before any Apply, so it must never reach the store.
            Click(Panel("mx3"), "linkRemove");
            Click(Panel("mx1"), "linkRemove");
            Assert.Equal("mx2", Find<Label>(Panels().Single(), "lblUrl").Text);
            Find<Button>("btnApply").PerformClick();

            Assert.Equal("mx2", Stored("mx_list"));
            Assert.Null(Stored("mx1:mx_password"));
            Assert.Null(Stored("mx3:mx_password"));

            // A later change of the service storage moves the connections' storage, not back the removed.
            Find<TextBox>(Find<Control>("storage"), "tbDirectory").Text = "/other";
            Find<Button>("btnApply").PerformClick();
            Assert.Equal("mx2", Stored("mx_list"));
            Reopen();
            Assert.Single(Panels());

            // Removed together with a change of the service storage: still unregistered.
            Click(Panel("mx2"), "linkRemove");
            Find<TextBox>(Find<Control>("storage"), "tbDirectory").Text = "/third";
            Find<Button>("btnApply").PerformClick();
            Assert.Null(Stored("mx2:mx_password"));
        }
    }
}
