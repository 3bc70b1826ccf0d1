using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    public partial class frmMergeSelect : Form
    {
        /// <summary>
        /// The tag the others are merged into; one of the tags the dialog was given.
        /// </summary>
        public string SelectedTag { get; private set; }

        public frmMergeSelect(List<string> tags)
        {
            InitializeComponent();
            lstTags.Items.AddRange(tags.ToArray());
            if (lstTags.Items.Count > 0)
            {
                lstTags.SelectedIndex = 0;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstTags.SelectedItem != null)
            {
                SelectedTag = (string)lstTags.SelectedItem;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
