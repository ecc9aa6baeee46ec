/*
 * Checks the service side of the main form. This covers the caption and status text, the category
 * tree that selects tabs, and start and stop from both the buttons and the tray menu. It also
 * covers status notifications passed in as native strings, and hiding to the tray. Each test opens
 * the form on a fresh store through Helper and reads results from controls, from private fields by
 * reflection, or from the store.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace Cyronex.DataArcUI.Tests
{
    public class ServiceTests : Helper
    {
        [Fact]
        public void StartShowsCategoriesVersionStatusAndTray()
        {
            Open();

            Assert.Equal("MXarchive Administrator [v. 1.0.0.0] — Service is stopped", form.Text);
            var tree = Find<TreeView>("tvCategories");
            // Node texts are trimmed before comparing, so padding in the tree captions does not
            // matter.
            Assert.Equal(new[] { "Service", "MX Connection(s)", "MXarchive Database", "Miscellaneous", "Truncation" },
                tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text.Trim()));
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            Assert.Same(Find<TabPage>("tpMXConnections"), Field<TabControl>(form, "tabs").SelectedTab);
            Assert.True(Find<Panel>("pnlButtons").Visible);
            Assert.Equal(7456, Find<NumericUpDown>("nudCommunicationPort").Value);
            Assert.Equal(new[] { "Start", "Stop", "Open...", "Exit" },
                Field<NotifyIcon>(form, "notifyIcon").ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Select(i => i.Text));
        }

        [Fact]
        public void StartSavesFirstAndStopFromButtonsAndTray()
        {
            Open();
            // The port edit is never applied, so finding 7600 in the store after Start shows that
            // Start saves pending edits first.
            Find<NumericUpDown>("nudCommunicationPort").Value = 7600;

            Find<Button>("btnStart").PerformClick();
            Assert.Equal("7600", Stored("service_port"));
            Assert.Equal("Service is running", Find<TextBox>("tbServiceStatus").Text);
            Assert.EndsWith("Service is running", form.Text);
            Assert.Contains("Service started", Find<TextBox>("tbStatus").Text);
            Assert.False(Find<Button>("btnStart").Enabled);
            Assert.True(Field<ToolStripMenuItem>(form, "tsmiStop").Enabled);

            Field<ToolStripMenuItem>(form, "tsmiStop").PerformClick();
            Assert.Equal("Service is stopped", Find<TextBox>("tbServiceStatus").Text);
            Assert.Contains("Service stopped", Find<TextBox>("tbStatus").Text);

            Field<ToolStripMenuItem>(form, "tsmiStart").PerformClick();
            Find<Button>("btnStop").PerformClick();
            Assert.EndsWith("Service is stopped", form.Text);
        }

        [Fact]
        public void StatusShowsServiceNotInstalled()
        {
            // The variable is set only around Open and cleared in finally, so later tests in the
            // same process see an installed service.
            Environment.SetEnvironmentVariable("DATA_ARC_NO_SERVICE", "1");
            try
            {
                Open();
                Assert.EndsWith("Service is not installed", form.Text);
            }
            finally
            {
                Environment.SetEnvironmentVariable("DATA_ARC_NO_SERVICE", null);
            }
        }

        /// <summary>
        /// SetStatus takes three pointers to ANSI strings, with the domain always "status". Each
        /// buffer comes from StringToHGlobalAnsi and is freed after the call returns.
        /// </summary>
        void Notify(string key, string text)
        {
            var pDomain = Marshal.StringToHGlobalAnsi("status");
            var pKey = Marshal.StringToHGlobalAnsi(key);
            var pText = Marshal.StringToHGlobalAnsi(text);
            form.SetStatus(pDomain, pKey, pText);
            Marshal.FreeHGlobal(pDomain);
            Marshal.FreeHGlobal(pKey);
            Marshal.FreeHGlobal(pText);
        }

        [Fact]
        public void NotificationsShowSizesLogConnectionStatusAndMaintenance()
        {
            // A unique directory holds one 1536-byte file, which is 1.5 KB. The storage path is
            // written without its first character, because the root "/" is stored separately.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
            File.WriteAllBytes(Path.Combine(dir.FullName, "a.wav"), new byte[1536]);
            Open("params mx_list mx1", "params mx1:storage_root /", "params mx1:storage_path " + dir.FullName.Substring(1),
                "params mx1:mx_cdr_username cdruser", "params db_rebuild_enabled true");
            var size = Find<Label>("lblArchSize");
            var panel = Find<TabPage>("tpMXConnections").Controls[0];

            Find<Button>("btnStart").PerformClick();
            // The directory is deleted right after Start, yet 1.5 KB is still expected, so the
            // size must have been read during Start.
            dir.Delete(true);
            Assert.Equal("1.5 KB", size.Text);
            Assert.Equal("CDR status: replicating", Find<Label>(panel, "lblCdrStatus").Text);
            Assert.Contains("mx1: archiving started", Find<TextBox>("tbStatus").Text);
            Assert.Contains("Database maintenance done", Find<TextBox>("tbStatus").Text);
            Assert.False(Find<CheckBox>("chbRebuildDb").Checked);
            Assert.Equal("false", Stored("db_rebuild_enabled"));

            // The value is 1536 bytes short of 5 × 1024⁴. Together with the 1536 bytes counted at
            // Start it makes exactly 5 × 1024⁴ bytes, which is 5120 GB.
            Notify("data_size_info", (5L * 1024 * 1024 * 1024 * 1024 - 1536).ToString());
            Assert.Equal("5120 GB", size.Text);
            // Two notifications of 10 and 5 are expected to add up to 15 Records, not to replace
            // each other.
            Notify("db_size_info", "10");
            Notify("db_size_info", "5");
            Assert.Equal("15 Records", Find<Label>("lblCdrSize").Text);
            Notify("mx1:cdr", "stopped");
            Assert.Equal("CDR status: stopped", Find<Label>(panel, "lblCdrStatus").Text);
            Notify("rebuild_info", "true");
            Assert.True(Find<CheckBox>("chbRebuildDb").Checked);
            // A notification for an unknown connection and one with empty text must leave no trace
            // in the log.
            Notify("mx2:da", "unknown connection");
            Notify("db", "");
            Assert.DoesNotContain("unknown connection", Find<TextBox>("tbStatus").Text);

            Find<Button>("btnStop").PerformClick();
            // After Stop, a new 1024-byte report is expected to show as "0 MB", without the
            // earlier total.
            Notify("data_size_info", "1024");
            Assert.Equal("0 MB", size.Text);
        }

        [Fact]
        public void TrayHidesShowsAndExits()
        {
            Open();

            // Close is expected to hide the form to the tray, not dispose it.
            form.Close();
            Assert.False(form.Visible);
            Field<ToolStripMenuItem>(form, "tsmiOpen").PerformClick();
            Assert.True(form.Visible);
            Call(form, "notifyIcon_DoubleClick", null, EventArgs.Empty);
            Assert.False(form.Visible);
            Call(form, "notifyIcon_DoubleClick", null, EventArgs.Empty);
            Assert.True(form.Visible);

            // The end of the user's session is not held back by the tray.
            var shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
            Call(form, "FormMain_FormClosing", null, shutdown);
            Assert.False(shutdown.Cancel);

            // Exit must both dispose the form and hide the tray icon.
            Field<ToolStripMenuItem>(form, "tsmiExit").PerformClick();
            Assert.True(form.IsDisposed);
            Assert.False(Field<NotifyIcon>(form, "notifyIcon").Visible);
        }
    }
}
