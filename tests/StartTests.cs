/*
 * Exercises the program from launch to exit. Each test seeds the store files, registers a callback
 * for a form it expects to appear, then either runs the whole program or opens the main form. It
 * asserts afterwards on the values the callback recorded. The callbacks end the run themselves, by
 * exiting from the tray, cancelling the dialog or writing the stop file. Static state that
 * outlives a single test is set explicitly wherever a test depends on it: the minimize-to-tray
 * hint flag, the saved window settings and the product names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FileSyncAdministrator;
using FileSyncAdministrator.Properties;
using Xunit;
using static Harness;

/// <summary>
/// The program's start, the activation check, the tray and the service's shutdown.
/// </summary>
public class StartTests
{
    [Fact]
    public void StartSetsTheProductAndOpensTheStatusAndOptionsTabsWithTheTrayIcon()
    {
        NewStore("settings.txt", "Authenticated=True");
        string[] tabs = null;
        object[] tray = null;
        // The callback records the tabs and the tray icon, then exits from the tray so the run
        // ends and the recorded values can be asserted after RunProgram.
        WhenShown(f => f is Form_main && f.Visible, main =>
        {
            tabs = Get<TabControl>(main, "tabControl_main").TabPages.Cast<TabPage>().Select(page => page.Text).ToArray();
            NotifyIcon icon = Get<NotifyIcon>(main, "mNotifyIcon");
            tray = new object[] { icon.Visible, icon.Icon != null, icon.Text };
            ExitFromTray(main);
        });
        RunProgram();

        Assert.Equal(new[] { "File Sync", "File Sync Administrator", "1.0.0.0" }, new[] { Utility.ProductShortName, Utility.ProductLongName, Utility.ProductVersion });
        Assert.Equal(new[] { "Status", "Options" }, tabs);
        Assert.Equal(new object[] { true, true, "File Sync" }, tray);
    }

    [Fact]
    public void StartInTheTrayStaysHiddenUntilDoubleClickBalloonClickOrMessage1026()
    {
        NewStore("settings.txt", "Authenticated=True");
        var visible = new List<bool>();
        WhenShown(f => f is Form_main, main =>
        {
            NotifyIcon icon = Get<NotifyIcon>(main, "mNotifyIcon");
            // With /minimized the main form exists but is hidden, so the first recorded value is
            // false.
            visible.Add(main.Visible);
            Call(icon, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            visible.Add(main.Visible);
            // Hiding the form between steps makes each later true come from that step alone and
            // not from an earlier one.
            main.Hide();
            Call(icon, "OnBalloonTipClicked", EventArgs.Empty);
            visible.Add(main.Visible);
            main.Hide();
            // The force-minimized flag is set before message 1026 is sent, so the final true shows
            // the message brings the window up even with that flag on.
            Form_main.mbForceStartMinimized = true;
            Call(main, "WndProc", Message.Create(main.Handle, 1026, IntPtr.Zero, IntPtr.Zero));
            visible.Add(main.Visible);
            ExitFromTray(main);
        });
        RunProgram("/minimized");

        Assert.Equal(new[] { false, true, true, true }, visible);
    }

    [Fact]
    public void ActivationRefusesWrongAndEmptyCodesAndGoesOnWithTheRightOne()
    {
        var refusals = new List<string>();
        WhenShown(f => f is ActivateDeviceDialog, dialog =>
        {
            // Both the empty and the wrong code must each raise a message box. Answer is set
            // before each click and read after it, giving one refusal text per attempt.
            foreach (string code in new[] { "", "WRONG" })
            {
                Get<TextBox>(dialog, "textBox_code").Text = code;
                Func<string> said = Answer("OK");
                Click(dialog, "button_activate");
                refusals.Add(said());
            }
            Get<TextBox>(dialog, "textBox_code").Text = "RIGHT-CODE";
            Click(dialog, "button_activate");
        });
        // The account file holds the code that is accepted. The asserts inside the block rely on
        // the dialog callback having already run while the main form was opening.
        using (Form_main main = OpenMain("settings.txt", "Authenticated=False", "account.txt", "RIGHT-CODE\n"))
        {
            Assert.Equal(new[] { Resources.str_activation_refused, Resources.str_activation_refused }, refusals);
            Assert.True(Utility.Host.IsAuthenticated);
            Assert.Contains("Authenticated=True", File.ReadAllLines(StoreFile("settings.txt")));
            Assert.True(main.Visible);
        }
    }

    [Fact]
    public void LeavingTheActivationUnauthenticatedEndsTheProgram()
    {
        NewStore("settings.txt", "Authenticated=False", "account.txt", "RIGHT-CODE");
        WhenShown(f => f is ActivateDeviceDialog, dialog => Click(dialog, "button_cancel"));
        RunProgram();

        Assert.False(Utility.Host.IsAuthenticated);
    }

    [Fact]
    public void ClosingHidesToTheTrayWithOneHintAndExitSavesTheWindowForTheNextStart()
    {
        // The static hint flag is reset through reflection so the first close in this test is the
        // one that shows the tray hint.
        typeof(Form_main).GetField("mbShownTrayMinimizeHelper", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        Rectangle bounds;
        using (Form_main main = OpenMain())
        {
            NotifyIcon icon = Get<NotifyIcon>(main, "mNotifyIcon");
            main.Bounds = new Rectangle(40, 50, 600, 420);
            bounds = main.Bounds;
            main.Close();
            Assert.False(main.Visible || main.IsDisposed);
            Assert.True(icon.Visible);
            Assert.Equal(string.Format(Resources.str_help_from_tray, "File Sync"), icon.BalloonTipText);

            // Clearing the balloon text before a second close shows the hint is not set again
            // after it has been shown once.
            icon.BalloonTipText = "";
            main.Show();
            main.Close();
            Assert.Equal("", icon.BalloonTipText);

            main.Show();
            ExitFromTray(main);
            Assert.True(main.IsDisposed);
        }

        // Reloading the settings drops in-memory values, so the new form reads the bounds that
        // were saved when the first form exited.
        Settings.Default.Reload();
        using (var next = new Form_main())
        {
            Assert.Equal(bounds, new Rectangle(next.Location, next.Size));
        }
    }

    [Fact]
    public void TheServiceShuttingDownEndsTheProgram()
    {
        NewStore("settings.txt", "Authenticated=True");
        // The stop file is written once the main form is visible. The test passes if the run
        // returns and no main form is left open.
        WhenShown(f => f is Form_main && f.Visible, main => File.WriteAllText(StoreFile("stop"), ""));
        RunProgram();

        Assert.Empty(Application.OpenForms.OfType<Form_main>());
    }
}
