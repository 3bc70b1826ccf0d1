/*
 * Binds parents from the web service to a combo box, lists the chosen parent's messages and
 * renames a selected message through the service, reloading the list afterwards. Key presses and
 * mouse movement raise eMouseOrKeyActivity for any subscriber.
 */
using JR.Utils.GUI.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    /// <summary>
    /// Lets a manager pick a parent, see its campaign messages and rename one of them.
    /// </summary>
    public partial class frmMessageData : Form
    {
        private clsWebService _wService;

        // called for any mouse movement or key press
        public delegate void dMouseOrKeyActivity();
        public event dMouseOrKeyActivity eMouseOrKeyActivity;

        public frmMessageData(clsWebService wService)
        {
            InitializeComponent();
            _wService = wService;
        }

        private void frmMessageData_Load(object sender, EventArgs e)
        {
            DataSet parents = _wService.Brand_Get_Parents_With_Messages();
            // With a null result or no tables the combo box stays unbound, so GetMessages finds no
            // int value and leaves the list empty.
            if ((parents != null) && (parents.Tables.Count > 0))
            {
                cbParents.DisplayMember = "parentChoice";
                cbParents.ValueMember = "parentID";
                cbParents.DataSource = parents.Tables[0];
            }
            // Fills the list for whichever parent is selected once binding is done.
            GetMessages();
        }

        private void cbParents_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetMessages();
        }

        private void GetMessages()
        {
            lstMessages.Items.Clear();
            // Only a bound row with an int parentID gives an int here; otherwise the list stays
            // cleared.
            if (cbParents.SelectedValue is int)
            {
                DataSet messages = _wService.Brand_Get_Messages_For_Parent((int)cbParents.SelectedValue);
                if ((messages != null) && (messages.Tables.Count > 0))
                {
                    foreach (DataRow row in messages.Tables[0].Rows)
                    {
                        lstMessages.Items.Add((string)row["message"]);
                    }
                }
            }
        }

        private void lstMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected SelectedItem is null, which leaves the text box empty.
            txtNewMessage.Text = (string)lstMessages.SelectedItem;
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            string oldMessage = (string)lstMessages.SelectedItem;
            string newMessage = txtNewMessage.Text.Trim();
            // A rename is skipped when the trimmed new name equals the old one; for example,
            // "Spring" renamed to " Spring " is trimmed to "Spring" and ignored.
            if ((oldMessage != null) && !string.IsNullOrWhiteSpace(newMessage) && (oldMessage != newMessage))
            {
                try
                {
                    _wService.Brand_Update_Messages(oldMessage, newMessage);
                }
                catch (Exception)
                {
                    // The exception is discarded; the text shown comes from
                    // clsWebService.LastError.
                    FlexibleMessageBox.Show(this, clsWebService.LastError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Reloads whether or not the update failed, so the list shows what the service now
                // returns.
                GetMessages();
            }
        }

        /// <summary>
        /// KeyPreview is on, so this runs even when a child control has focus.
        /// </summary>
        private void frmMessageData_KeyDown(object sender, KeyEventArgs e)
        {
            FireMouseOrKeyActivityEvent();
        }

        /// <summary>
        /// MouseMove fires only over the form's own surface, not over its child controls.
        /// </summary>
        private void frmMessageData_MouseMove(object sender, MouseEventArgs e)
        {
            FireMouseOrKeyActivityEvent();
        }

        private void FireMouseOrKeyActivityEvent()
        {
            // The event is null with no subscribers, so it is checked before raising.
            if (eMouseOrKeyActivity != null)
            {
                eMouseOrKeyActivity();
            }
        }
    }
}
