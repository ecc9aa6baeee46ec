/*
 * Lets the user edit the settings held by a ServiceManager and shows the status messages the
 * service sends back. The constructor creates the status callback and the ServiceManager. Load
 * builds the category tree from the tab pages and fills the controls from the service through
 * LoadFromDLL and ServiceManager2UI. Only after that does it attach the change handlers, so the
 * initial fill does not count as an edit. Modified decides which buttons are enabled, and saving
 * runs Verify, then UI2ServiceManager, then service.Save. Callbacks come in through SetStatus and
 * are handled on the UI thread by updateStatus; closing the window hides it to the tray unless
 * Exit was called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

using Cyronex.DataArcUI.Data;
using System.Security.Principal;
using System.Reflection;

namespace Cyronex.DataArcUI.Forms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Set only by Exit. While it is false, a user close is turned into a hide.
        /// </summary>
        private bool forceClosing = false;
        private delegate void CalcArchiveSizeDlg();
        /// <summary>
        /// The status callback handed to ServiceManager, kept in a field for the form's lifetime.
        /// </summary>
        DAAPI.SetStatusDelegate dlgStatus = null;
        private ServiceManager service = null;
        /// <summary>
        /// Running total of the data_size_info values received. resetArchDataCount sets it back to
        /// zero.
        /// </summary>
        private UInt64 dataArchSize = 0;
        /// <summary>
        /// Running total of the db_size_info values, shown as a record count.
        /// </summary>
        private UInt64 cdrArchSize = 0;
        /// <summary>
        /// Once the log box has more lines than this, addLogLine clears the whole box instead of
        /// trimming it.
        /// </summary>
        private const int maxLogLines = 5000;
        /// <summary>
        /// Backing field for Modified. Write through the property so the buttons follow;
        /// updateStatus reads the field directly to save and restore it.
        /// </summary>
        private bool modified = false;
        /// <summary>
        /// Pairs an address string with a Status value.
        /// </summary>
        private class RetrievedStatusInfo
        {
            internal String ip;
            internal Status status;

            public RetrievedStatusInfo(string _ip, Status _status)
            {
                ip = _ip;
                status = _status;
            }
        }

        public FormMain()
        {
            // The callback and the ServiceManager are created before InitializeComponent, so the
            // service exists before any control does.
            dlgStatus = new DAAPI.SetStatusDelegate(this.SetStatus);
            service = new ServiceManager(dlgStatus);
            InitializeComponent();

            MaximizeBox = false;
            MinimizeBox = true;

            // Shows the year, the full month name and the day, separated by dashes.
            truncDate.CustomFormat = "yyyy-MMMM-dd";
            truncDate.Format = DateTimePickerFormat.Custom;

            // Places the check box over the top border of groupTrunc, 13 px in and 1 px up, where
            // a caption would sit. The group has no Text of its own.
            chbTrunc.Location = new Point(groupTrunc.Location.X + 13, groupTrunc.Location.Y - 1);
        }

        /// <summary>
        /// Runs from Load after LoadFromDLL, so filling the controls the first time raises no
        /// change events. Later reloads do raise them, but ServiceManager2UI clears Modified at its
        /// end. rbCustomAccount has no handler here: checking either radio button in the pair also
        /// changes rbLocalAccount, which raises its event.
        /// </summary>
        private void setupChangeHandlers()
        {
            rbLocalAccount.CheckedChanged += new System.EventHandler(SomethingChanged);
            tbServiceAccount.TextChanged += new System.EventHandler(SomethingChanged);
            tbServiceAccountPassword.TextChanged += new System.EventHandler(SomethingChanged);
            nudCommunicationPort.ValueChanged += new System.EventHandler(SomethingChanged);
            tbCommunicationPassword.TextChanged += new System.EventHandler(SomethingChanged);
            tbCommunicationPasswordConfirm.TextChanged += new System.EventHandler(SomethingChanged);
            rbArchiveDBCustom.CheckedChanged += new System.EventHandler(SomethingChanged);
            dsnArchiveDB.Changed += new System.EventHandler(SomethingChanged);
            storage.Changed += new EventHandler(SomethingChanged);
            chbRebuildDb.CheckedChanged += new System.EventHandler(this.SomethingChanged);
            useMp3.CheckedChanged += new System.EventHandler(SomethingChanged);
            useWav.CheckedChanged += new System.EventHandler(SomethingChanged);
            textBitrate.TextChanged += new System.EventHandler(SomethingChanged);
            textQuality.TextChanged += new EventHandler(SomethingChanged);
            chbTrunc.CheckedChanged += new EventHandler(SomethingChanged);
            // A second handler on the same event also enables or disables the date group.
            chbTrunc.CheckedChanged += new EventHandler(truncChecked);
            truncDate.ValueChanged += new EventHandler(SomethingChanged);
            cdrChunk.TextChanged += new System.EventHandler(SomethingChanged);
            cdrChunk.KeyPress += new KeyPressEventHandler(cdrChunk_KeyPress);

        }
        /// <summary>
        /// Rejects any character that is neither a digit nor a control character, so Backspace
        /// still works. Pasted text can bypass this, which is why UI2ServiceManager uses TryParse.
        /// </summary>
        private void cdrChunk_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// The sender is always chbTrunc, the only control this handler is attached to.
        /// </summary>
        private void truncChecked(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            groupTrunc.Enabled = cb.Checked;
            Modified = true;
        }

        /// <summary>
        /// The name is read as the key and the value as the text. The domain is not used.
        /// </summary>
        public void SetStatus(IntPtr domain, IntPtr name, IntPtr value)
        {
            // Both pointers are read as ANSI strings; the domain pointer is not read.
            string key = Marshal.PtrToStringAnsi(name);
            string val = Marshal.PtrToStringAnsi(value);
            // Empty values are dropped here, before any switch to the UI thread.
            if (val.Length == 0)
            {
                return;
            }
            // Invoke runs updateStatus on the UI thread and blocks the calling thread until it
            // finishes.
            this.Invoke((MethodInvoker)(() => this.updateStatus(key, val)));
        }

        /// <summary>
        /// Divides by 1024 until the value is below 1024 or the unit is GB, then prints up to two
        /// decimals. Example: 1536 gives order 1 and 1.5, so "1.5 KB". Four thousand GB stays in
        /// GB.
        /// </summary>
        private String humanSize(double sz)
        {
            String[] sizes = { "B", "KB", "MB", "GB" };
            int order = 0;
            while (sz >= 1024 && order + 1 < sizes.Length)
            {
                order++;
                sz = sz / 1024;
            }
            return String.Format("{0:0.##} {1}", sz, sizes[order]);
        }

        private void addLogLine(String val)
        {
            // Clears the whole box, not just the oldest lines, once there are more than
            // maxLogLines.
            if (tbStatus.Lines.Length > maxLogLines)
            {
                tbStatus.Clear();
            }

            // Each line is prefixed with a local timestamp in brackets.
            String header = DateTime.Now.ToString("[MM/dd/yyyy HH:mm:ss]");

            tbStatus.AppendText(header + " " + val + Environment.NewLine);
        }

        /// <summary>
        /// Dispatches one status message by its key. The size keys carry increments that are added
        /// to running totals. The service and database keys go to the log. Any other key is read as
        /// "url:channel" and sent to the matching connection.
        /// </summary>
        private void updateStatus(string key, string val)
        {
            // This is a plain if, not part of the else chain, so "rebuild_info" also reaches the
            // final branch. There it splits into one token and nothing further happens. The
            // service's value is no edit of the user's, so Modified keeps its value.
            if (key == "rebuild_info")
            {
                bool wasModified = modified;
                chbRebuildDb.Checked = Convert.ToBoolean(val);
                Modified = wasModified;
            }
            if (key == "data_size_info")
            {
                // Each message adds to the total rather than replacing it. A value that is not
                // numeric throws from Convert.
                dataArchSize += Convert.ToUInt64(val);
                lblArchSize.Text = humanSize(dataArchSize);
            }
            else if (key == "db_size_info")
            {
                cdrArchSize += Convert.ToUInt64(val);
                lblCdrSize.Text = cdrArchSize.ToString() + " Records";
            }
            else if (key == DAAPI.nService || key == DAAPI.nDb)
            {
                addLogLine(val);
            }
            else
            {
                // Only the text before the first colon is compared with Url. With key "X:Y" the
                // tokens are X and Y. Without a colon, nothing further happens.
                String[] tokens = key.Split(':');
                MXParams mx = service.MXParamsCollection.FirstOrDefault(x => x.Url == tokens[0]);
                if (mx != null && tokens.Length > 1)
                {
                    if (tokens[1] == DAAPI.nDA)
                    {
                        addLogLine(val);
                    }
                    else if (tokens[1] == DAAPI.nCdr)
                    {
                        // The CDR status is stored on the connection and appears when ShowStatuses
                        // refreshes its panel.
                        mx.Status.Cdr = val;
                    }
                }
            }

            // Every message refreshes the panels, the service label and the button states.
            ShowStatuses();
            EnDisableControls();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The order matters: the tree needs the tab pages, the default tab needs the tree, and
            // change handlers come last so loading does not set Modified.
            FillCategories();
            HideTabBar();
            SelectDefaultTab();
            LoadFromDLL();
            ShowStatuses();
            setupChangeHandlers();

            // When CheckAndRunUpdate returns true, the application exits at once.
            if (service.CheckAndRunUpdate())
            {
                Exit();
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from the title bar or from HideToTray only hides the form. Exit sets
            // forceClosing first, so Application.Exit is not cancelled, and the end of the
            // user's session is not cancelled either.
            if (!forceClosing && e.CloseReason == CloseReason.UserClosing)
            {
                Hide();
                e.Cancel = true;
            }
        }

        private void Exit()
        {
            forceClosing = true;
            // The tray icon is hidden before exiting so it does not stay in the notification area.
            notifyIcon.Visible = false;
            Application.Exit();
        }

        private void SomethingChanged(object sender, EventArgs e)
        {
            Modified = true;
        }
        /// <summary>
        /// Adds the strings "1" to the range value, e.g. range 3 gives "1", "2", "3".
        /// </summary>
        private void fillRangeCount(ComboBox cmb, int range)
        {
            cmb.Items.AddRange(Enumerable.Range(1, range).Select(x => x.ToString()).ToArray());
        }

        private TreeNode CreateNodeCategory(TabPage page)
        {
            TreeNode node = new TreeNode();
            node.Text = page.Text;
            node.Tag = page;
            return node;
        }

        /// <summary>
        /// Replaces the designer's nodes with one child per tab page, in TabPages order. The root
        /// has no Tag, so tvCategories_BeforeSelect refuses it. The local variable hides the
        /// service field.
        /// </summary>
        private void FillCategories()
        {
            tvCategories.Nodes.Clear();
            TreeNode service = tvCategories.Nodes.Add("MXarchive Administrator");
            foreach (TabPage page in tabs.TabPages)
            {
                service.Nodes.Add(CreateNodeCategory(page));
            }
            tvCategories.ExpandAll();
        }

        private void SelectDefaultTab()
        {
            SelectTab(0);
        }

        /// <summary>
        /// The index matches the child order built by FillCategories. The direct call switches the
        /// page even when no AfterSelect is raised, for example when the node is already selected.
        /// </summary>
        private void SelectTab(int index)
        {
            tvCategories.SelectedNode = tvCategories.Nodes[0].Nodes[index];
            OnNodeCategorySelect(tvCategories.SelectedNode);
        }

        /// <summary>
        /// Clips the tab control to the bounds of the first page. The tab header strip above the
        /// pages is then neither drawn nor clickable, and pages can only be chosen through the
        /// tree. All pages share the same bounds.
        /// </summary>
        private void HideTabBar()
        {
            RectangleF rect = new RectangleF(tabs.TabPages[0].Left, tabs.TabPages[0].Top, tabs.TabPages[0].Width, tabs.TabPages[0].Height);
            tabs.Region = new Region(rect);
        }

        private void tvCategories_AfterSelect(object sender, TreeViewEventArgs e)
        {
            OnNodeCategorySelect(e.Node);
        }

        private void OnNodeCategorySelect(TreeNode node)
        {
            if (node.Tag is TabPage)
            {
                tabs.SelectedTab = (node.Tag as TabPage);
                // The "Add connection" link shows only on the connections page.
                pnlButtons.Visible = tabs.SelectedTab == tpMXConnections;
                lblSelectedCategory.Text = tabs.SelectedTab.Text;
            }
        }

        private void tvCategories_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (!(e.Node.Tag is TabPage))
                e.Cancel = true;
        }

        /// <summary>
        /// The new entry gets a copy of the global storage, so editing it does not change
        /// service.Storage. A cancelled dialog adds nothing.
        /// </summary>
        private void RequestNewMXParams()
        {
            MXParams settings = new MXParams(State.New);
            settings.CustomStorage = (StorageDirectory)service.Storage.Clone();
            if (!MXParamsForm.Edit( settings, service.Storage.Path))
                return;
            // Set again after the dialog, so the entry counts as new whatever the dialog did.
            settings.State = State.New;
            service.MXParamsCollection.Add(settings);

            AddMXInfoPanel(settings);

            Modified = true;
        }

        /// <summary>
        /// Moving the panel to child index 0 makes it dock last among the top-docked panels. New
        /// panels therefore appear below the existing ones, in the order they were added.
        /// </summary>
        private void AddMXInfoPanel(MXParams settings)
        {
            var panel = new Controls.MXInfoPanel();

            tpMXConnections.Controls.Add(panel);
            tpMXConnections.Controls.SetChildIndex(panel, 0);
            panel.Dock = DockStyle.Top;

            panel.MXParams = settings;
            panel.Remove += new Controls.MXInfoPanel.RemoveEventHandler(MXParams_Remove);
            panel.Edit += new EventHandler(MXParams_Edit);
        }

        private void MXParams_Edit(object sender, EventArgs e)
        {
            var m = sender as Controls.MXInfoPanel;
            // The entry is edited in place. Only a confirmed dialog refreshes the panel and marks
            // the form modified.
            if (MXParamsForm.Edit(m.MXParams, service.Storage.Path))
            {
                m.RefreshView();
                SomethingChanged(sender, e);
            }
        }

        private void MXParams_Remove(object sender, EventArgs e)
        {
            var panel = (Controls.MXInfoPanel)sender;
            // An entry that was never saved simply leaves the collection. A saved one stays,
            // marked Removed, and ServiceManager2UI skips it.
            if (panel.MXParams.State == State.New)
            {
                service.MXParamsCollection.Remove(panel.MXParams);
            }
            else
            {
                panel.MXParams.State = State.Removed;
            }
            // Disposing the panel also removes it from the page.
            panel.Dispose();

            Modified = true;
        }

        private void linkConnection_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RequestNewMXParams();
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the tray icon toggles between hidden and shown.
            if (Visible)
            {
                HideToTray();
            }
            else
            {
                RestoreFromTray();
            }
        }

        private void tsmiOpen_Click(object sender, EventArgs e)
        {
            RestoreFromTray();
        }

        private void RestoreFromTray()
        {
            Show();
            WindowState = FormWindowState.Normal;
        }

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            Exit();
        }

        private void HideToTray()
        {
            // Close reports UserClosing, which FormMain_FormClosing turns into Hide.
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // With unsaved edits, the button reloads the saved settings and the form stays open.
            // Without edits, the button reads Hide and hides the form.
            if (Modified)
            {
                LoadFromDLL();
            }
            else
            {
                HideToTray();
            }
        }

        /// <summary>
        /// Copies every setting from the service into the controls. The change handlers fire as the
        /// values are set, so Modified is cleared at the end.
        /// </summary>
        private void ServiceManager2UI()
        {
            chbRebuildDb.Checked = service.RebuildDb;
            rbLocalAccount.Checked = !service.UseCustomAccount;
            rbCustomAccount.Checked = !rbLocalAccount.Checked;
            tbServiceAccount.Text = service.Account.User;
            tbServiceAccountPassword.Text = service.Account.Password;
            nudCommunicationPort.Value = service.Communication.Port;
            tbCommunicationPassword.Text = service.Communication.Password;
            tbCommunicationPasswordConfirm.Text = service.Communication.Password;

            // The list is copied before Clear so the old panels can still be disposed afterwards.
            var panels = tpMXConnections.Controls.Cast<Control>().ToList();
            tpMXConnections.Controls.Clear();
            // Clear does not dispose the panels it drops.
            panels.ForEach(panel => panel.Dispose());
            foreach (MXParams mx in service.MXParamsCollection)
            {
                if (mx.State != State.Removed)
                {
                    AddMXInfoPanel(mx);
                }
            }

            rbArchiveDBCustom.Checked = service.UseCustomArchiveDB;
            rbArchiveDBEmbedded.Checked = !rbArchiveDBCustom.Checked;
            dsnArchiveDB.SelectedDSN = service.ArchiveDbDSN;
            dsnArchiveDB.User = service.ArchiveDBAccount.User;
            dsnArchiveDB.Password = service.ArchiveDBAccount.Password;

            storage.SetStorageData(service.Storage);

            useWav.Checked = !service.UseMp3;
            useMp3.Checked = service.UseMp3;
            textQuality.Text = service.Mp3Quality;
            textBitrate.Text = service.Mp3Bitrate;

            textBitrate.Visible = useMp3.Checked;
            textQuality.Visible = useMp3.Checked;
            labelQuality.Visible = useMp3.Checked;
            labelBitrate.Visible = useMp3.Checked;

            chbTrunc.Checked = service.TruncRequire;
            groupTrunc.Enabled = chbTrunc.Checked;
            truncDate.Value = service.TruncDate;
            cdrChunk.Text = service.CdrChunk.ToString();
            Modified = false;
        }

        private void UI2ServiceManager()
        {
            service.UseCustomAccount = rbCustomAccount.Checked;
            service.Account.User = tbServiceAccount.Text;
            service.Account.Password = tbServiceAccountPassword.Text;
            service.RebuildDb = chbRebuildDb.Checked;
            service.UseMp3 = useMp3.Checked;
            service.Mp3Quality = textQuality.Text;
            service.Mp3Bitrate = textBitrate.Text;

            // The port comes from a NumericUpDown capped at 65535, so it fits in UInt16. The
            // confirm box is never stored; Verify only compares it.
            service.Communication = new Communication(Convert.ToUInt16(nudCommunicationPort.Value), tbCommunicationPassword.Text);
            service.UseCustomArchiveDB = rbArchiveDBCustom.Checked;
            service.ArchiveDbDSN = dsnArchiveDB.SelectedDSN;
            service.ArchiveDBAccount.User = dsnArchiveDB.User;
            service.ArchiveDBAccount.Password = dsnArchiveDB.Password;
            service.TruncRequire = chbTrunc.Checked;
            service.TruncDate = truncDate.Value;
            int chunk;
            // Text that is empty or outside the int range, such as "9999999999" (MaxLength allows
            // ten digits), fails to parse. In that case the previous CdrChunk is kept.
            if (int.TryParse(cdrChunk.Text, out chunk))
            {
                service.CdrChunk = chunk;
            }
            storage.GetStorageData(service.Storage);
            EnDisableControls();
        }

        /// <summary>
        /// Recomputes which controls are enabled from the radio buttons, the running state of the
        /// service and Modified. The tray menu items mirror Start and Stop.
        /// </summary>
        private void EnDisableControls()
        {
            lblAccountPassword.Enabled = rbCustomAccount.Checked;
            tbServiceAccount.Enabled = lblAccountPassword.Enabled;
            tbServiceAccountPassword.Enabled = lblAccountPassword.Enabled;

            dsnArchiveDB.Enabled = rbArchiveDBCustom.Checked;

            bool isRuning = service.IsRunning();
            btnStart.Enabled = !isRuning;
            btnStop.Enabled = isRuning;
            tsmiStart.Enabled = btnStart.Enabled;
            tsmiStop.Enabled = btnStop.Enabled;

            btnApply.Enabled = Modified;
            btnOK.Enabled = Modified;

            // Cancel reads Hide when there is nothing to discard, matching what btnCancel_Click
            // does.
            btnCancel.Text = Modified ? "&Cancel" : "&Hide";
        }

        private void rbLocalAccount_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void rbCustomAccount_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void useMp3_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
            textBitrate.Visible = useMp3.Checked;
            textQuality.Visible = useMp3.Checked;
            labelQuality.Visible = useMp3.Checked;
            labelBitrate.Visible = useMp3.Checked;
        }

        private void useWav_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        /// <summary>
        /// Every assignment refreshes the controls, even when the value does not change.
        /// </summary>
        private bool Modified
        {
            get
            {
                return modified;
            }
            set
            {
                modified = value;
                EnDisableControls();
            }
        }

        public void ShowVerificationMsg(string msg, TabPage page, Control control)
        {
            // Switches to the page first, so the control being focused is visible.
            SelectTab(tabs.TabPages.IndexOf(page));
            control.Focus();
            MessageBox.Show(msg, "Verification failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. Two empty passwords count as
        /// matching.
        /// </summary>
        public bool Verify()
        {
            if (tbCommunicationPassword.Text != tbCommunicationPasswordConfirm.Text)
            {
                ShowVerificationMsg("Passwords do not matched.", tpService, tbCommunicationPassword);
                return false;
            }

            if (rbArchiveDBCustom.Checked && string.IsNullOrEmpty(dsnArchiveDB.SelectedDSN))
            {
                ShowVerificationMsg("Archive DB: " + rbArchiveDBCustom.Text + " not specified", tpArchive, dsnArchiveDB);
                return false;
            }

            if (string.IsNullOrEmpty(storage.Directory))
            {
                ShowVerificationMsg("Storage root directory not specified", tpMisc, storage);
                return false;
            }

            return true;
        }

        public bool SaveToDLL()
        {
            if (!Verify())
                return false;
            UI2ServiceManager();
            // When Save fails, Modified stays true, so Apply and OK remain enabled.
            if (!service.Save())
                return false;

            Modified = false;
            return true;
        }

        /// <summary>
        /// Reloading replaces any unsaved edits in the controls. The method always returns true.
        /// </summary>
        public bool LoadFromDLL()
        {
            service.Load();
            ServiceManager2UI();
            return true;
        }

        private void resetArchDataCount()
        {
            dataArchSize=cdrArchSize = 0;
            lblArchSize.Text = "0 MB";
            lblCdrSize.Text = "0 Records";
        }
        /// <summary>
        /// Saves, then restarts the service. The totals are zeroed first so later size messages add
        /// up from zero.
        /// </summary>
        private void  btnApply_Click(object sender, EventArgs e)
        {
            if (!SaveToDLL())
            {
                return;
            }
            resetArchDataCount();
            service.Restart();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {           
            if (!SaveToDLL())
            {
                return;
            }
            // OK saves without restarting the service, then hides the form.
            HideToTray();
        }

        /// <summary>
        /// Shows one of three service states: not installed, stopped or running. The window title
        /// carries the assembly version and the same status text.
        /// </summary>
        private void ShowStatuses()
        {
            foreach (Control control in tpMXConnections.Controls)
            {
                if (control is Controls.MXInfoPanel)
                {
                    ((Controls.MXInfoPanel)control).RefreshView();
                }
            }

            if (!service.IsInstalled())
            {
                tbServiceStatus.Text = "Service is not installed";
                tbServiceStatus.ForeColor = Color.OrangeRed;
                setStatusFontStyle(FontStyle.Bold);
            }
            else if (!service.IsRunning())
            {
                // The size totals are zeroed every time the service is seen stopped.
                resetArchDataCount();
                tbServiceStatus.Text = "Service is stopped";
                tbServiceStatus.ForeColor = Color.OrangeRed;
                setStatusFontStyle(FontStyle.Regular);
            }
            else
            {
                tbServiceStatus.Text = "Service is running";
                tbServiceStatus.ForeColor = Color.ForestGreen;
                setStatusFontStyle(FontStyle.Bold);
            }
            this.Text = String.Format("MXarchive Administrator [v. {0}] — {1}",
                Assembly.GetExecutingAssembly().GetName().Version.ToString(), tbServiceStatus.Text);
        }

        private void setStatusFontStyle(FontStyle style)
        {
            // A new font is made only when the style changes.
            if (tbServiceStatus.Font.Style != style)
            {
                tbServiceStatus.Font = new Font(tbServiceStatus.Font, style);
            }
        }

        /// <summary>
        /// Settings are saved first, and a failed check or save stops the start. Disabling Start at
        /// once covers the gap until EnDisableControls reads IsRunning again.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (!SaveToDLL())
            {
                return;
            }

            resetArchDataCount();
            service.Start();
            btnStart.Enabled = false;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Stopping does not save pending edits.
            resetArchDataCount();
            service.Stop();
            btnStop.Enabled = false;
            // Lets pending window messages run before the handler returns.
            Application.DoEvents();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Goes through Exit, the same path as the tray menu's Exit.
            Exit();
        }


    }
}
