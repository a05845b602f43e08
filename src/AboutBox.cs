/*
 * Replaces the placeholder title, name and version texts that InitializeComponent sets up with the
 * values Program.Main stores in Utility.
 */
using System;
using System.Windows.Forms;
using FileSyncAdministrator.Properties;

namespace FileSyncAdministrator
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            this.Text = String.Format(Resources.str_about_title, Utility.ProductShortName);
            this.label_productName.Text = Utility.ProductLongName;
            this.label_version.Text = String.Format(Resources.str_version, Utility.ProductVersion);
        }
    }
}
