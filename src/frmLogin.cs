/*
 * Collects a user name, password and service URL, prefilling the URL from the WebServiceURL app
 * setting and copying the typed values into public fields on OK.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// Read these public fields after the dialog closes with DialogResult.OK.
        /// </summary>
        public string _username;
        public string _password;
        public string _URL;

        public frmLogin()
        {
            InitializeComponent();
            txtURL.Text = ConfigurationManager.AppSettings["WebServiceURL"];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _username = txtUserName.Text.Trim();
            // The password is kept exactly as typed, while the name and URL are trimmed.
            _password = txtPassword.Text;
            _URL = txtURL.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
