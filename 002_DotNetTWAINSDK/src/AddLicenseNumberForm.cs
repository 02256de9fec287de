using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DotNetTWAINSDK
{
    /// <summary>
    /// Dialog for entering license keys. Several keys are separated with ';'. OK closes it with
    /// DialogResult.OK and the entered keys in LicenseNos; Cancel leaves LicenseNos null.
    /// </summary>
    public class AddLicenseNumberForm : Form
    {
        private Label lbLicenseNos;
        private TextBox tbLicenseNos;
        private Button btnOK;
        private Button btnCancel;

        public AddLicenseNumberForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The keys entered, trimmed, with empty entries left out.
        /// </summary>
        public List<string> LicenseNos { get; private set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            LicenseNos = new List<string>();
            foreach (string strSer in tbLicenseNos.Text.Split(';'))
            {
                if (strSer.Trim().Length > 0)
                {
                    LicenseNos.Add(strSer.Trim());
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lbLicenseNos = new Label();
            this.tbLicenseNos = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lbLicenseNos
            // 
            this.lbLicenseNos.AutoSize = true;
            this.lbLicenseNos.Location = new Point(12, 15);
            this.lbLicenseNos.Name = "lbLicenseNos";
            this.lbLicenseNos.Text = "License key(s), separated with \";\":";
            // 
            // tbLicenseNos
            // 
            this.tbLicenseNos.Location = new Point(12, 38);
            this.tbLicenseNos.Name = "tbLicenseNos";
            this.tbLicenseNos.Size = new Size(460, 20);
            this.tbLicenseNos.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(316, 72);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(397, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // AddLicenseNumberForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(484, 107);
            this.Controls.Add(this.lbLicenseNos);
            this.Controls.Add(this.tbLicenseNos);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddLicenseNumberForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add License Key";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
