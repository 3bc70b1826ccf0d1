/*
 * Modal dialog that asks for a whole number; OK stores it in MetaTitleID and closes with
 * DialogResult.OK, otherwise the dialog stays open.
 */
using System;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    public partial class frmTest : Form
    {
        public int MetaTitleID { get; private set; }

        public frmTest()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int metaTitleID;
            // Empty, non-numeric or out-of-range text fails here with no message shown.
            if (int.TryParse(txtMetaTitleID.Text.Trim(), out metaTitleID))
            {
                MetaTitleID = metaTitleID;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
