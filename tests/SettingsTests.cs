/*
 * Checks loading, saving, validation and cancelling of the settings pages of the main form. One
 * test writes a store with every setting and reads each control, and another sets each control and
 * reads each key back after Apply. Failed checks are answered through queued dialog actions, and
 * the captions collected in dialogs show how many message boxes appeared. Comparing the whole text
 * of the store file before and after proves that nothing was written.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyronex.DataArcUI.Tests
{
    public class SettingsTests : Helper
    {
        [Fact]
        public void LoadShowsEveryValue()
        {
            // Helper turns the spaces into tabs. The "service account" line uses the service
            // domain instead of params. This storage_path line comes after the one Open writes,
            // and the later value, data/, is the one expected on screen.
            Open("params service_port 7500", "params service_password secret", "params db_interface odbc",
                "params db_source_name ArchiveDSN", "params db_user_name dbuser", "params db_password dbpw",
                "params db_rebuild_enabled true", "params use_mp3 true", "params mp3_quality 5", "params mp3_bitrate 16",
                "params cdr_chunk 250", "params storage_path data/", "params storage_user bob", "params storage_password bobpw",
                "params trunc_require true", "params trunc_date 2025-03-01", "service account root",
                "params mx_list mx1", "params mx1:storage_root /", "params mx1:storage_path data/mx1/");

            Assert.Equal(7500, Find<NumericUpDown>("nudCommunicationPort").Value);
            // The confirmation box is expected to be filled with the stored password, so a loaded
            // setting passes the match check unchanged.
            Assert.Equal("secret", Find<TextBox>("tbCommunicationPasswordConfirm").Text);
            Assert.True(Find<RadioButton>("rbArchiveDBCustom").Checked);
            var dsn = Find<Control>("dsnArchiveDB");
            Assert.Equal("ArchiveDSN", Find<ComboBox>(dsn, "cbDSN").Text);
            // ArchiveDSN is offered because the static Helper constructor registers it as the only
            // ODBC data source for the process.
            Assert.Contains("ArchiveDSN", Find<ComboBox>(dsn, "cbDSN").Items.Cast<string>());
            Assert.Equal("dbuser", Find<TextBox>(dsn, "tbUser").Text);
            Assert.Equal("dbpw", Find<TextBox>(dsn, "tbPassword").Text);
            Assert.True(Find<CheckBox>("chbRebuildDb").Checked);
            Assert.True(Find<RadioButton>("useMp3").Checked);
            Assert.Equal("5", Find<TextBox>("textQuality").Text);
            Assert.Equal("16", Find<TextBox>("textBitrate").Text);
            Assert.Equal("250", Find<TextBox>("cdrChunk").Text);
            var storage = Find<Control>("storage");
            // The directory shown joins storage_root and storage_path: "/" plus "data/" gives
            // "/data/".
            Assert.Equal("/data/", Find<TextBox>(storage, "tbDirectory").Text);
            Assert.True(Find<CheckBox>(storage, "chbUseAuth").Checked);
            Assert.Equal("bob", Find<TextBox>(storage, "tbUser").Text);
            Assert.Equal("bobpw", Find<TextBox>(storage, "tbPassword").Text);
            Assert.True(Find<RadioButton>("rbCustomAccount").Checked);
            Assert.Equal("root", Find<TextBox>("tbServiceAccount").Text);
            Assert.True(Find<CheckBox>("chbTrunc").Checked);
            Assert.Equal(new DateTime(2025, 3, 1), Find<DateTimePicker>("truncDate").Value);
            var panel = Find<TabPage>("tpMXConnections").Controls.Cast<Control>().Single();
            Assert.Equal("mx1", Find<Label>(panel, "lblUrl").Text);
            Assert.Equal("Storage: /data/mx1/", Find<Label>(panel, "lblStorage").Text);
            // Loading alone must not count as a change.
            Assert.False(Find<Button>("btnApply").Enabled);
        }

        [Fact]
        public void ApplySavesEveryValueAndRestarts()
        {
            Open();
            Find<NumericUpDown>("nudCommunicationPort").Value = 7600;
            Find<TextBox>("tbCommunicationPassword").Text = "pw";
            Find<TextBox>("tbCommunicationPasswordConfirm").Text = "pw";
            Find<RadioButton>("rbArchiveDBCustom").Checked = true;
            var dsn = Find<Control>("dsnArchiveDB");
            Find<ComboBox>(dsn, "cbDSN").Text = "ArchiveDSN";
            Find<TextBox>(dsn, "tbUser").Text = "dbuser";
            Find<TextBox>(dsn, "tbPassword").Text = "dbpw";
            Find<RadioButton>("useMp3").Checked = true;
            Find<TextBox>("textQuality").Text = "4";
            Find<TextBox>("textBitrate").Text = "32";
            Find<TextBox>("cdrChunk").Text = "500";
            var storage = Find<Control>("storage");
            // "/data" is typed without a trailing separator. The store expects root "/" and path
            // "data/", so the saved path gains a separator.
            Find<TextBox>(storage, "tbDirectory").Text = "/data";
            Find<CheckBox>(storage, "chbUseAuth").Checked = true;
            Find<TextBox>(storage, "tbUser").Text = "bob";
            Find<TextBox>(storage, "tbPassword").Text = "bobpw";
            Find<CheckBox>("chbTrunc").Checked = true;
            Find<DateTimePicker>("truncDate").Value = new DateTime(2025, 3, 1);
            Assert.True(Find<Button>("btnApply").Enabled);

            Find<Button>("btnApply").PerformClick();

            Assert.Equal("7600", Stored("service_port"));
            Assert.Equal("pw", Stored("service_password"));
            Assert.Equal("odbc", Stored("db_interface"));
            Assert.Equal("ArchiveDSN", Stored("db_source_name"));
            Assert.Equal("dbuser", Stored("db_user_name"));
            Assert.Equal("dbpw", Stored("db_password"));
            Assert.Equal("true", Stored("use_mp3"));
            Assert.Equal("4", Stored("mp3_quality"));
            Assert.Equal("32", Stored("mp3_bitrate"));
            Assert.Equal("500", Stored("cdr_chunk"));
            Assert.Equal("/", Stored("storage_root"));
            Assert.Equal("data/", Stored("storage_path"));
            Assert.Equal("bob", Stored("storage_user"));
            Assert.Equal("bobpw", Stored("storage_password"));
            Assert.Equal("true", Stored("trunc_require"));
            Assert.Equal("2025-03-01", Stored("trunc_date"));
            // Apply is expected to save and then leave the service running.
            Assert.EndsWith("Service is running", form.Text);
            Assert.False(Find<Button>("btnApply").Enabled);
        }

        [Fact]
        public void VerifyRefusesWrongInputAndSavesNothing()
        {
            Open();
            var saved = File.ReadAllText(store);
            var tabs = Field<TabControl>(form, "tabs");

            // Each wrong input sits on a different page, and the selected tab after each failure
            // shows that the form switches to the page holding the field at fault.
            Find<TextBox>("tbCommunicationPasswordConfirm").Text = "other";
            OnDialog(Press("OK"));
            Find<Button>("btnApply").PerformClick();
            Assert.Same(Find<TabPage>("tpService"), tabs.SelectedTab);

            // Clearing the confirmation makes the password check pass, so the next failure comes
            // only from a custom database with no data source chosen.
            Find<TextBox>("tbCommunicationPasswordConfirm").Text = "";
            Find<RadioButton>("rbArchiveDBCustom").Checked = true;
            OnDialog(Press("OK"));
            Find<Button>("btnApply").PerformClick();
            Assert.Same(Find<TabPage>("tpArchive"), tabs.SelectedTab);

            // Going back to the embedded database removes that fault, leaving only the blank
            // storage directory.
            Find<RadioButton>("rbArchiveDBEmbedded").Checked = true;
            Find<TextBox>(Find<Control>("storage"), "tbDirectory").Text = " ";
            OnDialog(Press("OK"));
            // OK runs the same checks as Apply, and the form stays visible because they fail.
            Find<Button>("btnOK").PerformClick();
            Assert.Same(Find<TabPage>("tpMisc"), tabs.SelectedTab);

            // Exactly three dialogs, each captioned "Verification failed", one per attempt.
            Assert.Equal(Enumerable.Repeat("Verification failed", 3), dialogs);
            Assert.Equal(saved, File.ReadAllText(store));
            Assert.True(form.Visible);
        }

        [Fact]
        public void ServiceAccountMustBeAUserOfThisMachine()
        {
            Open();
            var saved = File.ReadAllText(store);
            Find<RadioButton>("rbCustomAccount").Checked = true;
            // An account that does not exist on the machine is expected to bring one "Error"
            // dialog, save nothing and keep Apply enabled.
            Find<TextBox>("tbServiceAccount").Text = "no-such-user";

            OnDialog(Press("OK"));
            Find<Button>("btnApply").PerformClick();
            Assert.Equal(new[] { "Error" }, dialogs);
            Assert.Equal(saved, File.ReadAllText(store));
            Assert.True(Find<Button>("btnApply").Enabled);

            // With an accepted account, OK saves it under the service domain and hides the form,
            // and the service stays stopped.
            Find<TextBox>("tbServiceAccount").Text = ".\\root";
            Find<Button>("btnOK").PerformClick();
            Assert.Equal(".\\root", Stored("account", "service"));
            Assert.False(form.Visible);
            Assert.EndsWith("Service is stopped", form.Text);
        }

        [Fact]
        public void CancelReloadsEditsAndHidesWithout()
        {
            // Cancel with pending edits reloads the stored port and relabels the button from
            // "&Cancel" to "&Hide". A second press, with nothing pending, hides the form.
            Open("params service_port 7500");
            var port = Find<NumericUpDown>("nudCommunicationPort");
            Assert.False(Find<Button>("btnApply").Enabled);
            Assert.False(Find<Button>("btnOK").Enabled);

            port.Value = 7600;
            Assert.True(Find<Button>("btnApply").Enabled);
            Assert.True(Find<Button>("btnOK").Enabled);
            Assert.Equal("&Cancel", Find<Button>("btnCancel").Text);

            Find<Button>("btnCancel").PerformClick();
            Assert.Equal(7500, port.Value);
            Assert.False(Find<Button>("btnApply").Enabled);
            Assert.Equal("&Hide", Find<Button>("btnCancel").Text);
            Assert.True(form.Visible);

            Find<Button>("btnCancel").PerformClick();
            Assert.False(form.Visible);
        }
    }
}
