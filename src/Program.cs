/*
 * Starts the program: it copies the assembly's product, title and version into Utility, creates
 * the FSHMaster host that windows reach through Utility.Host, then runs Form_main's message loop
 * until that form closes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using FSHServeLib;

namespace FileSyncAdministrator
{
    static class Program
    {
        /// <summary>
        /// Starts the administrator window on the service; "/minimized" starts it in the tray.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Assembly assembly = Assembly.GetExecutingAssembly();
            Utility.ProductShortName = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            Utility.ProductLongName = assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title;
            Utility.ProductVersion = assembly.GetName().Version.ToString();
            Utility.Host = new FSHMaster();

            // This is set before Form_main is built; IndexOf matches the whole argument
            // case-sensitively, so "/Minimized" does not count.
            Form_main.mbForceStartMinimized = Array.IndexOf(args, "/minimized") >= 0;
            Application.Run(new Form_main());
        }
    }
}
