// Stand-in for the spot-title picklist, the COM components PICKLISTFORSPOTSSOAPLib and PICKLISTLib
// (outside programs that can't be had here). EditElement asks the user for the account to title
// the spot to and hands it back as a fully titled spot, or reports a cancel.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PICKLISTLib
{
    public enum StatusTypesEnum
    {
        IAircheckPickList_StatusTypeClose,
        IAircheckPickList_StatusTypeCancel,
        IAircheckPickList_StatusTypeCompletelyUnknown,
        IAircheckPickList_StatusTypeFullyTitledSpot,
        IAircheckPickList_StatusTypeJunk,
        IAircheckPickList_StatusTypeUntitledProgramming
    }
}

namespace PICKLISTFORSPOTSSOAPLib
{
    public class SpotsInterfaceSoap
    {
        private IntPtr _owner;

        public string wsUserName { get; set; }
        public string wsPassword { get; set; }
        public string wsSite { get; set; }
        public bool EnableTitleCreation { get; set; }
        public bool ClassCreationRights { get; set; }

        public void InitParameter(string userName, int hwnd)
        {
            _owner = new IntPtr(hwnd);
        }

        public int EditElement(int accountID, out PICKLISTLib.StatusTypesEnum status)
        {
            status = PICKLISTLib.StatusTypesEnum.IAircheckPickList_StatusTypeCancel;
            using (var form = new Form())
            {
                var label = new Label { Text = "Account ID to title the spot to:", Location = new Point(12, 15), AutoSize = true };
                var text = new TextBox { Text = accountID.ToString(), Location = new Point(12, 40), Width = 260 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(116, 75) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 75) };
                form.Text = "Spot Title";
                form.ClientSize = new Size(284, 110);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.AddRange(new Control[] { label, text, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                int newAccountID;
                if ((form.ShowDialog(Control.FromHandle(_owner)) == DialogResult.OK) && int.TryParse(text.Text.Trim(), out newAccountID))
                {
                    status = PICKLISTLib.StatusTypesEnum.IAircheckPickList_StatusTypeFullyTitledSpot;
                    return newAccountID;
                }
            }
            return 0;
        }
    }
}
