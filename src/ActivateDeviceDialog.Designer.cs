namespace FileSyncAdministrator
{
    partial class ActivateDeviceDialog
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
            this.label_code = new System.Windows.Forms.Label();
            this.textBox_code = new System.Windows.Forms.TextBox();
            this.button_activate = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_code
            // 
            this.label_code.AutoSize = true;
            this.label_code.Location = new System.Drawing.Point(12, 15);
            this.label_code.Name = "label_code";
            this.label_code.Size = new System.Drawing.Size(262, 13);
            this.label_code.TabIndex = 0;
            this.label_code.Text = "This device is not activated. Enter its activation code:";
            // 
            // textBox_code
            // 
            this.textBox_code.Location = new System.Drawing.Point(15, 38);
            this.textBox_code.Name = "textBox_code";
            this.textBox_code.Size = new System.Drawing.Size(317, 20);
            this.textBox_code.TabIndex = 1;
            // 
            // button_activate
            // 
            this.button_activate.Location = new System.Drawing.Point(176, 72);
            this.button_activate.Name = "button_activate";
            this.button_activate.Size = new System.Drawing.Size(75, 23);
            this.button_activate.TabIndex = 2;
            this.button_activate.Text = "Activate";
            this.button_activate.UseVisualStyleBackColor = true;
            this.button_activate.Click += new System.EventHandler(this.button_activate_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(257, 72);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 3;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // ActivateDeviceDialog
            // 
            this.AcceptButton = this.button_activate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(344, 107);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_activate);
            this.Controls.Add(this.textBox_code);
            this.Controls.Add(this.label_code);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivateDeviceDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Activate device";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_code;
        private System.Windows.Forms.TextBox textBox_code;
        private System.Windows.Forms.Button button_activate;
        private System.Windows.Forms.Button button_cancel;
    }
}
