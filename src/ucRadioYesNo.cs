/*
 * A Yes/No pair of radio buttons that caches whether either is checked and whether Yes is. Both
 * CheckedChanged handlers call SaveState, which refreshes the cache and raises eSelectionChanged
 * only when it changes. SelectRadioButton checks a button from code and goes through the same
 * path. Before any choice, both flags read false.
 */
using System;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    public partial class ucRadioYesNo : UserControl
    {
        #region Members

        private bool _isAnyButtonChecked;
        public bool IsAnyButtonChecked
        {
            get
            {
                return _isAnyButtonChecked;
            }
        }

        private bool _isYesChecked;
        public bool IsYesChecked
        {
            get
            {
                return _isYesChecked;
            }
        }

        #endregion

        #region Events

        public delegate void dSelectionChanged(ucRadioYesNo control);
        public event dSelectionChanged eSelectionChanged;

        #endregion

        #region Main

        public ucRadioYesNo()
        {
            InitializeComponent();

            _isAnyButtonChecked = false;
            _isYesChecked = false;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Checking one button lets the radio group uncheck the other; the resulting CheckedChanged
        /// calls update the cached flags.
        /// </summary>
        public void SelectRadioButton(bool yesButton)
        {
            if (yesButton)
            {
                rbYes.Checked = true;
            }
            else
            {
                rbNo.Checked = true;
            }
        }

        #endregion

        #region Private Methods

        private void rbYes_CheckedChanged(object sender, EventArgs e)
        {
            SaveState();
        }

        private void rbNo_CheckedChanged(object sender, EventArgs e)
        {
            SaveState();
        }

        private void SaveState()
        {
            bool oneChecked = rbYes.Checked || rbNo.Checked;
            bool yesChecked = rbYes.Checked;

            // Raises the event only when the cached pair differs, so a CheckedChanged that leaves
            // the pair as already saved produces no event.
            if (oneChecked != _isAnyButtonChecked || yesChecked != _isYesChecked)
            {
                _isAnyButtonChecked = oneChecked;
                _isYesChecked = yesChecked;
                FireSelectionChangedEvent(this);
            }
        }

        private void FireSelectionChangedEvent(ucRadioYesNo control)
        {
            // When no handler is attached, the change is only cached.
            if (eSelectionChanged != null)
                eSelectionChanged(control);
        }

        #endregion
    }
}
