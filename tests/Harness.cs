using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FileSyncAdministrator;
using FSHServeLib;

/// <summary>
/// Drives the program as a user does: a store for the service stand-in, the program's own start or
/// its main window, and clicks on its controls and on the dialogs it opens.
/// </summary>
static class Harness
{
    public static string Store;

    // A new store folder with the given files (name, text, name, text ...) for the next FSHMaster.
    public static void NewStore(params string[] files)
    {
        Store = Path.Combine(Path.GetTempPath(), "fsh-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Store);
        for (int i = 0; i < files.Length; i += 2)
            File.WriteAllText(StoreFile(files[i]), files[i + 1]);
        Environment.SetEnvironmentVariable("FSHSERVE_HOME", Store);
    }

    public static string StoreFile(string name)
    {
        return Path.Combine(Store, name);
    }

    // history.txt lines from "Id Date Type EventId [string]" with the ENT_/ENID_ prefixes left out
    public static string Events(params string[] events)
    {
        return string.Concat(events.Select(ev =>
        {
            string[] f = ev.Split(new[] { ' ' }, 5);
            return string.Join("\t", new[] { f[0], f[1], "ENT_" + f[2], "ENID_" + f[3] }.Concat(f.Skip(4))) + "\n";
        }));
    }

    // The program's start, with its message loop, until the program ends.
    public static void RunProgram(params string[] args)
    {
        typeof(Form_main).Assembly.EntryPoint.Invoke(null, new object[] { args });
    }

    // The main window on an authenticated service whose store holds the given files, shown.
    public static Form_main OpenMain(params string[] files)
    {
        NewStore(new[] { "settings.txt", "Authenticated=True" }.Concat(files).ToArray());
        Utility.ProductShortName = "File Sync";
        Utility.Host = new FSHMaster();
        var form = new Form_main();
        form.Show();
        Pump(() => false, 300);
        return form;
    }

    public static void Pump(Func<bool> until, int milliseconds = 8000)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!until() && watch.ElapsedMilliseconds < milliseconds)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    // Once a form that matches is open (a dialog or message box), act on it, once. Idle rather than a
    // timer: Mono's timers wait until the main form has been shown.
    public static void WhenShown(Func<Form, bool> match, Action<Form> act)
    {
        EventHandler idle = null;
        idle = delegate
        {
            Form form = Application.OpenForms.Cast<Form>().Concat(new[] { RunningForm() }).LastOrDefault(f => f != null && f.IsHandleCreated && match(f));
            if (form == null)
                return;
            Application.Idle -= idle;
            act(form);
        };
        Application.Idle += idle;
    }

    // The form that the program's message loop runs: Mono lists a form in OpenForms only once shown.
    static Form RunningForm()
    {
        Type thread = typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic);
        object current = thread.GetProperty("Current", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        var context = (ApplicationContext)thread.GetProperty("Context", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(current);
        return context == null ? null : context.MainForm;
    }

    // Answers the next message box with the button of that text; returns what it said.
    public static Func<string> Answer(string button)
    {
        string said = null;
        WhenShown(f => f.GetType().Name == "MessageBoxForm" && f.Controls.OfType<Button>().Any(b => b.Text == button), box =>
        {
            said = Get<string>(box, "msgbox_text");
            box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        });
        return () => said;
    }

    public static void ExitFromTray(Form form)
    {
        Get<ContextMenu>(form, "mContextMenu").MenuItems[0].PerformClick();
    }

    public static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    public static void Click(object owner, string field)
    {
        object control = Get<object>(owner, field);
        if (control is Button)
            ((Button)control).PerformClick();
        else if (control is LinkLabel)
            Call(control, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(((LinkLabel)control).Links[0]));
        else
            Call(control, "OnClick", EventArgs.Empty);
    }

    public static void Call(object owner, string method, params object[] args)
    {
        owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
            .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(owner, args);
    }

    // The status list's rows as "date|type|description".
    public static string[] Rows(Form_main form)
    {
        return Get<ListView>(form, "listView_status").Items.Cast<ListViewItem>()
            .Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
    }
}
