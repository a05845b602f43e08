using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FSHServeLib;
using FileSyncAdministrator.Properties;

namespace FileSyncAdministrator
{
    public partial class Form_main : Form
    {
        // timer
        private const int TIMER_FAST = 1000;
        private const int TIMER_NORMAL = 3000;
        private const int TIMER_SLOW = 10000;

        // state
        private bool mbForceClose;

        // sync engine
        private FSHMaster mFSH;

        // helper's we've show once
        private static bool mbShownTrayMinimizeHelper = false;

        // tell this form to start minimized to the tray (set externally)
        static public bool mbForceStartMinimized = false;

        public Form_main()
        {
            InitializeComponent();
            mFSH = Utility.Host;
            mFSH.ServiceShutdown += mFSH_ServiceShutdown;
            mNotifyIcon.Icon = this.Icon;
            mNotifyIcon.Text = Utility.ProductShortName;
            RestoreState();
            InitializeOptionsPane();
            InitializeMaintenancePane();
            refreshStatusPane(true);
            timer_periodic.Start();
        }

        protected override void SetVisibleCore(bool value)
        {
            // While the static flag is set, every request to show is turned into a hide, so the
            // form stays in the tray until a restore path clears the flag.
            if (mbForceStartMinimized)
            {
                // begin in minimized mode
                value = false;
                // The handle is created even though the window stays hidden, so that message 1026
                // can reach WndProc and Invoke in updateStatus has a handle to marshal through.
                if (!this.IsHandleCreated) this.CreateHandle();
            }

            base.SetVisibleCore(value);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            switch (m.Msg)
            {
                case 1026:
                    // maximize 
                    WindowState = FormWindowState.Normal;
                    // The flag must be cleared before Show, otherwise SetVisibleCore would turn
                    // the show back into a hide.
                    mbForceStartMinimized = false;
                    base.Show();
                    break;
            }
        }

        private void Form_main_Load(object sender, EventArgs e)
        {
            listView_status_SizeChanged(sender, e);
        }

        /// <summary>
        /// If not authenticated yet, ask for authentication via pop-up dialog
        /// </summary>
        private void Form_main_Shown(object sender, EventArgs e)
        {
            if (!this.mFSH.IsAuthenticated)
            {
                // not authenticated, present error and request authentication
                ActivateDeviceDialog active = new ActivateDeviceDialog();
                active.ShowDialog();
                
                // if we end this while not yet authenticated, exit, so authentication is mandatory to continue
                if (!this.mFSH.IsAuthenticated)
                {
                    // This is set before Close so FormClosing closes the form for real instead of
                    // cancelling and hiding it to the tray.
                    mbForceClose = true;
                    Close();
                }
            }
        }

        /// <summary>
        /// Adapts the timer: 1000 ms right after the status text changes, 3000 ms while it is
        /// unchanged and visible, and 10000 ms while hidden.
        /// </summary>
        private void updateStatus()
        {
            // called by the timer to update the dialog display (status). The timer is only called when
            // the Form is visible so this function is only called when the user is looking.
            this.Invoke(new ThreadStart
            (
                delegate
                {
                    // if we have new history, update our status pane
                    if (mFSH.NewHistoryEventAvailable)
                        refreshStatusPane(false);

                    // if sync engine has a new conflicted file
                    if (mFSH.NewConflictedItemAvailable)
                        this.ShowBalloonTip(Resources.str_conflicted_file_will_retry, Utility.ProductShortName, ToolTipIcon.Info);

                    // status string
                    if (this.Visible)
                    {
                        // build a status string
                        string status = "";
                        string activeSyncFilename = this.mFSH.ActiveFilename;
                        // An empty name means nothing is syncing now, so the last finished sync is
                        // shown instead.
                        if (activeSyncFilename.Length > 0)
                        {
                            status = string.Format(Resources.str_current_sync_status, Path.GetFileName(activeSyncFilename));
                        }
                        else
                        {
                            string lastSyncFilename = this.mFSH.LastFilename;
                            if (lastSyncFilename.Length > 0)
                            {
                                DateTime d = this.mFSH.LastSyncDate;
                                status = string.Format(Resources.str_last_sync_status, Path.GetFileName(lastSyncFilename), d.ToShortDateString(), d.ToShortTimeString());
                            }
                            else
                                status = Resources.str_none;
                        }

                        // see if it changed before updating the status bar, this is so the status bar always
                        // updates from None to {file}
                        if (this.toolStripStatusLabel_currentStatus.Text != status)
                        {
                            this.toolStripStatusLabel_currentStatus.Text = status;
                            this.statusStrip_main.Refresh();

                            timer_periodic.Interval = TIMER_FAST; // update in 1 second
                        }
                        else
                            timer_periodic.Interval = TIMER_NORMAL;
                    }
                    else
                        timer_periodic.Interval = TIMER_SLOW;
                }
            ));
        }

        /// <summary>
        /// The timer is stopped around the update so that the Interval chosen in updateStatus
        /// counts from a fresh start.
        /// </summary>
        private void timer_periodic_Tick(object sender, EventArgs e)
        {
            // refresh
            timer_periodic.Stop();
            updateStatus();
            timer_periodic.Start();
        }

        private void mFSH_ServiceShutdown()
        {
            // service has shutdown, close the UI
            mbForceClose = true;
            Close();
        }

        private void Form_main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // State is saved on every close attempt, including the ones that only hide to the
            // tray.
            SaveState();

            // The tray icon is hidden only on a real exit. Every other close is cancelled, and the
            // form stays alive in the tray.
            if (e.CloseReason == CloseReason.WindowsShutDown || mbForceClose)
                mNotifyIcon.Visible = false;
            else
            {
                // minimize to tray on all other closing events
                Hide();
                mNotifyIcon.Visible = true;
                e.Cancel = true;

                // The flag is static, so the tray hint balloon appears once per process, not once
                // per form instance.
                if (!mbShownTrayMinimizeHelper)
                {
                    mbShownTrayMinimizeHelper = true;
                    this.ShowBalloonTip(string.Format(Resources.str_help_from_tray, Utility.ProductShortName), Utility.ProductShortName, ToolTipIcon.Info);
                }

                return;
            }
        }

        // functions to modify UI view state to automatically restore window size and position after program quits
        private void SaveState() 
        {
            // When the form is minimized or maximized, Location and Size describe that state, so
            // RestoreBounds is used to keep the normal bounds.
            if (WindowState == FormWindowState.Normal)
            {
                FileSyncAdministrator.Properties.Settings.Default.MainFormLocation = Location;
                FileSyncAdministrator.Properties.Settings.Default.MainFormSize = Size;
            }
            else
            {
                FileSyncAdministrator.Properties.Settings.Default.MainFormLocation = RestoreBounds.Location;
                FileSyncAdministrator.Properties.Settings.Default.MainFormSize = RestoreBounds.Size;
            }
            FileSyncAdministrator.Properties.Settings.Default.MainFormState = WindowState;
            FileSyncAdministrator.Properties.Settings.Default.Save();
        }
        private void RestoreState()
        {
            // a size of 0,0 means we never saved it on purpose (first time this app has been ran)
            if (FileSyncAdministrator.Properties.Settings.Default.MainFormSize != new Size(0, 0))
            {
                // Manual is required for the assigned Location to be honoured.
                this.StartPosition = FormStartPosition.Manual;
                this.Location = FileSyncAdministrator.Properties.Settings.Default.MainFormLocation;
                this.Size = FileSyncAdministrator.Properties.Settings.Default.MainFormSize;
                // A saved minimized state comes back as Normal so the window never reopens
                // minimized.
                this.WindowState = FileSyncAdministrator.Properties.Settings.Default.MainFormState == FormWindowState.Minimized ? FormWindowState.Normal : FileSyncAdministrator.Properties.Settings.Default.MainFormState;
            }
        }
        private void refreshStatus()
        {
            this.listView_status.Columns[this.listView_status.Columns.Count - 1].Width = -2;     // fill in rest of box for last column
        }
        private void listView_status_SizeChanged(object sender, EventArgs e)
        {
            this.listView_status.Columns[this.listView_status.Columns.Count - 1].Width = -2;     // fill in rest of box for last column
        }

        /// <summary>
        /// Retrieve status pane history.
        /// </summary>
        /// <param name="bClearFirst">bClearFirst false = add new ones first, true = replace</param>
        private void refreshStatusPane(bool bClearFirst = false)
        {
            // if requested, clear the list first and then add from scratch. This is the behavior when entering the dialog box.
            if (bClearFirst)
                listView_status.Items.Clear();

            // otherwise, just add the new ones that we don't have (they will always be inserted at the top always)
            // get enumerator
            long enumerator = mFSH.OpenHistoryEventSearch();
            // Zero means no search was opened. The list is left as it is, and only the buttons are
            // updated.
            if (enumerator != 0)
            {
                var evadd = new EventNotification();
                int nItemIndex = 0;
                while (true)
                {
                    mFSH.GetNextHistoryEvent(enumerator, evadd);

                    // The loop stops at the first event that is invalid or already listed. New
                    // events must therefore come out of the search before any that are already
                    // shown.
                    if (evadd.IsValid)
                    {
                        // don't reinsert ones we have
                        if (this.listView_status.Items.ContainsKey(evadd.Id))
                            break;

                        ListViewItem lvi = new ListViewItem();
                        lvi.Name = evadd.Id;
                        lvi.Tag = evadd.Id;
                        lvi.Text = evadd.Date.ToShortTimeString() + " " + evadd.Date.ToShortDateString();
                        lvi.SubItems.Add(Utility.getEventTypeString(evadd.Type));
                        lvi.SubItems.Add(Utility.getEventString(evadd, true));

                        if (bClearFirst)
                            this.listView_status.Items.Add(lvi);                        // initial add to empty box
                        else
                        {
                            // Example: the list holds B,A and the search yields D,C,B. D goes to
                            // 0, C to 1, the loop stops at B, and the list becomes D,C,B,A.
                            this.listView_status.Items.Insert(nItemIndex, lvi);         // updated items always inserted at top, in order
                            nItemIndex++;
                        }
                    }
                    else
                        break;
                }
                // The search is closed on every loop exit, because both exits are plain breaks.
                mFSH.CloseHistoryEventSearch(enumerator);
            }

            // enable or disable buttons
            if (this.listView_status.Items.Count > 0)
            {
                this.button_clearHistory.Enabled = true;
                this.button_clearEvent.Enabled = this.listView_status.SelectedItems.Count != 0;
            }
            else
            {
                this.button_clearHistory.Enabled = false;
                this.button_clearEvent.Enabled = false;
            }
        }

        private void button_clearHistory_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter does not wipe the history.
            var dlresult = MessageBoxEx.Show(this, Resources.str_prompt_delete_all_history, Resources.str_verify, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dlresult == DialogResult.Yes)
            {
                mFSH.ClearAllHistoryEvents();
                refreshStatusPane(true);
            }
        }

        private void button_clearEvent_Click(object sender, EventArgs e)
        {

            // see if we need to reselect
            int nMaxPreSelectedIndex = -1;
            // Reselection happens only for a single selection. After a multiple delete, nothing is
            // selected.
            if (this.listView_status.SelectedItems.Count == 1)
                nMaxPreSelectedIndex = this.listView_status.SelectedItems[0].Index;


            // clear selected items
            foreach (ListViewItem lvi in listView_status.SelectedItems)
            {
                mFSH.ClearHistoryEventId(lvi.Tag as string);
                listView_status.Items.Remove(lvi);
            }
            refreshStatusPane();

            // reselect the item in this list, otherwise the details below won't update. Notionally the next index.
            if (nMaxPreSelectedIndex != -1 && this.listView_status.Items.Count > 0)
            {
                // Clamping covers a deleted last row. Example: with 5 items, index 4 is deleted, 4
                // items remain, and index 3 is selected.
                if (nMaxPreSelectedIndex >= this.listView_status.Items.Count)
                    nMaxPreSelectedIndex = this.listView_status.Items.Count - 1;

                // The list gets focus so that the restored selection shows and its dependent
                // details update.
                listView_status.Select();
                listView_status.Items[nMaxPreSelectedIndex].Selected = true;
                listView_status.Items[nMaxPreSelectedIndex].Focused = true;
            }
        }

        private void button_copyToClipboard_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            // Each row is written as date, type and description, separated by tabs and ending with
            // CRLF.
            foreach (ListViewItem lvi in listView_status.Items)
                sb.Append(string.Format("{0}\t{1}\t{2}\r\n", lvi.SubItems[0].Text, lvi.SubItems[1].Text, lvi.SubItems[2].Text));

            // don't put out an empty string, otherwise we lose clipboard contents
            if (sb.Length == 0)
                sb.Append(" ");

            Clipboard.SetText(sb.ToString());
        }

        private void listView_status_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.button_clearHistory.Enabled = true;
            this.button_clearEvent.Enabled = true;
        }

        // ******************** Tab 2: Options
        private void InitializeOptionsPane()
        {
            this.checkBox_diagnosticLogging.Checked = mFSH.Diagnostics;
            this.checkBox_pauseOperation.Checked = mFSH.Paused;

            // Assigning Value raises ValueChanged, which writes the value back and flushes
            // settings. The value must lie within 0 to 86400 or NumericUpDown throws.
            this.numericUpDown_pollSeconds.Value = this.mFSH.SyncPollSeconds;
            // Zero seconds is the stored form of manual polling.
            if (this.mFSH.SyncPollSeconds > 0)
            {
                this.numericUpDown_pollSeconds.Enabled = true;
                // Checking the radio runs its handler, which enables the box and stores its
                // seconds, the value just read.
                this.radioButton_pollAutomatically.Checked = true;
            }
            else
            {
                this.numericUpDown_pollSeconds.Enabled = false;
                this.radioButton_pollManually.Checked = true;
            }
        }

        private void checkBox_diagnosticLogging_CheckedChanged(object sender, EventArgs e)
        {
            this.mFSH.Diagnostics = this.checkBox_diagnosticLogging.Checked;
        }
        private void checkBox_pauseOperation_CheckedChanged(object sender, EventArgs e)
        {
            this.mFSH.Paused = this.checkBox_pauseOperation.Checked;
            this.mFSH.FlushSettings();
        }
        private void radioButton_pollAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            this.numericUpDown_pollSeconds.Enabled = true;
            // Choosing manual polling stored 0, so the box's seconds are stored again.
            if (this.radioButton_pollAutomatically.Checked)
                numericUpDown_pollSeconds_ValueChanged(sender, e);
        }
        private void radioButton_pollManually_CheckedChanged(object sender, EventArgs e)
        {
            // The handler also runs when the radio becomes unchecked; only a checked one is manual.
            if (!this.radioButton_pollManually.Checked)
                return;
            this.numericUpDown_pollSeconds.Enabled = false;
            // Manual mode is stored as 0, and InitializeOptionsPane reads 0 back as manual.
            this.mFSH.SyncPollSeconds = 0;
            this.mFSH.FlushSettings();
        }

        private void numericUpDown_pollSeconds_ValueChanged(object sender, EventArgs e)
        {
            // The box is limited to 0 to 86400, so the cast fits in UInt32. Choosing 0 while in
            // automatic mode stores 0, which the next load shows as manual.
            this.mFSH.SyncPollSeconds = (UInt32)this.numericUpDown_pollSeconds.Value;
            this.mFSH.FlushSettings();
        }

        private void linkLabel_copyDiagnosticLogs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (desktop != null)
            {
                string msg = string.Format(Resources.str_logs_saved, desktop);
                mFSH.CopyDiagnosticLogs(desktop);
                MessageBoxEx.Show(this, msg, Resources.str_success, MessageBoxButtons.OK);
            }
        }

        private void linkLabel_about_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AboutBox about = new AboutBox();
            about.ShowDialog();
            about.Dispose();
        }

        private void linkLabel_resolveFileConflicts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResolveConflictsDialog resolveDlg = new ResolveConflictsDialog();
            resolveDlg.ShowDialog();
            resolveDlg.Dispose();
        }

        private void linkLabel_forceResync_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var dlresult = MessageBoxEx.Show(this, Resources.str_prompt_resync, Resources.str_verify, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dlresult == DialogResult.Yes)
            {
                this.mFSH.ForceResyncWithServer();
                MessageBoxEx.Show(this, Resources.str_resync_complete, Resources.str_success, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        // ******************** Tab 3: Maintenance
        private void InitializeMaintenancePane()
        {
            // Index 2 is the maintenance tab because of the order the tabs are added in the
            // designer. Its controls are built but never shown.
            TabPage removeThisTab = tabControl_main.TabPages[2];
            tabControl_main.TabPages.Remove(removeThisTab);
        }

        // ******************** Notification Icon
        private void mNotifyIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            mbForceStartMinimized = false;
            // This runs before Show, while Visible is still false, so only the history and
            // conflict checks apply here.
            this.updateStatus();
            base.Show();
        }

        private void mNotifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            WindowState = FormWindowState.Normal;
            mbForceStartMinimized = false;
            this.updateStatus();
            base.Show();
        }

        private void mContextMenuItem_Click(Object Sender, EventArgs e)
        {
            // The tray menu item is the user's way to truly exit, bypassing hide-to-tray.
            mbForceClose = true;
            Close();
        }

        private void ShowBalloonTip(string Text, string Title, ToolTipIcon IconType)
        {
            mNotifyIcon.BalloonTipText = Text;
            mNotifyIcon.BalloonTipTitle = Title;
            mNotifyIcon.BalloonTipIcon = IconType;
            // TIMER_FAST is reused here as the balloon timeout in milliseconds.
            mNotifyIcon.ShowBalloonTip(TIMER_FAST);
        }
    }
}
