/*
 * Drives the Status and Options tabs through the store files. Tests write the history, status and
 * conflicts files, open the main form, click its controls, then compare the list view, status
 * label, tray balloon and rewritten store files. Changes written after the form opens are picked
 * up asynchronously, so Pump waits for the condition each test expects. List rows are compared as
 * "|"-joined columns: the time and date, the kind, then the text. The helpers turn the list view
 * and the stored history into id arrays so that display order and file order can be checked
 * separately.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FileSyncAdministrator;
using FileSyncAdministrator.Properties;
using FSHServeLib;
using Xunit;
using static Harness;

/// <summary>
/// The Status tab and the status bar, and the Options tab.
/// </summary>
public class TabTests
{
    /// <summary>
    /// Events 1 and 2 have ascending times, and TwoMoreEvents continues with 3 and 4, so appending
    /// it shows how later events are inserted.
    /// </summary>
    static readonly string TwoEvents = Events("1 2026-12-01T10:00:00 Pass Startup", "2 2026-12-02T11:30:00 Warning ConflictedFile /u/a.txt");
    static readonly string TwoMoreEvents = Events("3 2026-12-03T08:00:00 Information Paused", "4 2026-12-03T09:00:00 Information Resumed");

    /// <summary>
    /// Builds the Status time column: short time, a space, then short date, in the current culture.
    /// For 2026-12-02 11:30 under en-US this gives "11:30 AM 12/2/2026".
    /// </summary>
    static string Shown(DateTime date)
    {
        return date.ToShortTimeString() + " " + date.ToShortDateString();
    }

    /// <summary>
    /// Each item's Name holds the event id, so this returns ids in display order, either for every
    /// row or only for the selected rows.
    /// </summary>
    static string[] Ids(Form_main main, bool selectedOnly = false)
    {
        ListView list = Get<ListView>(main, "listView_status");
        return (selectedOnly ? list.SelectedItems.Cast<ListViewItem>() : list.Items.Cast<ListViewItem>()).Select(item => item.Name).ToArray();
    }

    /// <summary>
    /// The stored history keeps the id in the first tab-separated field, so this returns the ids in
    /// file order, which is oldest first.
    /// </summary>
    static string[] StoredIds()
    {
        return File.ReadAllLines(StoreFile("history.txt")).Select(line => line.Split('\t')[0]).ToArray();
    }

    [Fact]
    public void HistoryListsEachEventAndInsertsNewOnesAtTheTopInOrder()
    {
        using (Form_main main = OpenMain("history.txt", TwoEvents))
        {
            // The newest event is listed first, so event 2 (the warning) sits above event 1 (the
            // startup pass).
            Assert.Equal(new[] {
                Shown(new DateTime(2026, 12, 2, 11, 30, 0)) + "|" + Resources.str_warning + "|" + string.Format(Resources.str_conflicted_file_retry, "/u/a.txt"),
                Shown(new DateTime(2026, 12, 1, 10, 0, 0)) + "|" + Resources.str_pass + "|" + string.Format(Resources.str_started_successfully, "File Sync") }, Rows(main));

            File.AppendAllText(StoreFile("history.txt"), TwoMoreEvents);
            // Waits until all four rows are shown, then checks that 4 and 3 went in above 2 and 1
            // in newest-first order.
            Pump(() => Rows(main).Length == 4);
            Assert.Equal(new[] { "4", "3", "2", "1" }, Ids(main));
        }
    }

    [Fact]
    public void StatusBarShowsTheSyncingFileElseTheLastSyncElseNone()
    {
        using (Form_main main = OpenMain("status.txt", "ActiveFilename=/u/docs/a.txt\nLastFilename=/u/docs/b.txt"))
        {
            ToolStripStatusLabel label = Get<ToolStripStatusLabel>(main, "toolStripStatusLabel_currentStatus");
            var date = new DateTime(2026, 12, 12, 9, 15, 0);
            var seen = new List<string>();
            // Each pass waits for the label to change, records it, then writes the next status.
            // The active file gives the current-sync text, a last file alone gives the last-sync
            // text with date and time, and an empty status gives none. The null entry ends the
            // loop without writing.
            foreach (string next in new[] { "LastFilename=/u/docs/b.txt\nLastSyncDate=2026-12-12T09:15:00", "", null })
            {
                string before = label.Text;
                Pump(() => label.Text != before);
                seen.Add(label.Text);
                if (next != null)
                    File.WriteAllText(StoreFile("status.txt"), next);
            }
            Assert.Equal(new[] {
                string.Format(Resources.str_current_sync_status, "a.txt"),
                string.Format(Resources.str_last_sync_status, "b.txt", date.ToShortDateString(), date.ToShortTimeString()),
                Resources.str_none }, seen);
        }
    }

    [Fact]
    public void ANewConflictedFileShowsABalloon()
    {
        using (Form_main main = OpenMain())
        {
            NotifyIcon icon = Get<NotifyIcon>(main, "mNotifyIcon");
            File.WriteAllText(StoreFile("conflicts.txt"), "/u/a.txt\n");
            // The balloon text starts empty, so waiting for any text catches the conflict notice.
            Pump(() => icon.BalloonTipText != "");
            Assert.Equal(Resources.str_conflicted_file_will_retry, icon.BalloonTipText);
            ExitFromTray(main);
        }
    }

    [Fact]
    public void ClearAllItemsAsksAndOnlyYesEmptiesTheHistory()
    {
        using (Form_main main = OpenMain("history.txt", TwoEvents))
        {
            // Answer sets the reply to the next confirmation. No must leave both the list and the
            // file untouched; Yes empties both.
            Answer("No");
            Click(main, "button_clearHistory");
            Assert.Equal(2, Rows(main).Length);
            Assert.Equal(TwoEvents, File.ReadAllText(StoreFile("history.txt")));

            Answer("Yes");
            Click(main, "button_clearHistory");
            Assert.Empty(Rows(main));
            Assert.Equal("", File.ReadAllText(StoreFile("history.txt")));
        }
    }

    [Fact]
    public void ClearSelectedItemsRemovesThemAndSelectsTheNeighbour()
    {
        using (Form_main main = OpenMain("history.txt", TwoEvents + TwoMoreEvents))
        {
            // Display order is 4,3,2,1, so index 1 is event 3. After it is removed, event 2, which
            // moves into that place, becomes selected, while the file keeps ascending order 1,2,4.
            Get<ListView>(main, "listView_status").Items[1].Selected = true;
            Click(main, "button_clearEvent");
            Assert.Equal(new[] { "4", "2", "1" }, Ids(main));
            Assert.Equal(new[] { "1", "2", "4" }, StoredIds());
            Assert.Equal(new[] { "2" }, Ids(main, true));
        }
    }

    [Fact]
    public void AfterALastRowIsDeletedTheNewLastIsSelectedAndAfterSeveralNone()
    {
        using (Form_main main = OpenMain("history.txt", TwoEvents + TwoMoreEvents))
        {
            ListView list = Get<ListView>(main, "listView_status");
            // Index 3 is the last row, event 1. With no row after it, the new last row, event 2,
            // gets selected instead.
            list.Items[3].Selected = true;
            Click(main, "button_clearEvent");
            Assert.Equal(new[] { "2" }, Ids(main, true));

            // Event 4 joins the still-selected event 2, so two rows go at once. That leaves only
            // event 3, with nothing selected.
            list.Items[0].Selected = true;
            Click(main, "button_clearEvent");
            Assert.Equal(new[] { "3" }, Ids(main));
            Assert.Equal(new[] { "3" }, StoredIds());
            Assert.Empty(Ids(main, true));
        }
    }

    [Fact]
    public void CopyToClipboardWritesEveryRowTabSeparatedWithCrLf()
    {
        using (Form_main main = OpenMain("history.txt", TwoEvents))
        {
            Click(main, "button_copyToClipboard");
            // The expected text turns each row's "|" into a tab and ends every line, including the
            // last, with CRLF.
            Assert.Equal(string.Concat(Rows(main).Select(row => row.Replace('|', '\t') + "\r\n")), Clipboard.GetText());
        }
    }

    [Fact]
    public void PauseOperationPausesAndResumesTheServiceAndSavesIt()
    {
        using (Form_main main = OpenMain())
        {
            // Each click toggles the box, so two clicks pause and then resume. The history's
            // fourth field records the matching event names in that order.
            Click(main, "checkBox_pauseOperation");
            Assert.Contains("Paused=True", File.ReadAllLines(StoreFile("settings.txt")));
            Click(main, "checkBox_pauseOperation");
            Assert.Contains("Paused=False", File.ReadAllLines(StoreFile("settings.txt")));
            Assert.Equal(new[] { "ENID_Paused", "ENID_Resumed" }, File.ReadAllLines(StoreFile("history.txt")).Select(line => line.Split('\t')[3]));
        }
    }

    [Fact]
    public void DiagnosticLoggingMakesTheServiceLogWhileItIsOn()
    {
        using (Form_main main = OpenMain())
        {
            // With logging on, a pause toggle makes the service write log lines. With logging off,
            // the second toggle must add none, so the count stays the same.
            Click(main, "checkBox_diagnosticLogging");
            Click(main, "checkBox_pauseOperation");
            int logged = File.ReadAllLines(StoreFile("fshserve.log")).Length;
            Assert.NotEqual(0, logged);

            Click(main, "checkBox_diagnosticLogging");
            Click(main, "checkBox_pauseOperation");
            Assert.Equal(logged, File.ReadAllLines(StoreFile("fshserve.log")).Length);
        }
    }

    [Fact]
    public void AutomaticPollingKeepsItsSecondsAfterManualAndShowsThemAtTheNextStart()
    {
        using (Form_main main = OpenMain())
        {
            // Seconds set while polling is automatic must survive a switch to manual and back. The
            // stored 30 is checked first, and then a fresh host and form must show automatic with
            // 30.
            Click(main, "radioButton_pollAutomatically");
            Get<NumericUpDown>(main, "numericUpDown_pollSeconds").Value = 30;
            Click(main, "radioButton_pollManually");
            Click(main, "radioButton_pollAutomatically");
            Assert.Contains("SyncPollSeconds=30", File.ReadAllLines(StoreFile("settings.txt")));
        }
        // A new host replaces the one the first form used, so the next form starts from the stored
        // settings as it would at a new start.
        Utility.Host = new FSHMaster();
        using (var next = new Form_main())
        {
            Assert.True(Get<RadioButton>(next, "radioButton_pollAutomatically").Checked);
            Assert.Equal(30, Get<NumericUpDown>(next, "numericUpDown_pollSeconds").Value);
        }
    }

    [Fact]
    public void ManualPollingIsStoredAsZeroAndShownAsManualAtTheNextStart()
    {
        // A stored 45 seconds shows as automatic. Choosing manual stores 0, and the next start
        // shows manual with the seconds box disabled.
        using (Form_main main = OpenMain("settings.txt", "Authenticated=True\nSyncPollSeconds=45"))
        {
            Assert.True(Get<RadioButton>(main, "radioButton_pollAutomatically").Checked);
            Click(main, "radioButton_pollManually");
            Assert.Contains("SyncPollSeconds=0", File.ReadAllLines(StoreFile("settings.txt")));
        }
        Utility.Host = new FSHMaster();
        using (var next = new Form_main())
        {
            Assert.True(Get<RadioButton>(next, "radioButton_pollManually").Checked);
            Assert.False(Get<NumericUpDown>(next, "numericUpDown_pollSeconds").Enabled);
        }
    }

    [Fact]
    public void CopyDiagnosticLogsCopiesTheLogToTheDesktopAndSaysSo()
    {
        // A unique temporary folder is set as the desktop through XDG_DESKTOP_DIR, so the copied
        // log lands where the test can read and compare it.
        string desktop = Path.Combine(Path.GetTempPath(), "fsh-desktop-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
        using (Form_main main = OpenMain("settings.txt", "Authenticated=True\nDiagnostics=True"))
        {
            // Diagnostics are already on from the settings, so a pause toggle gives the log
            // content before it is copied.
            Click(main, "checkBox_pauseOperation");
            Func<string> said = Answer("OK");
            Click(main, "linkLabel_copyDiagnosticLogs");
            Assert.Equal(File.ReadAllText(StoreFile("fshserve.log")), File.ReadAllText(Path.Combine(desktop, "fshserve.log")));
            Assert.Equal(string.Format(Resources.str_logs_saved, desktop), said());
        }
    }

    [Fact]
    public void AboutShowsTheProductNameAndVersion()
    {
        // The names are set here so the About box's expected title and labels are known regardless
        // of earlier tests.
        Utility.ProductLongName = "File Sync Administrator";
        Utility.ProductVersion = "1.0.0.0";
        using (Form_main main = OpenMain())
        {
            string[] shown = null;
            WhenShown(f => f is AboutBox, about =>
            {
                shown = new[] { about.Text, Get<Label>(about, "label_productName").Text, Get<Label>(about, "label_version").Text };
                Click(about, "button_ok");
            });
            Click(main, "linkLabel_about");
            Assert.Equal(new[] { "About File Sync", "File Sync Administrator", "Version 1.0.0.0" }, shown);
        }
    }

    [Fact]
    public void ResolveFileConflictsRetriesOrRemovesTheSelectedFile()
    {
        using (Form_main main = OpenMain("conflicts.txt", "/u/a.txt\n/u/b.txt\n"))
        {
            var listed = new List<string>();
            WhenShown(f => f is ResolveConflictsDialog, dialog =>
            {
                ListBox files = Get<ListBox>(dialog, "listBox_conflicts");
                // Remove is clicked first with nothing selected, and the first listing shows both
                // files still there. Retry then takes a.txt off the list and remove takes b.txt.
                Click(dialog, "button_remove");
                foreach (string button in new[] { "button_retry", "button_remove" })
                {
                    listed.Add(string.Join(",", files.Items.Cast<string>()));
                    files.SelectedIndex = 0;
                    Click(dialog, button);
                }
                listed.Add(string.Join(",", files.Items.Cast<string>()));
                Click(dialog, "button_close");
            });
            Click(main, "linkLabel_resolveFileConflicts");
            Assert.Equal(new[] { "/u/a.txt,/u/b.txt", "/u/b.txt", "" }, listed);

            // The resolutions reach the history asynchronously; once two rows are shown, the newer
            // removal of b.txt sits above the retry of a.txt.
            Pump(() => Rows(main).Length == 2);
            Assert.Equal(new[] { string.Format(Resources.str_resolved_conflicted_file_removed, "/u/b.txt"), string.Format(Resources.str_resolved_conflicted_file_retry, "/u/a.txt") },
                Rows(main).Select(row => row.Split('|')[2]));
            ExitFromTray(main);
        }
    }

    [Fact]
    public void ForceResyncAsksAndOnlyYesMakesTheServiceResync()
    {
        using (Form_main main = OpenMain("status.txt", "LastFilename=/u/a.txt\nLastSyncDate=2026-12-12T09:15:00"))
        {
            // No must keep the last filename. After that, Yes answers the confirmation and OK
            // answers the completion message, and the resync clears the last filename.
            Answer("No");
            Click(main, "linkLabel_forceResync");
            Assert.Equal("/u/a.txt", Utility.Host.LastFilename);

            Answer("Yes");
            Func<string> said = Answer("OK");
            Click(main, "linkLabel_forceResync");
            Assert.Equal("", Utility.Host.LastFilename);
            Assert.Equal(Resources.str_resync_complete, said());
        }
    }
}
