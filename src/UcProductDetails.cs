/*
 * A single row of vehicle product-detail inputs: brand, model and other comboboxes, numeric
 * payment boxes and an incentive checkbox. The constructor lays out the designer controls and then
 * wraps each input in a OneControl descriptor held in _controls. Callers get that list through
 * GetControls. NoneBrandControlsEnabled shows, hides and clears the non-brand inputs by matching
 * descriptor names. The Remove button and Brand combobox notify the host through two events, and
 * the host reads the chosen brand back with GetBrandComboItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    public partial class UcProductDetails : UserControl
    {
        #region Events Defined

        /// <summary>
        /// Carries the Index of the row whose Remove button was clicked, so the host knows which
        /// row to drop.
        /// </summary>
        public class RemoveDetailEventArgs : EventArgs
        {
            public int Index { get; set; }

            public RemoveDetailEventArgs(int index)
            {
                Index = index;
            }
        }
        /// <summary>
        /// Raised by RemoveCtlClick through RemoveDetailControl, with this row's current Index.
        /// </summary>
        public event EventHandler<RemoveDetailEventArgs> RemoveDetailControlEvent;

        /// <summary>
        /// Carries no data; a handler reads the new choice by calling GetBrandComboItem on the
        /// sender.
        /// </summary>
        public class BrandComboChangedArgs : EventArgs
        {
            public BrandComboChangedArgs() {}
        }
        /// <summary>
        /// Raised through BrandComboChanged whenever the Brand selection changes, whether the user
        /// or code changed it.
        /// </summary>
        public event EventHandler<BrandComboChangedArgs> BrandComboChangedEvent;

        #endregion

        #region Main

        /// <summary>
        /// Nothing in this control assigns Index; the host sets it, and RemoveCtlClick copies
        /// whatever value it holds at click time.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Stamped as GroupName on every descriptor built in InitCollections.
        /// </summary>
        private const string GROUP_NAME = "gbProductDetails";

        /// <summary>
        /// Base names, without digits or hyphens, of the inputs that NoneBrandControlsEnabled
        /// toggles.
        /// </summary>
        private readonly List<string> _noneBrand = new List<string>();

        public UcProductDetails()
        {
            InitializeComponent();
            // Must follow InitializeComponent: the descriptors read the designer fields' Name and
            // reference the controls, which are still null before that call and would throw.
            InitCollections();

            // These entries match the designer names exactly; Brand, Model, Series, Trim, Fuel and
            // Engine are left out, so NoneBrandControlsEnabled never touches them.
            _noneBrand.Add("RetailType");
            _noneBrand.Add("Down");
            _noneBrand.Add("MonthlyPay");
            _noneBrand.Add("WeeklyPay");
            _noneBrand.Add("Term");
            _noneBrand.Add("Rebate");
            _noneBrand.Add("APR");
            _noneBrand.Add("OtherIncentive");
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Goes through every descriptor and acts only on those whose cleaned name is in
        /// _noneBrand. With enable true, each matching control is shown. With false, each is hidden
        /// and its value reset, so hidden inputs keep no stale data. The labels are shown or hidden
        /// again for each match, which repeats harmlessly.
        /// </summary>
        public void NoneBrandControlsEnabled(bool enable)
        {
            foreach (OneControl oneControl in _controls)
            {
                // Strips digits and hyphens before the lookup, e.g. "MonthlyPay-3" becomes
                // "MonthlyPay" and "APR2" becomes "APR", both of which are found in _noneBrand.
                string controlName = Regex.Replace(oneControl.Name, "[\\d-]", string.Empty);

                if (_noneBrand.Contains(controlName) & enable)
                {
                    oneControl.Control.Show();
                    ShowLabels();
                }
                else if (_noneBrand.Contains(controlName))
                {
                    oneControl.Control.Hide();
                    HideLabels();

                    if (oneControl.ControlType == eControlType.Combobox)
                    {
                        ComboBox comboBox = oneControl.Control as ComboBox;

                        if (comboBox != null)
                        {
                            // An index of -1 leaves the combobox with no selection.
                            comboBox.SelectedIndex = -1;
                        }
                    }
                    else if (oneControl.ControlType == eControlType.NumericTextbox)
                    {
                        ucNumericTextbox numericTextbox = oneControl.Control as ucNumericTextbox;

                        if (numericTextbox != null)
                        {
                            numericTextbox.Text = String.Empty;
                        }
                    }
                    else if (oneControl.ControlType == eControlType.Checkbox)
                    {
                        CheckBox checkBox = oneControl.Control as CheckBox;

                        if (checkBox != null)
                        {
                            checkBox.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the child by its current Name in this control's own Controls and renames it. The
        /// descriptor's Name keeps the value copied in InitCollections. If no direct child has that
        /// name, the indexer returns null and the assignment throws.
        /// </summary>
        public void SetControlName(Control control, string name)
        {
            this.Controls[control.Name].Name = name;
        }

        /// <summary>
        /// Returns the live list rather than a copy, so a caller's changes to it or to its
        /// descriptors affect this control.
        /// </summary>
        public List<OneControl> GetControls()
        {
            return _controls;
        }

        /// <summary>
        /// Replaces the designer's label text beside the Brand combobox.
        /// </summary>
        public void SetBrandLabel(string labelName)
        {
            this.brandLabel.Text = labelName;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Hides the seven labels of the non-brand inputs; OtherIncentive has none because the
        /// checkbox carries its own text.
        /// </summary>
        private void HideLabels()
        {
            this.retailTypeLabel.Hide();
            this.downLabel.Hide();
            this.monthlyPayLabel.Hide();
            this.weeklyPayLabel.Hide();
            this.termLabel.Hide();
            this.rebateLabel.Hide();
            this.aprLabel.Hide();
        }

        /// <summary>
        /// Shows the same seven labels that HideLabels hides.
        /// </summary>
        private void ShowLabels()
        {
            this.retailTypeLabel.Show();
            this.downLabel.Show();
            this.monthlyPayLabel.Show();
            this.weeklyPayLabel.Show();
            this.termLabel.Show();
            this.rebateLabel.Show();
            this.aprLabel.Show();
        }

        #endregion

        #region Events

        /// <summary>
        /// Relays the button click to the host with this row's Index.
        /// </summary>
        private void RemoveCtlClick(object sender, EventArgs e)
        {
            RemoveDetailControl(new RemoveDetailEventArgs(Index));
        }

        /// <summary>
        /// Forwards every Brand selection change to the host as BrandComboChangedEvent.
        /// </summary>
        private void BrandSelectedIndexChanged(object sender, EventArgs e)
        {
            BrandComboChanged(new BrandComboChangedArgs());
        }

        /// <summary>
        /// Returns the selected item text of each descriptor whose Name contains "Brand", with the
        /// last one winning, or "" when nothing is selected. Here only Brand matches; a matching
        /// control that was not a ComboBox would make the cast throw.
        /// </summary>
        public string GetBrandComboItem()
        {
            string s = "";

            foreach (OneControl control in _controls)
            {
                if (control.Name.Contains("Brand"))
                {
                    ComboBox ctl = (ComboBox)control.Control;
                    if (ctl.SelectedIndex > -1)
                        s = ctl.SelectedItem.ToString();
                }
            }

            return s;
        }

        #endregion

        #region Dynamic Form Builder

        /// <summary>
        /// Builds 14 descriptors: seven comboboxes, six numeric textboxes and one checkbox, in the
        /// order that NoneBrandControlsEnabled and GetBrandComboItem iterate them. Only Brand and
        /// Model are required. Digit limits are recorded here as 5/2 for money fields, 3/0 for Term
        /// and 2/2 for APR, while the designer leaves the textboxes' own limits at 0.
        /// </summary>
        private void InitCollections()
        {
            _controls = new List<OneControl>
            {               
                new OneControl
                {
                    // Copies the designer name as it stands now; later renames through
                    // SetControlName do not update it.
                    Name = Brand.Name,
                    GroupName = GROUP_NAME,
                    ControlType = eControlType.Combobox,
                    Control = Brand,
                    IsRequired = true,
                    DatabaseFieldName = "Brand",
                    MaxInputLength = 0,
                    MaxDigitsToLeftOfDecimal = 0,
                    MaxDigitsToRightOfDecimal = 0
                },

                new OneControl
                {                    
                    Name = RetailType.Name,
                    GroupName = GROUP_NAME,
                    ControlType = eControlType.Combobox,
                    Control = RetailType,
                    IsRequired = false,
                    DatabaseFieldName = "Retail Type",
                    MaxInputLength = 0,
                    MaxDigitsToLeftOfDecimal = 0,
                    MaxDigitsToRightOfDecimal = 0
                },
                new OneControl
                {                    
                    Name = Model.Name,
                    GroupName = GROUP_NAME,
                    ControlType = eControlType.Combobox,
                    Control = Model,
                    IsRequired = true,
                    DatabaseFieldName = "Model",
                    MaxInputLength = 0,
                    MaxDigitsToLeftOfDecimal = 0,
                    MaxDigitsToRightOfDecimal = 0
                },
                new OneControl
                {                    
                    Name = Series.Name,
                    GroupName = GROUP_NAME,
                    ControlType = eControlType.Combobox,
                    Control = Series,
                    IsRequired = false,
                    DatabaseFieldName = "Series",
                    MaxInputLength = 0,
                    MaxDigitsToLeftOfDecimal = 0,
                    MaxDigitsToRightOfDecimal = 0
                },
                new OneControl
                {                    
                    Name = Trim.Name,
                    GroupName = GROUP_NAME,
                    ControlType = eControlType.Combobox,
                    Control = Trim,
                    IsRequired = false,
                    DatabaseFieldName = "Trim",
                    MaxInputLength = 0,
                    MaxDigitsToLeftOfDecimal = 0,
                    MaxDigitsToRightOfDecimal = 0
                },
                new OneControl
                {                    
                    Name = Fuel.Name,
                    GroupName = GROUP_NAME,
                    ControlType = eControlType.Combobox,
                    Control = Fuel,
                    IsRequired = false,
                    DatabaseFieldName = "Fuel",
                    MaxInputLength = 0,
                    MaxDigitsToLeftOfDecimal = 0,
                    MaxDigitsToRightOfDecimal = 0
                },
                new OneControl
                {                    
                    Name = Engine.Name,
                    GroupName = GROUP_NAME,
                    ControlType = eControlType.Combobox,
                    Control = Engine,
                    IsRequired = false,
                    DatabaseFieldName = "Engine",
                    MaxInputLength = 0,
                    MaxDigitsToLeftOfDecimal = 0,
                    MaxDigitsToRightOfDecimal = 0
                },
                new OneControl
                {                    
                    Name = Down.Name,
                    GroupName = GROUP_NAME,
                    ControlType = eControlType.NumericTextbox,
                    Control = Down,
                    IsRequired = false,
                    DatabaseFieldName = "Down",
                    MaxInputLength = 0,
                    MaxDigitsToLeftOfDecimal = 5,
                    MaxDigitsToRightOfDecimal = 2
                },
                new OneControl
                {                    
                    Name = MonthlyPay.Name,
                    GroupName = GROUP_NAME,
                    ControlType = eControlType.NumericTextbox,
                    Control = MonthlyPay,
                    IsRequired = false,
                    DatabaseFieldName = "Monthly Pay",
                    MaxInputLength = 0,
                    MaxDigitsToLeftOfDecimal = 5,
                    MaxDigitsToRightOfDecimal = 2
                },
                new OneControl
                {                    
                    Name = WeeklyPay.Name,
                    GroupName = GROUP_NAME,
                    ControlType = eControlType.NumericTextbox,
                    Control = WeeklyPay,
                    IsRequired = false,
                    DatabaseFieldName = "Weekly Pay",
                    MaxInputLength = 0,
                    MaxDigitsToLeftOfDecimal = 5,
                    MaxDigitsToRightOfDecimal = 2
                },
                new OneControl
                {                    
                    Name = Term.Name,
                    GroupName = GROUP_NAME,
                    ControlType = eControlType.NumericTextbox,
                    Control = Term,
                    IsRequired = false,
                    DatabaseFieldName = "Term",
                    MaxInputLength = 0,
                    MaxDigitsToLeftOfDecimal = 3,
                    MaxDigitsToRightOfDecimal = 0
                },
                new OneControl
                {                    
                    Name = Rebate.Name,
                    GroupName = GROUP_NAME,
                    ControlType = eControlType.NumericTextbox,
                    Control = Rebate,
                    IsRequired = false,
                    DatabaseFieldName = "Rebate",
                    MaxInputLength = 0,
                    MaxDigitsToLeftOfDecimal = 5,
                    MaxDigitsToRightOfDecimal = 2
                },
                new OneControl
                {                    
                    Name = APR.Name,
                    GroupName = GROUP_NAME,
                    ControlType = eControlType.NumericTextbox,
                    Control = APR,
                    IsRequired = false,
                    DatabaseFieldName = "APR",
                    MaxInputLength = 0,
                    MaxDigitsToLeftOfDecimal = 2,
                    MaxDigitsToRightOfDecimal = 2
                },
                new OneControl
                {                    
                    Name = OtherIncentive.Name,
                    GroupName = GROUP_NAME,
                    ControlType = eControlType.Checkbox,
                    Control = OtherIncentive,
                    IsRequired = false,
                    DatabaseFieldName = "Other Incentive",
                    MaxInputLength = 0,
                    MaxDigitsToLeftOfDecimal = 0,
                    MaxDigitsToRightOfDecimal = 0
                }
            };
        }

        /// <summary>
        /// Assigned only in InitCollections, which the constructor calls.
        /// </summary>
        private List<OneControl> _controls;

        #endregion

        #region Call Events

        /// <summary>
        /// Copies the delegate to a local before the null check, so the handler is not lost if it
        /// is unsubscribed between the check and the call.
        /// </summary>
        protected virtual void RemoveDetailControl(RemoveDetailEventArgs e)
        {
            EventHandler<RemoveDetailEventArgs> handler = RemoveDetailControlEvent;
            if (null != handler) handler(this, e);
        }

        /// <summary>
        /// Uses the same copy-then-check pattern as RemoveDetailControl.
        /// </summary>
        protected virtual void BrandComboChanged(BrandComboChangedArgs e)
        {
            EventHandler<BrandComboChangedArgs> handler = BrandComboChangedEvent;
            if (null != handler) handler(this, e);
        }
        #endregion
    }
}
