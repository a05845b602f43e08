using System;
using System.Windows.Forms;
using FileSyncAdministrator.Properties;

namespace FileSyncAdministrator
{
    /// <summary>
    /// Asks for the device's activation code until the service accepts one or the user gives up.
    /// </summary>
    public partial class ActivateDeviceDialog : Form
    {
        public ActivateDeviceDialog()
        {
            InitializeComponent();
        }

        private void button_activate_Click(object sender, EventArgs e)
        {
            if (Utility.Host.ActivateDevice(this.textBox_code.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
                MessageBoxEx.Show(this, Resources.str_activation_refused, Utility.ProductShortName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
