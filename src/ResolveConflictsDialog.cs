/*
 * Keeps the list a copy of what Utility.Host reports: it is loaded when the dialog is built and
 * reloaded after each Retry or Remove, both of which hand the selected path to the host.
 */
using System;
using System.Windows.Forms;

namespace FileSyncAdministrator
{
    /// <summary>
    /// Lists the service's conflicted files; each can be retried or removed.
    /// </summary>
    public partial class ResolveConflictsDialog : Form
    {
        public ResolveConflictsDialog()
        {
            InitializeComponent();
            refreshConflicts();
        }

        private void refreshConflicts()
        {
            // Clearing first drops entries the host no longer reports, and it also clears the
            // selection.
            this.listBox_conflicts.Items.Clear();
            this.listBox_conflicts.Items.AddRange(Utility.Host.GetConflictedFiles());
        }

        private void button_retry_Click(object sender, EventArgs e)
        {
            // With no selection the click does nothing.
            if (this.listBox_conflicts.SelectedItem == null)
                return;
            Utility.Host.RetryConflictedFile((string)this.listBox_conflicts.SelectedItem);
            refreshConflicts();
        }

        private void button_remove_Click(object sender, EventArgs e)
        {
            if (this.listBox_conflicts.SelectedItem == null)
                return;
            Utility.Host.RemoveConflictedFile((string)this.listBox_conflicts.SelectedItem);
            refreshConflicts();
        }
    }
}
