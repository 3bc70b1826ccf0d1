/*
 * Modal dialog that collects the session mode, the mediaset and the titling tier. The caller
 * passes a DataSet whose first table lists the mediasets, and a clsUserInfo whose flags decide
 * which modes are offered. Load binds the combo box and enables the mode buttons. OK checks that a
 * mediaset is chosen, fills the public fields from the controls and sets DialogResult, after which
 * the caller reads those fields.
 */
using JR.Utils.GUI.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    public partial class frmSessionParameters : Form
    {
        /// <summary>
        /// Results for the caller. The constructor's values stand until OK succeeds, and _modeName
        /// and _mediaset_name stay null until then.
        /// </summary>
        public eSessionMode  _mode;
        public string        _modeName;
        public int           _mediaset_id;
        public string        _mediaset_name;
        public int           _titlingTierID;

        private DataSet      _dsMediasets;
        private clsUserInfo  _userInfo;
        
        public frmSessionParameters(DataSet dsMediasets, clsUserInfo userInfo)
        {
            InitializeComponent();

            _dsMediasets = dsMediasets;
            _userInfo = userInfo;

            _mode = eSessionMode.Titling;
            _mediaset_id = 0;
            _titlingTierID = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Through the ValueMember binding, SelectedValue holds the chosen row's mediaset_id.
            // With nothing chosen it is not an int, so the dialog stays open.
            if (!(cbMediasets.SelectedValue is int))
            {
                FlexibleMessageBox.Show(this, "Select a mediaset.");
                return;
            }
            GetMode();
            _mediaset_id = (int)cbMediasets.SelectedValue;
            _mediaset_name = "Mediaset: " + cbMediasets.Text;
            _titlingTierID = GetTitlingTier();
            // When the form is shown with ShowDialog, setting DialogResult closes it.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void GetMode()
        {
            // If no button is checked, the fields keep their earlier values, but Load disables OK
            // in that case.
            if (rbTitling.Checked)
            {
                _mode = eSessionMode.Titling;
                _modeName = "Mode: Creative Titling";
            }
            else if (rbVerify.Checked)
            {
                _mode = eSessionMode.Verify;
                _modeName = "Mode: Creative Verify";
            }
            else if (rbBrandIdentification.Checked)
            {
                _mode = eSessionMode.BrandIdentification;
                _modeName = "Mode: Brand Identification";
            }
            else if (rbDrataVia.Checked)
            {
                _mode = eSessionMode.DrataVia;
                _modeName = "Mode: DrataVia";
            }
            else if (rbBrandIDVerify.Checked)
            {
                _mode = eSessionMode.BrandIDVerify;
                _modeName = "Mode: Brand Identification Verify";
            }

        }

        private void frmSessionParameters_Load(object sender, EventArgs e)
        {
            // The first table must have description and mediaset_id columns.
            cbMediasets.DataSource = _dsMediasets.Tables[0];
            cbMediasets.DisplayMember = "description";
            cbMediasets.ValueMember = "mediaset_id";
            rbTitling.Enabled = _userInfo.EnableCATTitling;
            // Each verify mode needs its base mode's flag plus the verification flag.
            rbVerify.Enabled = _userInfo.EnableCATTitling && _userInfo.EnableCATVerification;
            rbBrandIdentification.Enabled = _userInfo.EnableCATBrandIdentification;
            rbDrataVia.Enabled = _userInfo.EnableCATBrandIdentification;
            rbBrandIDVerify.Enabled = _userInfo.EnableCATBrandIdentification && _userInfo.EnableCATVerification;
            // If neither Titling nor Brand Identification is enabled, no mode can be used, so none
            // is checked and only Cancel is left.
            if (rbTitling.Enabled)
            {
                rbTitling.Checked = true;
            }
            else if (rbBrandIdentification.Enabled)
            {
                rbBrandIdentification.Checked = true;
            }
            else
            {
                rbTitling.Checked = false;
                btnOK.Enabled = false;
            }
        }

        private void rbTitling_CheckedChanged(object sender, EventArgs e)
        {
            // Tiers apply only to titling, so the Category group can be used only while that mode
            // is checked.
            gbCategory.Enabled = rbTitling.Checked;
        }

        private int GetTitlingTier()
        {
            int tier = 0;
            // Any other mode reports tier 0, the same value as All Tiers.
            if (rbTitling.Checked)
            {
                if (rbTier0.Checked)
                {
                    tier = 0;
                }
                else if (rbTier1.Checked)
                {
                    tier = 1;
                }
                else if (rbTier2.Checked)
                {
                    tier = 2;
                }
                else if (rbTier3.Checked)
                {
                    tier = 3;
                }
            }
            return tier;
        }

    }
}
