using System;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    public partial class EnterTagName : Form
    {
        /// <summary>
        /// The name as typed, untrimmed; read it after the dialog closes with DialogResult.OK.
        /// </summary>
        public string _newName;

        public EnterTagName()
        {
            InitializeComponent();
        }

        public EnterTagName(string oldName) : this()
        {
            txtName.Text = oldName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _newName = txtName.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
