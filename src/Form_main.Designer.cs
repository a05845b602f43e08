namespace FileSyncAdministrator
{
    partial class Form_main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
            this.tabControl_main = new System.Windows.Forms.TabControl();
            this.tabPage_status = new System.Windows.Forms.TabPage();
            this.button_copyToClipboard = new System.Windows.Forms.Button();
            this.button_clearEvent = new System.Windows.Forms.Button();
            this.button_clearHistory = new System.Windows.Forms.Button();
            this.listView_status = new System.Windows.Forms.ListView();
            this.columnHeader_date = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_type = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_description = new System.Windows.Forms.ColumnHeader();
            this.tabPage_options = new System.Windows.Forms.TabPage();
            this.linkLabel_forceResync = new System.Windows.Forms.LinkLabel();
            this.linkLabel_resolveFileConflicts = new System.Windows.Forms.LinkLabel();
            this.linkLabel_about = new System.Windows.Forms.LinkLabel();
            this.linkLabel_copyDiagnosticLogs = new System.Windows.Forms.LinkLabel();
            this.groupBox_basicSettings = new System.Windows.Forms.GroupBox();
            this.checkBox_pauseOperation = new System.Windows.Forms.CheckBox();
            this.checkBox_diagnosticLogging = new System.Windows.Forms.CheckBox();
            this.groupBox_polling = new System.Windows.Forms.GroupBox();
            this.numericUpDown_pollSeconds = new System.Windows.Forms.NumericUpDown();
            this.radioButton_pollManually = new System.Windows.Forms.RadioButton();
            this.label_seconds = new System.Windows.Forms.Label();
            this.radioButton_pollAutomatically = new System.Windows.Forms.RadioButton();
            this.tabPage_maintenance = new System.Windows.Forms.TabPage();
            this.listBox_fileVersions = new System.Windows.Forms.ListBox();
            this.splitContainer_filesfolders = new System.Windows.Forms.SplitContainer();
            this.treeView_folders = new System.Windows.Forms.TreeView();
            this.listView_files = new System.Windows.Forms.ListView();
            this.imageList_tabs = new System.Windows.Forms.ImageList(this.components);
            this.mNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.mContextMenu = new System.Windows.Forms.ContextMenu();
            this.mContextMenuItem = new System.Windows.Forms.MenuItem();
            this.timer_periodic = new System.Windows.Forms.Timer(this.components);
            this.statusStrip_main = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_currentStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl_main.SuspendLayout();
            this.tabPage_status.SuspendLayout();
            this.tabPage_options.SuspendLayout();
            this.groupBox_basicSettings.SuspendLayout();
            this.groupBox_polling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pollSeconds)).BeginInit();
            this.tabPage_maintenance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_filesfolders)).BeginInit();
            this.splitContainer_filesfolders.Panel1.SuspendLayout();
            this.splitContainer_filesfolders.Panel2.SuspendLayout();
            this.splitContainer_filesfolders.SuspendLayout();
            this.statusStrip_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_main
            // 
            this.tabControl_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_main.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl_main.Controls.Add(this.tabPage_status);
            this.tabControl_main.Controls.Add(this.tabPage_options);
            this.tabControl_main.Controls.Add(this.tabPage_maintenance);
            this.tabControl_main.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl_main.ImageList = this.imageList_tabs;
            this.tabControl_main.Location = new System.Drawing.Point(12, 12);
            this.tabControl_main.Name = "tabControl_main";
            this.tabControl_main.SelectedIndex = 0;
            this.tabControl_main.Size = new System.Drawing.Size(560, 359);
            this.tabControl_main.TabIndex = 0;
            // 
            // tabPage_status
            // 
            this.tabPage_status.Controls.Add(this.button_copyToClipboard);
            this.tabPage_status.Controls.Add(this.button_clearEvent);
            this.tabPage_status.Controls.Add(this.button_clearHistory);
            this.tabPage_status.Controls.Add(this.listView_status);
            this.tabPage_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tabPage_status.ImageIndex = 0;
            this.tabPage_status.Location = new System.Drawing.Point(4, 28);
            this.tabPage_status.Name = "tabPage_status";
            this.tabPage_status.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_status.Size = new System.Drawing.Size(552, 327);
            this.tabPage_status.TabIndex = 0;
            this.tabPage_status.Text = "Status";
            this.tabPage_status.UseVisualStyleBackColor = true;
            // 
            // button_copyToClipboard
            // 
            this.button_copyToClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_copyToClipboard.Location = new System.Drawing.Point(266, 298);
            this.button_copyToClipboard.Name = "button_copyToClipboard";
            this.button_copyToClipboard.Size = new System.Drawing.Size(124, 23);
            this.button_copyToClipboard.TabIndex = 3;
            this.button_copyToClipboard.Text = "Copy to clipboard";
            this.button_copyToClipboard.UseVisualStyleBackColor = true;
            this.button_copyToClipboard.Click += new System.EventHandler(this.button_copyToClipboard_Click);
            // 
            // button_clearEvent
            // 
            this.button_clearEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_clearEvent.Location = new System.Drawing.Point(136, 298);
            this.button_clearEvent.Name = "button_clearEvent";
            this.button_clearEvent.Size = new System.Drawing.Size(124, 23);
            this.button_clearEvent.TabIndex = 2;
            this.button_clearEvent.Text = "Clear selected items";
            this.button_clearEvent.UseVisualStyleBackColor = true;
            this.button_clearEvent.Click += new System.EventHandler(this.button_clearEvent_Click);
            // 
            // button_clearHistory
            // 
            this.button_clearHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_clearHistory.Location = new System.Drawing.Point(6, 298);
            this.button_clearHistory.Name = "button_clearHistory";
            this.button_clearHistory.Size = new System.Drawing.Size(124, 23);
            this.button_clearHistory.TabIndex = 1;
            this.button_clearHistory.Text = "Clear all items";
            this.button_clearHistory.UseVisualStyleBackColor = true;
            this.button_clearHistory.Click += new System.EventHandler(this.button_clearHistory_Click);
            // 
            // listView_status
            // 
            this.listView_status.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_status.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_date,
            this.columnHeader_type,
            this.columnHeader_description});
            this.listView_status.FullRowSelect = true;
            this.listView_status.Location = new System.Drawing.Point(3, 3);
            this.listView_status.Name = "listView_status";
            this.listView_status.Size = new System.Drawing.Size(546, 289);
            this.listView_status.TabIndex = 0;
            this.listView_status.UseCompatibleStateImageBehavior = false;
            this.listView_status.View = System.Windows.Forms.View.Details;
            this.listView_status.SelectedIndexChanged += new System.EventHandler(this.listView_status_SelectedIndexChanged);
            this.listView_status.SizeChanged += new System.EventHandler(this.listView_status_SizeChanged);
            // 
            // columnHeader_date
            // 
            this.columnHeader_date.Text = "Date";
            this.columnHeader_date.Width = 128;
            // 
            // columnHeader_type
            // 
            this.columnHeader_type.Text = "Type";
            this.columnHeader_type.Width = 116;
            // 
            // columnHeader_description
            // 
            this.columnHeader_description.Text = "Description";
            this.columnHeader_description.Width = 265;
            // 
            // tabPage_options
            // 
            this.tabPage_options.Controls.Add(this.linkLabel_forceResync);
            this.tabPage_options.Controls.Add(this.linkLabel_resolveFileConflicts);
            this.tabPage_options.Controls.Add(this.linkLabel_about);
            this.tabPage_options.Controls.Add(this.linkLabel_copyDiagnosticLogs);
            this.tabPage_options.Controls.Add(this.groupBox_basicSettings);
            this.tabPage_options.Controls.Add(this.groupBox_polling);
            this.tabPage_options.ImageIndex = 1;
            this.tabPage_options.Location = new System.Drawing.Point(4, 28);
            this.tabPage_options.Name = "tabPage_options";
            this.tabPage_options.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_options.Size = new System.Drawing.Size(552, 344);
            this.tabPage_options.TabIndex = 1;
            this.tabPage_options.Text = "Options";
            this.tabPage_options.UseVisualStyleBackColor = true;
            // 
            // linkLabel_forceResync
            // 
            this.linkLabel_forceResync.AutoSize = true;
            this.linkLabel_forceResync.Location = new System.Drawing.Point(29, 315);
            this.linkLabel_forceResync.Name = "linkLabel_forceResync";
            this.linkLabel_forceResync.Size = new System.Drawing.Size(159, 16);
            this.linkLabel_forceResync.TabIndex = 7;
            this.linkLabel_forceResync.TabStop = true;
            this.linkLabel_forceResync.Text = "Force  re-sync with server";
            this.linkLabel_forceResync.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_forceResync_LinkClicked);
            // 
            // linkLabel_resolveFileConflicts
            // 
            this.linkLabel_resolveFileConflicts.AutoSize = true;
            this.linkLabel_resolveFileConflicts.Location = new System.Drawing.Point(29, 289);
            this.linkLabel_resolveFileConflicts.Name = "linkLabel_resolveFileConflicts";
            this.linkLabel_resolveFileConflicts.Size = new System.Drawing.Size(130, 16);
            this.linkLabel_resolveFileConflicts.TabIndex = 6;
            this.linkLabel_resolveFileConflicts.TabStop = true;
            this.linkLabel_resolveFileConflicts.Text = "Resolve file conflicts";
            this.linkLabel_resolveFileConflicts.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_resolveFileConflicts_LinkClicked);
            // 
            // linkLabel_about
            // 
            this.linkLabel_about.AutoSize = true;
            this.linkLabel_about.Location = new System.Drawing.Point(29, 262);
            this.linkLabel_about.Name = "linkLabel_about";
            this.linkLabel_about.Size = new System.Drawing.Size(43, 16);
            this.linkLabel_about.TabIndex = 5;
            this.linkLabel_about.TabStop = true;
            this.linkLabel_about.Text = "About";
            this.linkLabel_about.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_about_LinkClicked);
            // 
            // linkLabel_copyDiagnosticLogs
            // 
            this.linkLabel_copyDiagnosticLogs.AutoSize = true;
            this.linkLabel_copyDiagnosticLogs.Location = new System.Drawing.Point(29, 236);
            this.linkLabel_copyDiagnosticLogs.Name = "linkLabel_copyDiagnosticLogs";
            this.linkLabel_copyDiagnosticLogs.Size = new System.Drawing.Size(134, 16);
            this.linkLabel_copyDiagnosticLogs.TabIndex = 4;
            this.linkLabel_copyDiagnosticLogs.TabStop = true;
            this.linkLabel_copyDiagnosticLogs.Text = "Copy diagnostic logs";
            this.linkLabel_copyDiagnosticLogs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_copyDiagnosticLogs_LinkClicked);
            // 
            // groupBox_basicSettings
            // 
            this.groupBox_basicSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_basicSettings.Controls.Add(this.checkBox_pauseOperation);
            this.groupBox_basicSettings.Controls.Add(this.checkBox_diagnosticLogging);
            this.groupBox_basicSettings.Location = new System.Drawing.Point(7, 7);
            this.groupBox_basicSettings.Name = "groupBox_basicSettings";
            this.groupBox_basicSettings.Size = new System.Drawing.Size(539, 100);
            this.groupBox_basicSettings.TabIndex = 3;
            this.groupBox_basicSettings.TabStop = false;
            this.groupBox_basicSettings.Text = "Settings";
            // 
            // checkBox_pauseOperation
            // 
            this.checkBox_pauseOperation.AutoSize = true;
            this.checkBox_pauseOperation.Location = new System.Drawing.Point(22, 33);
            this.checkBox_pauseOperation.Name = "checkBox_pauseOperation";
            this.checkBox_pauseOperation.Size = new System.Drawing.Size(126, 20);
            this.checkBox_pauseOperation.TabIndex = 1;
            this.checkBox_pauseOperation.Text = "Pause operation";
            this.checkBox_pauseOperation.UseVisualStyleBackColor = true;
            this.checkBox_pauseOperation.CheckedChanged += new System.EventHandler(this.checkBox_pauseOperation_CheckedChanged);
            // 
            // checkBox_diagnosticLogging
            // 
            this.checkBox_diagnosticLogging.AutoSize = true;
            this.checkBox_diagnosticLogging.Location = new System.Drawing.Point(22, 59);
            this.checkBox_diagnosticLogging.Name = "checkBox_diagnosticLogging";
            this.checkBox_diagnosticLogging.Size = new System.Drawing.Size(183, 20);
            this.checkBox_diagnosticLogging.TabIndex = 0;
            this.checkBox_diagnosticLogging.Text = "Enable diagnostic logging";
            this.checkBox_diagnosticLogging.UseVisualStyleBackColor = true;
            this.checkBox_diagnosticLogging.CheckedChanged += new System.EventHandler(this.checkBox_diagnosticLogging_CheckedChanged);
            // 
            // groupBox_polling
            // 
            this.groupBox_polling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_polling.Controls.Add(this.numericUpDown_pollSeconds);
            this.groupBox_polling.Controls.Add(this.radioButton_pollManually);
            this.groupBox_polling.Controls.Add(this.label_seconds);
            this.groupBox_polling.Controls.Add(this.radioButton_pollAutomatically);
            this.groupBox_polling.Location = new System.Drawing.Point(7, 113);
            this.groupBox_polling.Name = "groupBox_polling";
            this.groupBox_polling.Size = new System.Drawing.Size(539, 100);
            this.groupBox_polling.TabIndex = 2;
            this.groupBox_polling.TabStop = false;
            this.groupBox_polling.Text = "Remote content server polling";
            // 
            // numericUpDown_pollSeconds
            // 
            this.numericUpDown_pollSeconds.Location = new System.Drawing.Point(196, 34);
            this.numericUpDown_pollSeconds.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.numericUpDown_pollSeconds.Name = "numericUpDown_pollSeconds";
            this.numericUpDown_pollSeconds.Size = new System.Drawing.Size(103, 22);
            this.numericUpDown_pollSeconds.TabIndex = 4;
            this.numericUpDown_pollSeconds.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_pollSeconds.ValueChanged += new System.EventHandler(this.numericUpDown_pollSeconds_ValueChanged);
            // 
            // radioButton_pollManually
            // 
            this.radioButton_pollManually.AutoSize = true;
            this.radioButton_pollManually.Location = new System.Drawing.Point(22, 62);
            this.radioButton_pollManually.Name = "radioButton_pollManually";
            this.radioButton_pollManually.Size = new System.Drawing.Size(275, 20);
            this.radioButton_pollManually.TabIndex = 3;
            this.radioButton_pollManually.TabStop = true;
            this.radioButton_pollManually.Text = "Only poll when I have local content to push";
            this.radioButton_pollManually.UseVisualStyleBackColor = true;
            this.radioButton_pollManually.CheckedChanged += new System.EventHandler(this.radioButton_pollManually_CheckedChanged);
            // 
            // label_seconds
            // 
            this.label_seconds.AutoSize = true;
            this.label_seconds.Location = new System.Drawing.Point(305, 37);
            this.label_seconds.Name = "label_seconds";
            this.label_seconds.Size = new System.Drawing.Size(60, 16);
            this.label_seconds.TabIndex = 2;
            this.label_seconds.Text = "seconds";
            // 
            // radioButton_pollAutomatically
            // 
            this.radioButton_pollAutomatically.AutoSize = true;
            this.radioButton_pollAutomatically.Location = new System.Drawing.Point(22, 35);
            this.radioButton_pollAutomatically.Name = "radioButton_pollAutomatically";
            this.radioButton_pollAutomatically.Size = new System.Drawing.Size(168, 20);
            this.radioButton_pollAutomatically.TabIndex = 0;
            this.radioButton_pollAutomatically.TabStop = true;
            this.radioButton_pollAutomatically.Text = "Automatically poll every";
            this.radioButton_pollAutomatically.UseVisualStyleBackColor = true;
            this.radioButton_pollAutomatically.CheckedChanged += new System.EventHandler(this.radioButton_pollAutomatically_CheckedChanged);
            // 
            // tabPage_maintenance
            // 
            this.tabPage_maintenance.Controls.Add(this.listBox_fileVersions);
            this.tabPage_maintenance.Controls.Add(this.splitContainer_filesfolders);
            this.tabPage_maintenance.ImageIndex = 2;
            this.tabPage_maintenance.Location = new System.Drawing.Point(4, 28);
            this.tabPage_maintenance.Name = "tabPage_maintenance";
            this.tabPage_maintenance.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_maintenance.Size = new System.Drawing.Size(552, 344);
            this.tabPage_maintenance.TabIndex = 2;
            this.tabPage_maintenance.Text = "File maintenance";
            this.tabPage_maintenance.UseVisualStyleBackColor = true;
            // 
            // listBox_fileVersions
            // 
            this.listBox_fileVersions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_fileVersions.FormattingEnabled = true;
            this.listBox_fileVersions.ItemHeight = 16;
            this.listBox_fileVersions.Location = new System.Drawing.Point(402, 0);
            this.listBox_fileVersions.Name = "listBox_fileVersions";
            this.listBox_fileVersions.Size = new System.Drawing.Size(150, 308);
            this.listBox_fileVersions.TabIndex = 1;
            // 
            // splitContainer_filesfolders
            // 
            this.splitContainer_filesfolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer_filesfolders.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_filesfolders.Name = "splitContainer_filesfolders";
            // 
            // splitContainer_filesfolders.Panel1
            // 
            this.splitContainer_filesfolders.Panel1.Controls.Add(this.treeView_folders);
            // 
            // splitContainer_filesfolders.Panel2
            // 
            this.splitContainer_filesfolders.Panel2.Controls.Add(this.listView_files);
            this.splitContainer_filesfolders.Size = new System.Drawing.Size(396, 310);
            this.splitContainer_filesfolders.SplitterDistance = 107;
            this.splitContainer_filesfolders.TabIndex = 0;
            // 
            // treeView_folders
            // 
            this.treeView_folders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_folders.Location = new System.Drawing.Point(0, 0);
            this.treeView_folders.Name = "treeView_folders";
            this.treeView_folders.Size = new System.Drawing.Size(107, 310);
            this.treeView_folders.TabIndex = 0;
            // 
            // listView_files
            // 
            this.listView_files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_files.Location = new System.Drawing.Point(0, 0);
            this.listView_files.Name = "listView_files";
            this.listView_files.Size = new System.Drawing.Size(285, 310);
            this.listView_files.TabIndex = 0;
            this.listView_files.UseCompatibleStateImageBehavior = false;
            // 
            // imageList_tabs
            // 
            this.imageList_tabs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_tabs.ImageStream")));
            this.imageList_tabs.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_tabs.Images.SetKeyName(0, "status.png");
            this.imageList_tabs.Images.SetKeyName(1, "options.png");
            this.imageList_tabs.Images.SetKeyName(2, "maintenance.png");
            // 
            // mNotifyIcon
            // 
            this.mNotifyIcon.ContextMenu = this.mContextMenu;
            this.mNotifyIcon.Visible = true;
            this.mNotifyIcon.BalloonTipClicked += new System.EventHandler(this.mNotifyIcon_BalloonTipClicked);
            this.mNotifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mNotifyIcon_MouseDoubleClick);
            // 
            // mContextMenu
            // 
            this.mContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mContextMenuItem});
            // 
            // mContextMenuItem
            // 
            this.mContextMenuItem.Index = 0;
            this.mContextMenuItem.Text = "Exit";
            this.mContextMenuItem.Click += new System.EventHandler(this.mContextMenuItem_Click);
            // 
            // timer_periodic
            // 
            this.timer_periodic.Tick += new System.EventHandler(this.timer_periodic_Tick);
            // 
            // statusStrip_main
            // 
            this.statusStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_currentStatus});
            this.statusStrip_main.Location = new System.Drawing.Point(0, 378);
            this.statusStrip_main.Name = "statusStrip_main";
            this.statusStrip_main.Size = new System.Drawing.Size(584, 22);
            this.statusStrip_main.TabIndex = 1;
            this.statusStrip_main.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_currentStatus
            // 
            this.toolStripStatusLabel_currentStatus.Name = "toolStripStatusLabel_currentStatus";
            this.toolStripStatusLabel_currentStatus.Size = new System.Drawing.Size(36, 17);
            this.toolStripStatusLabel_currentStatus.Text = "None";
            // 
            // Form_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 400);
            this.Controls.Add(this.statusStrip_main);
            this.Controls.Add(this.tabControl_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(420, 200);
            this.Name = "Form_main";
            this.Text = "File sync administration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_main_FormClosing);
            this.Load += new System.EventHandler(this.Form_main_Load);
            this.Shown += new System.EventHandler(this.Form_main_Shown);
            this.tabControl_main.ResumeLayout(false);
            this.tabPage_status.ResumeLayout(false);
            this.tabPage_options.ResumeLayout(false);
            this.tabPage_options.PerformLayout();
            this.groupBox_basicSettings.ResumeLayout(false);
            this.groupBox_basicSettings.PerformLayout();
            this.groupBox_polling.ResumeLayout(false);
            this.groupBox_polling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pollSeconds)).EndInit();
            this.tabPage_maintenance.ResumeLayout(false);
            this.splitContainer_filesfolders.Panel1.ResumeLayout(false);
            this.splitContainer_filesfolders.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_filesfolders)).EndInit();
            this.splitContainer_filesfolders.ResumeLayout(false);
            this.statusStrip_main.ResumeLayout(false);
            this.statusStrip_main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl_main;
        private System.Windows.Forms.TabPage tabPage_status;
        private System.Windows.Forms.TabPage tabPage_options;
        private System.Windows.Forms.TabPage tabPage_maintenance;
        private System.Windows.Forms.ImageList imageList_tabs;
        private System.Windows.Forms.ListView listView_status;
        private System.Windows.Forms.ColumnHeader columnHeader_date;
        private System.Windows.Forms.ColumnHeader columnHeader_type;
        private System.Windows.Forms.ColumnHeader columnHeader_description;
        private System.Windows.Forms.NotifyIcon mNotifyIcon;
        private System.Windows.Forms.ContextMenu mContextMenu;
        private System.Windows.Forms.MenuItem mContextMenuItem;
        private System.Windows.Forms.CheckBox checkBox_diagnosticLogging;
        private System.Windows.Forms.ListBox listBox_fileVersions;
        private System.Windows.Forms.SplitContainer splitContainer_filesfolders;
        private System.Windows.Forms.TreeView treeView_folders;
        private System.Windows.Forms.ListView listView_files;
        private System.Windows.Forms.Timer timer_periodic;
        private System.Windows.Forms.CheckBox checkBox_pauseOperation;
        private System.Windows.Forms.GroupBox groupBox_basicSettings;
        private System.Windows.Forms.GroupBox groupBox_polling;
        private System.Windows.Forms.RadioButton radioButton_pollManually;
        private System.Windows.Forms.Label label_seconds;
        private System.Windows.Forms.RadioButton radioButton_pollAutomatically;
        private System.Windows.Forms.NumericUpDown numericUpDown_pollSeconds;
        private System.Windows.Forms.LinkLabel linkLabel_about;
        private System.Windows.Forms.LinkLabel linkLabel_copyDiagnosticLogs;
        private System.Windows.Forms.Button button_clearHistory;
        private System.Windows.Forms.Button button_clearEvent;
        private System.Windows.Forms.Button button_copyToClipboard;
        private System.Windows.Forms.LinkLabel linkLabel_resolveFileConflicts;
        private System.Windows.Forms.LinkLabel linkLabel_forceResync;
        private System.Windows.Forms.StatusStrip statusStrip_main;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_currentStatus;
    }
}
