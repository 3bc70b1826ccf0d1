/*
 * Runs a modal data-entry form where a user titles or verifies one creative, using header fields,
 * one to three product panels and three tag lists. The constructor registers every input in
 * _myControls, fills the cascading combo boxes and loads saved values, and sets _initialized last.
 * After that, each field handler stores the control's NewValue, calls FieldChanged and re-runs
 * EnableSaveButtons; FieldChanged can switch a verifier's form to Titling. The Save and Verify
 * buttons check the funding source against the account's class, fill DataChangesTable and
 * AttributeChangesTable, and close with OK. Skip, Reset and Switch ACID close with Cancel and only
 * set flags for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JR.Utils.GUI.Forms;

namespace CreativeAttributesDiscovery
{
    public partial class frmAutomotive : Form
    {
        #region Private Data Members

        /// <summary>
        /// Layout ID passed to every clsFormChoices lookup, so it selects the control order, the
        /// cascade rules and the choice lists this form uses.
        /// </summary>
        private int _layoutID;
        /// <summary>
        /// Choice lists and source-to-target cascade rules for the layout; queried whenever a combo
        /// box is filled, refilled or searched.
        /// </summary>
        private clsFormChoices _formChoices;
        /// <summary>
        /// The creative being edited: source of initial field values and tags. It is updated in
        /// place when a funding-source conflict leads to retitling.
        /// </summary>
        private clsCreatives  _creatives;
        private clsUserInfo _userInfo;
        /// <summary>
        /// Every tracked input, keyed by control name. Header controls keep plain names with
        /// FormNumber 0. Product panel controls carry their zero-based panel Index as a suffix and
        /// have FormNumber Index + 1. The name parsing elsewhere strips every digit and hyphen, so
        /// a base name comes back intact only when the suffix holds the name's only digits.
        /// </summary>
        private Dictionary<string, clsFormControl> _myControls;
        private bool _managerReviewNeeded;
        /// <summary>
        /// Tool tip text for a few tag names; LoadTags looks each one up by the tag's exact text.
        /// </summary>
        private Dictionary<string, string> _tagToolTips;
        /// <summary>
        /// True when the form was opened from a search. ButtonSetUp and EnableSaveButtons then keep
        /// the Next buttons disabled.
        /// </summary>
        private bool _isSearching;
        /// <summary>
        /// False until the constructor finishes. FieldChanged ignores events while it is false, so
        /// values loaded during setup do not count as edits and do not switch Verify mode to
        /// Titling.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Whether the creative was already verified. EnableSaveButtons keeps Verify &amp; Stop
        /// disabled while it is true.
        /// </summary>
        private bool _dataVerified;
        /// <summary>
        /// Enables the Switch ACID button in ButtonSetUp.
        /// </summary>
        private bool _useProxy;
        private eUserRole _userRole;
        private int _numSelectedMandatory;
        /// <summary>
        /// Per-tag record of renames, deletions and list moves. FillAttributeChangesTable turns
        /// only the changed entries into rows.
        /// </summary>
        private clsAttributeChanges _attributeChanges;
        /// <summary>
        /// Service used to log each button press, check the funding source and retitle.
        /// </summary>
        private clsWebService _wService;
        private frmMain _parentForm;
        /// <summary>
        /// Upper-cased names of every tag seen, so the duplicate-name checks of all three tag lists
        /// ignore case.
        /// </summary>
        private HashSet<string> _tagNames;
        /// <summary>
        /// Picklist component configured in the constructor from the user's credentials;
        /// IsFundingSourceOKForClass opens its editor when a conflict is found.
        /// </summary>
        private PICKLISTFORSPOTSSOAPLib.SpotsInterfaceSoap _picklist;

        /// <summary>
        /// Names of controls edited since loading. When Escape restores values until this set is
        /// empty again, a verifier's form returns to Verify mode.
        /// </summary>
        private HashSet<string> _controlsWithChanges;
        #endregion  // Private data members

        #region Properties

        /// <summary>
        /// Read by the caller after the form closes: true when it should move on to the next
        /// creative.
        /// </summary>
        public bool ProcessNext { get; private set; }
        /// <summary>
        /// Passed to each added product panel's NoneBrandControlsEnabled; the constructor sets it
        /// to true.
        /// </summary>
        private bool EnableControl { get; set; }

        /// <summary>
        /// Current mode. It starts as the login mode and switches from Verify to Titling on the
        /// first user edit after setup.
        /// </summary>
        public eSessionMode SessionMode { get; private set; }

        /// <summary>
        /// Mode the form was opened in. Only the constructor sets it, so it still shows that the
        /// user is verifying after SessionMode has changed.
        /// </summary>
        public eSessionMode LoginSessionMode { get; private set; }

        /// <summary>
        /// Set by Switch ACID so the caller changes the aircheck ID instead of advancing.
        /// </summary>
        public bool ChangeAircheckID { get; private set; }

        /// <summary>
        /// Set by Reset so the caller reopens the same aircheck ID.
        /// </summary>
        public bool ReOpenSameAircheckID { get; private set; }

        public Dictionary<string, clsFormControl> MyControls
        {
            get
            {
                return _myControls;
            }
        }

        /// <summary>
        /// Rows of formNumber, fieldName and fieldValue, built on save for the caller to persist.
        /// </summary>
        public DataTable DataChangesTable { get; private set; }

        /// <summary>
        /// Tag rename, delete and move rows, built on save. UpdateTagsForGroup sends this table to
        /// the service.
        /// </summary>
        public DataTable AttributeChangesTable { get; private set; }

        public bool ManagerReviewNeeded
        {
            get
            {
                return _managerReviewNeeded;
            }
        }

        /// <summary>
        /// Upper bound on product panels; AddProductDetailClick ignores clicks once this many
        /// exist.
        /// </summary>
        const int PRODUCT_DETAIL_CONTROL_MAX = 3;

        #endregion  // Properties

        #region Events

        /// <summary>
        /// Playback command raised by the keyboard shortcuts in ProcessCmdKey. Each shortcut sets
        /// one flag or a nonzero seconds offset; negative offsets move back.
        /// </summary>
        public delegate void dAudioPlayback(bool pausePlay, bool continuePlay, bool goToStart, bool goToEnd, int movePlaybackSeconds, bool goBeforeStart, bool goAfterEnd);

        /// <summary>
        /// Raised on any key press or mouse movement over the form, so the listener can track user
        /// activity.
        /// </summary>
        public delegate void dMouseOrKeyActivity();

        public event dAudioPlayback eAudioPlayback;

        public event dMouseOrKeyActivity eMouseOrKeyActivity;

        #endregion  // Events

        #region Public Methods

        /// <summary>
        /// Builds only the designer layout. None of the data fields are set, so the data-driven
        /// handlers need the full constructor.
        /// </summary>
        public frmAutomotive()
        {
            InitializeComponent();

            Controls["gbBasicDetails"].Controls["CreativeTitle"].Text = "Kilroy was here";
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="layoutID">ID of form layout</param>
        /// <param name="formChoices">Pulldown values for the form</param>
        /// <param name="creatives">Current creative data</param>
        /// <param name="sessionMode">Current mode of the form Titling or Verify</param>
        /// <param name="userInfo">Current user info</param>
        /// <param name="isSearching">Whether we are searching currently</param>
        /// <param name="dataVerified">Is current creative verified</param>
        /// <param name="useProxy">whether we are using a proxy</param>
        /// <param name="userRole">Current user role</param>
        /// <param name="wService">Our webservice</param>
        /// <param name="parentForm">Reference to frmMain</param>
        public frmAutomotive(int layoutID, clsFormChoices formChoices, clsCreatives creatives, eSessionMode sessionMode, clsUserInfo userInfo,
                             bool isSearching, bool dataVerified, bool useProxy, eUserRole userRole, 
                             clsWebService wService, frmMain parentForm)
        {
            // Setup order matters. The first panel's controls are registered before extra panels
            // are added, and each added panel registers itself. Choices and saved values are
            // loaded only once all panels exist. _initialized is set last, so the change events
            // raised while values load are ignored by FieldChanged.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                InitializeComponent();

                _layoutID = layoutID;
                _formChoices = formChoices;
                _creatives = creatives;
                SessionMode = sessionMode;                                      // this may change in this form
                LoginSessionMode = sessionMode;                                 // do not change this
                _userInfo = userInfo;
                _myControls = new Dictionary<string, clsFormControl>();
                _managerReviewNeeded = false;
                _tagToolTips = new Dictionary<string, string>();
                _productDetailsControls = new List<UcProductDetails>();
                _isSearching = isSearching;
                _initialized = false;
                _dataVerified = dataVerified;
                _useProxy = useProxy;
                _userRole = userRole;
                _numSelectedMandatory = 0;
                _attributeChanges = new clsAttributeChanges();
                _tagNames = new HashSet<string>();
                _controlsWithChanges = new HashSet<string>();
                _wService = wService;
                _parentForm = parentForm;

                ChangeAircheckID = false;

                // The designer's first panel becomes entry 0 of the panel list.
                // RemoveProductDetailControlButtonClicked never removes the last entry, so the
                // list always holds at least one panel.
                _productDetailsControls.Add(firstProductDetails);
                _productDetailsControls.Last().Index = _productDetailsControls.Count - 1;
                _productDetailsControls.Last().RemoveDetailControlEvent += RemoveProductDetailControlButtonClicked;
                _productDetailsControls.Last().BrandComboChangedEvent += BrandComboChange;

                // Create dialog descriptor class
                _picklist = new PICKLISTFORSPOTSSOAPLib.SpotsInterfaceSoap();

                // The picklist signs in with the current user's name, password and site, and is
                // given this form's window handle.
                _picklist.wsUserName = _userInfo.UserName;
                _picklist.wsPassword = _userInfo.Password;
                _picklist.wsSite = _userInfo.URL;
                _picklist.EnableTitleCreation = _userInfo.EnableSpotTitleCreation;
                _picklist.ClassCreationRights = _userInfo.EnableCleanupTitles;
                _picklist.InitParameter(_userInfo.UserName, this.Handle.ToInt32());

                EnableControl = true;
                // Registers the header controls and the first panel's controls. This must come
                // before AddProductDetailsIfNeeded, because the EnableSaveButtons call made for
                // each added panel reads the Campaign entry.
                FillControlCollection(_myControls);

                FillTagToolTips(_tagToolTips);

                // Adds panels until their count matches the creative's highest form number, so
                // each saved product has a panel before values are loaded.
                this.AddProductDetailsIfNeeded();
                // Fills combo choices and loads saved values into every registered control,
                // including those of the panels just added.
                FillControls(layoutID, _myControls, _formChoices, _creatives);

                // Both tables start empty. They are filled only when a save passes the
                // funding-source check.
                DataChangesTable = CreateDataSetForDataChanges();
                AttributeChangesTable = CreateDataTableForAttributeChanges();

                // The tag lists get the user's real role here, replacing the role set in the
                // designer.
                ucTagsMandatory.UserRole = _userRole;
                ucTagsOptional.UserRole = _userRole;
                ucTagsNew.UserRole = _userRole;

                LoadTags();

                // Enables buttons for the opening mode; EnableSaveButtons then narrows the Save or
                // Verify buttons by the required-field rules.
                ButtonSetUp(dataVerified);

                EnableSaveButtons();

                SizeFormForSmallScreen();

                ShowTitler();

                _initialized = true;
            }
            catch (Exception ex)
            {
               // An exception during setup is shown and rethrown, so the caller reports it and the
               // form does not open with only part of its setup done.
               JR.Utils.GUI.Forms.FlexibleMessageBox.Show(this, string.Format("Error on initialization of Automotive form: {0}", ex.Message));
               throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets button states from the modes and flags only, not from field contents. Titling
        /// enables the Save buttons and disables Verify; Verify does the reverse. A search disables
        /// the Next buttons. Reset is enabled only for a verifier whose edits have switched the
        /// form to Titling. Switch ACID is enabled only when a proxy is in use.
        /// </summary>
        private void ButtonSetUp(bool dataVerified)
        {
            btnSkipStop.Enabled = true;

            switch (SessionMode)
            {
                case eSessionMode.Titling:
                    btnSaveStop.Enabled = true;
                    btnVerifyAndNext.Enabled = false;
                    btnVerifyAndStop.Enabled = false;

                    if (_isSearching)
                    {
                        btnSaveNext.Enabled = false;
                        btnSkipNext.Enabled = false;
                    }
                    else
                    {
                        btnSaveNext.Enabled = true;
                        btnSkipNext.Enabled = true;
                    }
                    break;
                case eSessionMode.Verify:
                    btnVerifyAndStop.Enabled = true;
                    btnSaveNext.Enabled = false;
                    btnSaveStop.Enabled = false;

                    if (_isSearching)
                    {
                        btnVerifyAndNext.Enabled = false;
                        btnSkipNext.Enabled = false;
                    }
                    else
                    {
                        btnVerifyAndNext.Enabled = true;
                        btnSkipNext.Enabled = true;
                    }
                    break;
            }

            // A verified creative opened from a search cannot be saved, verified or skipped to the
            // next from here, whatever the mode. Only Skip & Stop, Reset and Switch ACID keep
            // their own rules.
            if (dataVerified && _isSearching)
            {
                btnSaveNext.Enabled = false;
                btnSaveStop.Enabled = false;
                btnVerifyAndNext.Enabled = false;
                btnVerifyAndStop.Enabled = false;
                btnSkipNext.Enabled = false;
            }

            btnReOpenSameAircheckID.Enabled = SessionMode == eSessionMode.Titling && LoginSessionMode == eSessionMode.Verify;
            btnChangeACID.Enabled = _useProxy;
        }

        /// <summary>
        /// Shrinks the form to the primary screen's working area in each dimension separately.
        /// AutoScroll, set in the designer, lets the user reach controls that end up off screen.
        /// For example, a form 900 high on a work area 728 high becomes 728 high and keeps its
        /// width.
        /// </summary>
        private void SizeFormForSmallScreen()
        {
            var r = Screen.PrimaryScreen.WorkingArea;
            int width = this.Width >= r.Width ? r.Width : this.Width;
            int height = this.Height >= r.Height ? r.Height : this.Height;

            this.Size = new System.Drawing.Size(width, height);
        }

        /// <summary>
        /// Shows the titler's name only when the form is not in Titling mode. It is called from the
        /// constructor, so it reflects the opening mode.
        /// </summary>
        private void ShowTitler()
        {
            if (SessionMode == eSessionMode.Titling)
            {
                lblTitler.Visible = false;
                return;
            }

            lblTitler.Visible = true;

            lblTitler.Text = string.Format("Titled by: {0}", _creatives.Titler);
        }

        /// <summary>
        /// Creates entries in the control collection to track the status of each control
        /// </summary>
        /// <param name="cc">Collection of controls</param>
        private void FillControlCollection(Dictionary<string, clsFormControl> cc)
        {
            // A panel's own Retail Type flag starts as required only for a verifier.
            // SetRetailTypeRequired at the end then overrides the registered Required from Message
            // Type. Message Type is still empty at that point, so every Retail Type entry starts
            // as not required.
            bool isVerifyMode = SessionMode == eSessionMode.Verify;

            foreach (var productDetail in _productDetailsControls)
            {
                foreach (var ctl in productDetail.GetControls())
                {
                    // Appends the panel index to both the key and the Windows control name, so
                    // each panel's copy has its own key. With index 0 a base name becomes name0,
                    // stored with FormNumber 1.
                    ctl.Name = string.Format("{0}{1}", ctl.Name, productDetail.Index);
                    ctl.Control.Name = ctl.Name;
                    if (ctl.DatabaseFieldName.Equals("Retail Type"))
                    {
                        ctl.IsRequired = isVerifyMode;
                    }
                    AddOneControlToCollection(ctl.Name, ctl.GroupName, ctl.ControlType, ctl.Control, "", ctl.IsRequired, cc, 
                        ctl.DatabaseFieldName, true, productDetail.Index + 1, ctl.MaxInputLength, ctl.MaxDigitsToLeftOfDecimal,
                        ctl.MaxDigitsToRightOfDecimal);
                }
            }

            // Header controls have no digit suffix and FormNumber 0, which marks them as shared
            // data copied into every product's rows on save. The last three numbers are the
            // maximum input length and the decimal digit limits; a length of 0 leaves MaxLength
            // unchanged.
            AddOneControlToCollection("CreativeTitle", "gbBasicDetails",  eControlType.Textbox,    CreativeTitle,   "", false, cc, "Creative Title", true, 0, 50, 0, 0);
            AddOneControlToCollection("FundingSource", "gbBasicDetails",  eControlType.Combobox,   FundingSource,    "", true,  cc, "Funding Source", true, 0, 0, 0, 0);
            AddOneControlToCollection("Campaign",      "gbMessageDetails", eControlType.EditCombobox, Campaign,      "", false, cc, "Campaign", true, 0, 100, 0, 0);
            AddOneControlToCollection("CampaignHashtag","gbMessageDetails",eControlType.Textbox, CampaignHashtag,    "", false, cc, "Campaign Hashtag", true, 0, 100, 0, 0);
            AddOneControlToCollection("MessageType",   "gbMessageDetails", eControlType.Combobox,   MessageType,     "", true,  cc, "Message Type", true, 0, 0, 0, 0);

            SetRetailTypeRequired();
        }

        /// <summary>
        /// Updates the control name to be used by the database and sets some events
        /// </summary>
        private void AddOneControlToCollection(string name, string parentName, eControlType ctype, Control control, string oldValue, bool required, Dictionary<string, clsFormControl> controlCollection, 
                                               string databaseFieldName, bool saved, int formNumber, int maxInputLength, int maxDigitsToLeftOfDecimal, int maxDigitsToRightOfDecimal)
        {
            // Wraps the control in a clsFormControl and stores it under its name, replacing any
            // entry with that name. It then subscribes the form's change handler for the control
            // type. Text-like types take their current text as NewValue only when it is not blank.
            // Radio and checkbox types get their values later, when loading saved values fires
            // their handlers.
            clsFormControl formControl;

            if (control == null)
            {
                formControl = new clsFormControl(this, name, parentName, ctype, oldValue, required, databaseFieldName, saved, formNumber);
            }
            else
            {
                formControl = new clsFormControl(this, name, parentName, ctype, control, oldValue, required, databaseFieldName, saved, formNumber);
            }

            controlCollection[name] = formControl;
            ComboBox cb = null;
            TextBox tb = null;
            bool setNewValue = false;
            string newValue = null;

            switch (ctype)
            {
                case eControlType.Combobox:
                    cb = formControl.Ctl as ComboBox;
                    cb.SelectedIndexChanged += new EventHandler(formComboBox_SelectedIndexChanged);
                    setNewValue = true;
                    newValue = cb.Text;
                    break;
                // Editable combos also track typing: TextChanged flags free text for manager
                // review, and KeyUp filters the list.
                case eControlType.EditCombobox:
                    cb = formControl.Ctl as ComboBox;
                    cb.SelectedIndexChanged += new EventHandler(formComboBox_SelectedIndexChanged);
                    cb.TextChanged += new EventHandler(formComboBox_TextChanged);
                    cb.KeyUp += new KeyEventHandler(editComboBox_KeyUp);
                    if (maxInputLength > 0)
                    {
                        cb.MaxLength = maxInputLength;
                    }
                    setNewValue = true;
                    newValue = cb.Text;
                    break;
                case eControlType.Textbox:
                    tb = formControl.Ctl as TextBox;
                    tb.TextChanged += new EventHandler(formTextBox_TextChanged);
                    if (maxInputLength > 0)
                    {
                        tb.MaxLength = maxInputLength;
                    }
                    setNewValue = true;
                    newValue = tb.Text;
                    break;
                case eControlType.NumericTextbox:
                    var nt = formControl.Ctl as ucNumericTextbox;
                    nt.TextChanged += new EventHandler(formTextBox_TextChanged);
                    nt.MaxDigitsLeftOfDecimal = maxDigitsToLeftOfDecimal;
                    nt.MaxDigitsRightOfDecimal = maxDigitsToRightOfDecimal;
                    setNewValue = true;
                    newValue = nt.Text;
                    break;
                case eControlType.YesNoRadioButtons:
                    var rb = formControl.Ctl as ucRadioYesNo;
                    rb.eSelectionChanged += new ucRadioYesNo.dSelectionChanged(formRadioYesNo_eSelectionChanged);
                    break;
                case eControlType.Checkbox:
                    var cbox = formControl.Ctl as CheckBox;
                    cbox.CheckedChanged += new EventHandler(frmCheckBox_CheckedChanged);
                    break;
                default:
                    break;
            }

            if (setNewValue && !string.IsNullOrWhiteSpace(newValue))
            {
                formControl.NewValue = newValue;
            }
        }

        /// <summary>
        /// A checked box stores 'Yes' and an unchecked box stores an empty value, matching the
        /// OldValue set by InitializeNonComboboxControls. An unchecked box therefore counts as
        /// missing for required checks and is left out of the saved rows.
        /// </summary>
        private void frmCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var cbox = (CheckBox)sender;

            try
            {
                var ctl = _myControls[cbox.Name];
                if (ctl != null)
                {
                    ctl.NewValue = cbox.Checked ? "Yes" : "";
                    FieldChanged(sender, null);
                    // In Titling mode, two identical product panels also block saving; in Verify
                    // mode only the field checks apply. The other field handlers follow the same
                    // pattern.
                    if (SessionMode == eSessionMode.Titling)
                    {
                        EnableSaveButtons(CompareProductDetails());
                    }
                    else
                    {
                        EnableSaveButtons();
                    }
                }
            }
            catch (Exception ex)
            {
                JR.Utils.GUI.Forms.FlexibleMessageBox.Show(this, string.Format("Error on checkbox change for {0}: {1}", cbox.Name, ex.Message));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Keys must equal the tag text exactly, because LoadTags looks them up by the tag's
        /// TargetValue.
        /// </summary>
        private void FillTagToolTips(Dictionary<string, string> tagToolTips)
        {
            tagToolTips["Testimonial"] = "If more than one talent in the spot vouches for the attributes of the vehicle then select Yes. Otherwise select No.";
            tagToolTips["Spokesperson"] = "If a single talent in the spot vouches for the attributes of the vehicle and is present in the spot for a significant time then select Yes. Otherwise select No.";
            tagToolTips["Dramatization"] = "If the spot has a disclaimer such as \"closed course\", \"Do not attempt\", \"Dramatization. Professional driver on a closed course. Do not attempt.\" or similar language then select Yes. Otherwise select No.";
        }

        /// <summary>
        /// Type-ahead for editable combos. After each key except Escape, the list is rebuilt from
        /// the layout values that contain every typed word, ignoring case, and then dropped open.
        /// For example, 'red ca' splits into RED and CA, which keeps 'Big Red Car' and drops 'Red
        /// Van'. Escape is left alone because the form's KeyDown handler uses it to restore old
        /// values.
        /// </summary>
        private void editComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var cb = (ComboBox)sender;

            try
            {
                if (e.KeyCode != Keys.Escape)
                {
                    // Text and selection are saved first because clearing and refilling Items can
                    // reset both; they are put back afterwards.
                    var curText = cb.Text;
                    var searchText = cb.Text.Trim().ToUpper();
                    // The text is split on single spaces. Doubled spaces produce empty words,
                    // which every value contains, so they do not narrow the list.
                    var searchWords = searchText.Split(' ');

                    int selStart = -1;
                    int selLen = -1;

                    if (!string.IsNullOrWhiteSpace(cb.Text))
                    {
                        selStart = cb.SelectionStart;
                        selLen = cb.SelectionLength;
                    }

                    var allVals = _formChoices.GetTargetValuesForASourceControlValueForLayout(_layoutID, cb.Name, new clsConditionalFields("")).ToArray();
                    var searchVals = string.IsNullOrEmpty(searchText) ? allVals : allVals.Where(s => StringContainsAllWords(s.ToUpper(), searchWords)).ToArray();

                    cb.Items.Clear();

                    // With no matches, a single empty item is added instead of leaving the list
                    // empty. EnableSaveButtons treats a combo with zero items as not applicable,
                    // so the empty item keeps a required field from being skipped.
                    if (searchVals.Length > 0)
                    {
                        cb.Items.AddRange(searchVals);
                        cb.DroppedDown = true;
                    }
                    else
                    {
                        cb.Items.Add("");
                    }

                    // Restoring Text raises TextChanged, which sets the manager-review flag again
                    // for the restored text.
                    cb.Text = curText;

                    if (!string.IsNullOrWhiteSpace(cb.Text) && selStart > -1 && selLen > -1)
                    {
                        cb.Select(selStart, selLen);
                    }
                }
            }
            catch (Exception ex)
            {
                JR.Utils.GUI.Forms.FlexibleMessageBox.Show(this, string.Format("Error in KeyUp handler for {0}: {1}", cb.Name, ex.Message));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// True when s contains each word as a substring, in any order. An empty word array gives
        /// true.
        /// </summary>
        private bool StringContainsAllWords(string s, string[] words)
        {
            return words.All(w => s.Contains(w));
        }

        /// <summary>
        /// For a selection in any registered combo: refill its dependents, store the value, apply
        /// the Message Type rule, then refresh the save buttons.
        /// </summary>
        private void formComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var ctl = (ComboBox)sender;

            try
            {
                GeneralComboboxChangeHandler(ctl);

                MessageTypeComboboxChangeHander(ctl);

                if (SessionMode == eSessionMode.Titling)
                {
                    EnableSaveButtons(CompareProductDetails());
                }
                else 
                {
                    EnableSaveButtons();
                }
            }
            catch (Exception ex)
            {
                JR.Utils.GUI.Forms.FlexibleMessageBox.Show(this, string.Format("Error on selection change for {0}: {1}", ctl.Name, ex.Message));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// FindStringExact ignores case, so typed text that matches an item in any case is not
        /// flagged. Any other text marks the entry for manager review.
        /// </summary>
        private void formComboBox_TextChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var ctl = (ComboBox)sender;

            try
            {
                GeneralComboboxChangeHandler(ctl);

                var formControl = _myControls[ctl.Name];
                if (formControl != null)
                {
                    formControl.NeedsManagerReview = (ctl.FindStringExact(ctl.Text) == -1);
                }

                if (SessionMode == eSessionMode.Titling)
                {
                    EnableSaveButtons(CompareProductDetails());
                }
                else
                {
                    EnableSaveButtons();
                }
            }
            catch (Exception ex)
            {
                JR.Utils.GUI.Forms.FlexibleMessageBox.Show(this, string.Format("Error on text change for {0}: {1}", ctl.Name, ex.Message));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Strips digits and hyphens to get the base name and takes the first run of digits as the
        /// panel index. It then refills each target control of that base name in the same panel.
        /// For example, 'Item1' gives base 'Item' and index 1, so a target 'Detail' is refilled as
        /// 'Detail1'. A header combo has no digits, so its targets keep plain names. The new text
        /// is stored after the refill.
        /// </summary>
        private void GeneralComboboxChangeHandler(ComboBox ctl)
        {
            string baseCtlName = Regex.Replace(ctl.Name, @"[\d-]", string.Empty);
            string tmpIdx = Regex.Match(ctl.Name, @"\d+").Value;
            int? ctlNameNum = null;
            if (tmpIdx != "")
            {
                ctlNameNum = int.Parse(tmpIdx);
            }
            var targetControls = _formChoices.GetTargetControlsForSourceControlForLayout(_layoutID, baseCtlName);
            foreach (var tc in targetControls)
            {
                string newTargetControlNane = ctlNameNum.HasValue ? string.Format("{0}{1}", tc, ctlNameNum) : tc;

                // Passes the base target name as the lookup key and clears the target's own
                // dependents, so one change cascades down the whole chain.
                FillChoicesForOneCombobox(_layoutID, _myControls, _formChoices, newTargetControlNane, _creatives, false, true, tc);
            }

            _myControls[ctl.Name].NewValue = ctl.Text;
            FieldChanged(ctl, null);
        }

        /// <summary>
        /// Only Message Type reaches past this check. Any value other than 'Brand' enables Retail
        /// Type in every panel, and only 'Retail' makes it required, so an empty Message Type
        /// enables Retail Type without requiring it.
        /// </summary>
        private void MessageTypeComboboxChangeHander(ComboBox ctl)
        {
            if (ctl.Name != "MessageType")
            {
                return;
            }

            bool enable = ctl.Text != "Brand";
            EnableRetailType(enable);
            SetRetailTypeRequired();
        }

        private void EnableRetailType(bool enable)
        {
            //need to disable this at this far lower level, since ClearDependentControls 
            //is clearing the list contents that FillChoicesForOneCombobox is filling it with
            foreach (var productDetail in _productDetailsControls)
            {
                foreach (var ctl in productDetail.GetControls())
                {
                    if (ctl.DatabaseFieldName.Equals("Retail Type"))
                    {
                        ComboBox combobox = (ComboBox)ctl.Control;
                        combobox.Enabled = enable;
                        if (!enable)
                        {
                            // Clearing the selection empties the value. Disabled controls are
                            // skipped both by EnableSaveButtons and when save rows are built, so
                            // no Retail Type is saved under Brand.
                            combobox.SelectedIndex = -1;
                        }
                    }
                }
            }
        }

        private void EnableRetailTypeAccordingToMessageType()
        {
            if (_myControls.ContainsKey("MessageType"))
            {
                ComboBox cb = (ComboBox)_myControls["MessageType"].Ctl;
                // When a panel is added, Retail Type follows the Message Type change rule: it is
                // enabled for any Message Type other than "Brand".
                bool enable = cb.Text != "Brand";
                EnableRetailType(enable);
            }
        }

        /// <summary>
        /// Required is set on the registered wrappers, matched by a key that contains 'RetailType',
        /// so every panel's Retail Type is covered at once. Callers run it again after registering
        /// a panel, because a fresh entry carries the panel's own flag.
        /// </summary>
        private void SetRetailTypeRequired()
        {
            if (_myControls.ContainsKey("MessageType"))
            {
                ComboBox cb = (ComboBox)_myControls["MessageType"].Ctl;
                bool required = cb.Text == "Retail";
                var retailTypes = _myControls.Where(clsFormControl => clsFormControl.Key.Contains("RetailType"));
                foreach (var retailType in retailTypes)
                {
                    retailType.Value.Required = required;
                }
            }
        }

        /// <summary>
        /// Recursively empties the item lists of every combo downstream of this one in the same
        /// panel, following the layout's source-to-target map. Only the items are cleared; Text and
        /// NewValue are left as they are. The recursion stops at a control with no targets, so the
        /// map must have no cycles.
        /// </summary>
        private void ClearDependentControls(ComboBox ctl)
        {
            string baseCtlName = Regex.Replace(ctl.Name, @"[\d-]", string.Empty);
            string tmpIdx = Regex.Match(ctl.Name, @"\d+").Value;
            int? ctlNameNum = null;

            if (tmpIdx != "")
            {
                ctlNameNum = int.Parse(tmpIdx);
            }

            var targetControls = _formChoices.GetTargetControlsForSourceControlForLayout(_layoutID, baseCtlName);
            foreach (var tc in targetControls)
            {
                string newTargetControlNane = ctlNameNum.HasValue ? string.Format("{0}{1}", tc, ctlNameNum) : tc;
                if (_myControls.ContainsKey(newTargetControlNane))
                {
                    var targetFormControl = _myControls[newTargetControlNane];
                    if (targetFormControl != null)
                    {
                        var targetCB = targetFormControl.Ctl as ComboBox;
                        if (targetCB != null)
                        {
                            targetCB.Items.Clear();
                            ClearDependentControls(targetCB);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles both plain and numeric text boxes. Text is stored as typed; it is trimmed only
        /// when the save rows are built.
        /// </summary>
        private void formTextBox_TextChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var ctl = (TextBox)sender;

            try
            {
                var formControl = _myControls[ctl.Name];
                if (formControl != null)
                {
                    formControl.NewValue = ctl.Text;
                    FieldChanged(sender, null);

                    if (SessionMode == eSessionMode.Titling)
                    {
                        EnableSaveButtons(CompareProductDetails());
                    }
                    else 
                    {
                        EnableSaveButtons();
                    }
                }
            }
            catch (Exception ex)
            {
                JR.Utils.GUI.Forms.FlexibleMessageBox.Show(this, string.Format("Error on text change for {0}: {1}", ctl.Name, ex.Message));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Radio pairs store 'Yes' or 'No'. InitializeNonComboboxControls reads a saved 'yes' in
        /// any case as Yes and anything else as No.
        /// </summary>
        private void formRadioYesNo_eSelectionChanged(ucRadioYesNo ctl)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                var formControl = _myControls[ctl.Name];
                if (formControl != null)
                {
                    formControl.NewValue = ctl.IsYesChecked ? "Yes" : "No";
                    FieldChanged(ctl, null);
                    if (SessionMode == eSessionMode.Titling)
                    {
                        EnableSaveButtons(CompareProductDetails());
                    }
                    else
                    {
                        EnableSaveButtons();
                    }
                }
            }
            catch (Exception ex)
            {
                JR.Utils.GUI.Forms.FlexibleMessageBox.Show(this, string.Format("Error on selection change for {0}: {1}", ctl.Name, ex.Message));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Stuffs the drop downs, text boxes, and checkboxes with initial values
        /// </summary>
        /// <param name="layoutID">ID of form layout</param>
        /// <param name="cc">Collection of form controls</param>
        /// <param name="formChoices">Contains the verbatum strings used in the word document map</param>
        /// <param name="creatives">Current creative data</param>
        private void FillControls(int layoutID, Dictionary<string, clsFormControl> cc, clsFormChoices formChoices, clsCreatives creatives)
        {
            // Combos are filled first, so that their choices, which can depend on other combos'
            // text, are in place before the remaining controls get their values.
            FillComboboxChoices(layoutID, cc, formChoices, creatives, true);

            InitializeNonComboboxControls(cc, creatives);
        }

        /// <summary>
        /// Fills the combo boxes
        /// </summary>
        /// <param name="layoutID">ID of form layout to use</param>
        /// <param name="cc">Collection of form controls</param>
        /// <param name="formChoices">Contains the verbatum strings used in the word document map</param>
        /// <param name="creatives">Current creative data</param>
        /// <param name="initializeValue">Whether to stuff the value from database field into the combobox or not</param>
        private void FillComboboxChoices(int layoutID, Dictionary<string, clsFormControl> cc, clsFormChoices formChoices, clsCreatives creatives, bool initializeValue)
        {
            // Order matters. Each combo clears its dependents' items before it is filled and reads
            // its sources' current text to pick its choices, so the layout sequence must list
            // sources before targets. Registered controls missing from the sequence are appended
            // at the end.
            var formControlsInOrder = formChoices.GetControlSequenceForLayout(layoutID);

            AddControlsWithoutDatabaseFieldsToFieldList(cc, formControlsInOrder);

            foreach (var ctlName in formControlsInOrder)
            {
                if (cc.ContainsKey(ctlName) == false)
                {
                    continue;
                }

                var formControl = cc[ctlName];
                if (formControl == null)
                {
                    continue;
                }

                if (formControl.CType == eControlType.Combobox || formControl.CType == eControlType.EditCombobox)
                {
                    FillChoicesForOneCombobox(layoutID, cc, formChoices, ctlName, creatives, initializeValue, true, formControl.DatabaseFieldName);
                }
            }
        }

        /// <summary>
        /// Appends each key whose database field name differs from its control name and that is not
        /// already listed. Panel keys carry a digit suffix, so every panel control qualifies.
        /// Header controls qualify when the field name has a space, such as FundingSource and
        /// 'Funding Source'. Campaign, whose field name equals its key, is included only if the
        /// layout lists it. The list passed in is changed in place.
        /// </summary>
        private void AddControlsWithoutDatabaseFieldsToFieldList(Dictionary<string, clsFormControl> cc, List<string> controls)
        {
            // add the controls without a field name, so the target controls can be filled automatically
            foreach (var k in cc.Keys.ToList())
            {
                var control = cc[k];
                if (control.DatabaseFieldName != control.Name && !controls.Contains(k))
                {
                    controls.Add(k);
                }
            }
        }

        /// <summary>
        /// Stuffs all the combo values for a particular combo box
        /// </summary>
        /// <param name="layoutID">Layout ID of current form</param>
        /// <param name="formChoices">Static form choices</param>
        /// <param name="controlName">The combobox we are stuffing</param>
        /// <param name="creatives">Collection of current field values</param>
        /// <param name="initializeValue">Whether to stuff initial value</param>
        private void FillChoicesForOneCombobox(int layoutID, Dictionary<string, clsFormControl> cc, clsFormChoices formChoices, 
                                               string controlName, clsCreatives creatives, bool initializeValue, bool clearDependentControls, string databaseFieldName)
        {
            var ctl = cc[controlName];
            if (ctl == null)
            {
                return;
            }

            if (ctl.CType != eControlType.Combobox && ctl.CType != eControlType.EditCombobox)
            {
                return;
            }

            // Before the choice list is read, each conditional source named by the layout is
            // looked up in the same panel as this combo, and its current text is copied into the
            // condition. For example, filling 'Detail1' with a condition on 'Item' reads the text
            // of 'Item1'. The choices therefore reflect whatever the source shows at this moment.
            var baseCtlName = Regex.Replace(controlName, @"[\d-]", string.Empty);
            string tmpIdx = Regex.Match(controlName, @"\d+").Value;
            int? ctlNameNum = null;

            if (tmpIdx != "")
            {
                ctlNameNum = int.Parse(tmpIdx);
            }

            // see if we have any source controls we need to find values for the conditional field
            var cf = formChoices.GetSourceControlForTargetControlforLayout(layoutID, baseCtlName);
            if (cf != null)
            {
                // go through all our control fields and get their values
                foreach (var cond in cf._conditionalFields)
                {
                    var cfn = cond._conditionalFieldName;
                    if (!string.IsNullOrWhiteSpace(cfn))
                    {
                        var sourceFormControl = ctlNameNum == null ? cc[cfn] : cc[cfn + ctlNameNum.ToString()];
                        if (sourceFormControl != null)
                        {
                            var conditionControl = sourceFormControl.Ctl;
                            if (conditionControl != null)
                            {
                                cond._conditionalFieldValue = conditionControl.Text;
                            }
                        }
                    }
                }
            }

            var cb = ctl.Ctl as ComboBox;
            if (cb != null)
            {
                if (clearDependentControls)
                {
                    ClearDependentControls(cb);
                }
                // Choices come from the layout by database field name and the filled condition,
                // and are mapped to display form when added.
                var targetValues = formChoices.GetTargetValuesForASourceControlValueForLayout(layoutID, databaseFieldName, cf);
                FillChoicesForOneCombobox(cb, targetValues);

                // NewValue is cleared because the items were replaced. When initializeValue is
                // set, assigning Text raises the change handlers, which store the value again if
                // the combo accepts the text.
                ctl.NewValue = "";

                if (initializeValue)
                {
                    var fieldValues = creatives.FieldValues;
                    var formFieldValues = creatives.FormFieldValues;
                    string dbValue = null;
                    bool reviewNeeded = false;

                    // When both collections have the key, the field values win over the form field
                    // values.
                    if (fieldValues.ContainsKey(controlName))
                    {
                        dbValue = fieldValues[controlName].FieldValue;
                        reviewNeeded = fieldValues[controlName].ManagerReviewNeeded;
                    }
                    else if (formFieldValues.ContainsKey(controlName))
                    {
                        dbValue = formFieldValues[controlName].FieldValue;
                        reviewNeeded = formFieldValues[controlName].ManagerReviewNeeded;
                    }

                    if (dbValue != null)
                    {
                        // For Funding Source, a saved tier name is shown as its display name.
                        // OldValue keeps the display form so that Escape can put it back directly.
                        var controlValue = GetControlValueForDataBaseValue(controlName, dbValue);
                        cb.Text = controlValue;
                        ctl.OldValue = controlValue;
                        ctl.NeedsManagerReview = reviewNeeded;
                    }
                }
            }
        }

        /// <summary>
        /// Given a control name that is the same for all product details, return the control
        /// name that pertains to the second (or third) product.
        /// This function is currently unused
        /// </summary>
        /// <param name="controlName"></param>
        /// <returns></returns>
        private string ControlNameHotFix(string controlName)
        {
            string newName = "";
            var baseCtlName = Regex.Replace(controlName, @"[\d-]", string.Empty);
            string tmpIdx = Regex.Match(controlName, @"\d+").Value;
            int? ctlNameNum = null;

            if (tmpIdx != "")
            {
                ctlNameNum = int.Parse(tmpIdx);
                ctlNameNum = ctlNameNum + 1;
                newName = baseCtlName + ctlNameNum.ToString();
            }

            return newName;

        }

        /// <summary>
        /// Fills the values of one form combo box from a list of values
        /// </summary>
        /// <param name="formCombobox">The form combo box to stuff</param>
        /// <param name="values">The values to add</param>
        private void FillChoicesForOneCombobox(ComboBox formCombobox, List<string> values)
        {
            formCombobox.Items.Clear();

            foreach (string v in values)
            {
                formCombobox.Items.Add(GetControlValueForDataBaseValue(formCombobox.Name, v));
            }
        }

        /// <summary>
        /// Initializes other controls that aren't of type combo box
        /// </summary>
        /// <param name="cc">Collection of form controls</param>
        /// <param name="creatives">Current form field values</param>
        private void InitializeNonComboboxControls(Dictionary<string, clsFormControl> cc, clsCreatives creatives)
        {
            // Loads saved values into text, numeric, radio and checkbox controls and records each
            // one as OldValue, the value Escape restores. Keys with no saved value are left
            // untouched. A checkbox is checked for any non-blank saved value, and its OldValue is
            // set to 'Yes' or empty to match what the checkbox handler stores.
            foreach (var k in cc.Keys.ToList())
            {
                var formControl = cc[k];
                if (formControl == null)
                {
                    continue;
                }

                var fieldValues = creatives.FieldValues;
                var formFieldValues = creatives.FormFieldValues;
                string v = null;

                if (fieldValues.ContainsKey(k))
                {
                    v = fieldValues[k].FieldValue;
                }
                else if (formFieldValues.ContainsKey(k))
                {
                    v = formFieldValues[k].FieldValue;
                }

                if (v == null)
                {
                    continue;
                }

                if (formControl.CType == eControlType.Textbox)
                {
                    var tb = formControl.Ctl as TextBox;
                    if (tb != null)
                    {
                        tb.Text = v;
                        formControl.OldValue = v;
                    }
                }
                else if (formControl.CType == eControlType.YesNoRadioButtons)
                {
                    var rb = formControl.Ctl as ucRadioYesNo;
                    if (rb != null)
                    {
                        // Any text other than 'yes', in any case, selects No.
                        rb.SelectRadioButton(v.ToUpper() == "YES" ? true : false);
                        formControl.OldValue = v;
                    }
                }
                else if (formControl.CType == eControlType.NumericTextbox)
                {
                    var nt = formControl.Ctl as ucNumericTextbox;
                    if (nt != null)
                    {
                        nt.Text = v;
                        formControl.OldValue = v;
                    }
                }
                else if (formControl.CType == eControlType.Checkbox)
                {
                    var cb = formControl.Ctl as CheckBox;
                    if (cb != null)
                    {
                        var b = string.IsNullOrWhiteSpace(v) ? false : true;
                        cb.Checked = b;
                        formControl.OldValue = b ? "Yes" : "";
                    }
                }
            }
        }

        /// <summary>
        /// Audio shortcuts are caught here, before the focused control sees them. With Alt and the
        /// numeric keypad, 1 and 3 move back or forward 3 seconds, 4 and 6 move 15, 7 and 9 move
        /// 30, 2 and 8 pause, and 5 resumes. Ctrl+Home and Ctrl+End jump to the start or end.
        /// Handled keys return true, so the control does not also act on them.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool processed = false;
            // check keyCode for the item pressed
            switch (keyData)
            {
                case Keys.Alt | Keys.NumPad1 :
                    FireAudioPlaybackEvent(pausePlay: false, continuePlay: false, goToStart: false, goToEnd: false,
                                           movePlaybackSeconds: -3, goBeforeStart: false, goAfterEnd: false);
                    processed = true;
                    break;
                case Keys.Alt | Keys.NumPad2 :
                    FireAudioPlaybackEvent(pausePlay: true, continuePlay: false, goToStart: false, goToEnd: false,
                                           movePlaybackSeconds: 0, goBeforeStart: false, goAfterEnd: false);
                    processed = true;
                    break;
                case Keys.Alt | Keys.NumPad3 :
                    FireAudioPlaybackEvent(pausePlay: false, continuePlay: false, goToStart: false, goToEnd: false,
                                           movePlaybackSeconds: 3, goBeforeStart: false, goAfterEnd: false);
                    processed = true;
                    break;
                case Keys.Alt | Keys.NumPad4:
                    FireAudioPlaybackEvent(pausePlay: false, continuePlay: false, goToStart: false, goToEnd: false,
                                           movePlaybackSeconds: -15, goBeforeStart: false, goAfterEnd: false);
                    processed = true;
                    break;
                case Keys.Alt | Keys.NumPad5:
                    FireAudioPlaybackEvent(pausePlay: false, continuePlay: true, goToStart: false, goToEnd: false,
                                           movePlaybackSeconds: 0, goBeforeStart: false, goAfterEnd: false);
                    processed = true;
                    break;
                case Keys.Alt | Keys.NumPad6:
                    FireAudioPlaybackEvent(pausePlay: false, continuePlay: false, goToStart: false, goToEnd: false,
                                           movePlaybackSeconds: 15, goBeforeStart: false, goAfterEnd: false);
                    processed = true;
                    break;
                case Keys.Alt | Keys.NumPad7:
                    FireAudioPlaybackEvent(pausePlay: false, continuePlay: false, goToStart: false, goToEnd: false,
                                           movePlaybackSeconds: -30, goBeforeStart: false, goAfterEnd: false);
                    processed = true;
                    break;
                case Keys.Alt | Keys.NumPad8:
                    FireAudioPlaybackEvent(pausePlay: true, continuePlay: false, goToStart: false, goToEnd: false,
                                           movePlaybackSeconds: 0, goBeforeStart: false, goAfterEnd: false);
                    processed = true;
                    break;
                case Keys.Alt | Keys.NumPad9:
                    FireAudioPlaybackEvent(pausePlay: false, continuePlay: false, goToStart: false, goToEnd: false,
                                           movePlaybackSeconds: 30, goBeforeStart: false, goAfterEnd: false);
                    processed = true;
                    break;
                case Keys.Control | Keys.Home :
                    FireAudioPlaybackEvent(pausePlay: false, continuePlay: false, goToStart: true, goToEnd: false,
                                           movePlaybackSeconds: 0, goBeforeStart: false, goAfterEnd: false);
                    processed = true;
                    break;
                case Keys.Control | Keys.End:
                    FireAudioPlaybackEvent(pausePlay: false, continuePlay: false, goToStart: false, goToEnd: true,
                                           movePlaybackSeconds: 0, goBeforeStart: false, goAfterEnd: false);
                    processed = true;
                    break;
                // Ctrl+Add and Ctrl+Subtract fire the event but leave processed false, so the base
                // handler also receives the key.
                case Keys.Control | Keys.Add :
                    FireAudioPlaybackEvent(pausePlay: false, continuePlay: false, goToStart: false, goToEnd: false,
                                           movePlaybackSeconds: 0, goBeforeStart: false, goAfterEnd: true);
                    break;
                case Keys.Control | Keys.Subtract:
                    FireAudioPlaybackEvent(pausePlay: false, continuePlay: false, goToStart: false, goToEnd: false,
                                           movePlaybackSeconds: 0, goBeforeStart: true, goAfterEnd: false);
                    break;
                default:
                    break;
            }

            return processed || base.ProcessCmdKey(ref msg, keyData);
        }

        private void FireAudioPlaybackEvent(bool pausePlay, bool continuePlay, bool goToStart, bool goToEnd,
                                            int movePlaybackSeconds, bool goBeforeStart, bool goAfterEnd)
        {
            // The event is raised only when a handler is subscribed.
            if(eAudioPlayback != null)
            {
                eAudioPlayback(pausePlay, continuePlay, goToStart, goToEnd, movePlaybackSeconds, goBeforeStart, goAfterEnd);
            }
        }
        /// <summary>
        /// Decides whether the current mode's save buttons are enabled and shows the first reason
        /// they are not in the status bar. Passing true, meaning two product panels are identical,
        /// blocks saving outright. Otherwise, the first visible, enabled, required control with a
        /// blank value blocks it, except a combo with no items, which counts as not applicable.
        /// After that, a non-empty Campaign must be one of the listed campaigns, unless the user
        /// logged in to verify and campaign creation is allowed.
        /// </summary>
        private void EnableSaveButtons(bool disable = false)
        {
            toolStripStatusLabel1.ForeColor = Color.Red;
            toolStripStatusLabel1.Text = "";

            var controlNames = new List<string>(_myControls.Keys);

            var mandTags = ucTagsMandatory.SelectedTags;
            var optTags = ucTagsOptional.SelectedTags;

            bool enableStatus = true;

            if (disable)
            {
                enableStatus = false;
                toolStripStatusLabel1.Text = "Duplication in 2 sets of Product Details";
            }

            // The loop stops at the first failure, so only one missing field is reported.
            for (int i = 0; enableStatus && i < controlNames.Count; i++)
            {
                var controlName = controlNames[i];
                var control = _myControls[controlName];
                if (control.Ctl.Visible && control.Ctl.Enabled && control.Required && String.IsNullOrWhiteSpace(control.NewValue))
                {
                    bool isHidden = false;

                    if (control.CType == eControlType.Combobox || control.CType == eControlType.EditCombobox)
                    {
                        if ((control.Ctl as ComboBox).Items.Count == 0)
                        {
                            isHidden = true;
                        }
                    }

                    if (!isHidden)
                    {
                        enableStatus = false;

                        // Digits are stripped from the key, so a missing 'RetailType1' is reported
                        // as 'Missing RetailType'.
                        var controlBaseName = Regex.Replace(controlName, @"[\d-]", string.Empty);

                        toolStripStatusLabel1.Text = "Missing " + controlBaseName;

                    }
                }
            }

            if (enableStatus)
            {
                if (LoginSessionMode == eSessionMode.Verify && _userInfo.EnableCATCampaignCreation)
                {
                    enableStatus = true;
                }
                else
                {
                    string campaign = ((ComboBox)_myControls["Campaign"].Ctl).Text;

                    if (!string.IsNullOrWhiteSpace(campaign))
                    {
                        // This match is exact and case-sensitive, unlike the FindStringExact check
                        // behind the review flag. Typed 'big red car' against a listed 'Big Red
                        // Car' therefore blocks saving.
                        if (!_formChoices.GetTargetValuesForASourceControlValueForLayout(_layoutID, "Campaign", new clsConditionalFields("")).Contains(campaign))
                        {
                            enableStatus = false;
                            toolStripStatusLabel1.Text = "Campaign not selected.";
                        }
                    }
                }
            }

            // In Verify mode, Verify & Stop also stays off for an already verified creative. The
            // Next buttons are changed only outside a search, so the disabling done in ButtonSetUp
            // still holds.
            switch (SessionMode)
            {
                case eSessionMode.Titling:
                    btnSaveStop.Enabled = enableStatus;
                    if (!_isSearching)
                    {
                        btnSaveNext.Enabled = enableStatus;
                    }
                    break;
                case eSessionMode.Verify:
                    btnVerifyAndStop.Enabled = enableStatus && !_dataVerified;
                    if (!_isSearching)
                    {
                        btnVerifyAndNext.Enabled = enableStatus;
                    }
                    break;
                default:
                    break;
            }
        }

        private bool IncentiveSelected(string searchBaseCtlName)
        {
            bool foundMatch = false;
            var controlNames = new List<string>(_myControls.Keys);

            for (int i = 0; !foundMatch && i < controlNames.Count; i++)
            {
                var controlName = controlNames[i];
                string baseCtlName = Regex.Replace(controlName, @"[\d-]", string.Empty);
                if (baseCtlName == searchBaseCtlName)
                {
                    foundMatch = !string.IsNullOrWhiteSpace(_myControls[controlName].NewValue);
                }
            }

            return foundMatch;
        }

        private bool DesiredValueSelectedInControl(string searchBaseCtlName, string desiredValue)
        {
            bool foundMatch = false;
            var controlNames = new List<string>(_myControls.Keys);

            for (int i = 0; !foundMatch && i < controlNames.Count; i++)
            {
                var controlName = controlNames[i];
                string baseCtlName = Regex.Replace(controlName, @"[\d-]", string.Empty);
                if (baseCtlName == searchBaseCtlName)
                {
                    foundMatch = _myControls[controlName].NewValue == desiredValue;
                }
            }

            return foundMatch;
        }

        private bool OptionalTagOtherThanExpectedOneSelected(string expectedTag)
        {
            bool foundMatch = false;
            var tags = ucTagsOptional.SelectedTags;

            for (int i = 0; !foundMatch && i < tags.Count; i++)
            {
                if (tags[i] != expectedTag)
                {
                    foundMatch = true;
                }
            }

            return foundMatch;
        }

        private void btnSaveNext_Click(object sender, EventArgs e)
        {
            // Each button press is logged first and then acted on.
            _wService.CAT_ToolLogging_Insert2(false, false, "Save & Next", "");
            SaveAndNext();
        }

        private void btnSaveStop_Click(object sender, EventArgs e)
        {
            _wService.CAT_ToolLogging_Insert2(false, false, "Save & Stop", "");
            SaveAndStop();
        }

        private void btnSkipNext_Click(object sender, EventArgs e)
        {
            // The Skip buttons close with Cancel without filling the change tables. Setting
            // DialogResult closes a form shown modally, and ProcessNext tells the caller whether
            // to continue.
            _wService.CAT_ToolLogging_Insert2(false, false, "Skip & Next", "");
            this.ChangeAircheckID = false;
            this.ProcessNext = true;
            this.ReOpenSameAircheckID = false;
            DialogResult = DialogResult.Cancel;
        }

        private void btnSkipStop_Click(object sender, EventArgs e)
        {
            _wService.CAT_ToolLogging_Insert2(false, false, "Skip & Stop", "");
            this.ChangeAircheckID = false;
            this.ProcessNext = false;
            this.ReOpenSameAircheckID = false;
            DialogResult = DialogResult.Cancel;
        }

        private void btnReOpenSameAircheckID_Click(object sender, EventArgs e)
        {
            // Closes with Cancel and ReOpenSameAircheckID set, so the caller can reopen the same
            // aircheck ID.
            _wService.CAT_ToolLogging_Insert2(false, false, "Reset", "");
            this.ChangeAircheckID = false;
            this.ProcessNext = false;
            this.ReOpenSameAircheckID = true;
            DialogResult = DialogResult.Cancel;
        }

        private void btnChangeACID_Click(object sender, EventArgs e)
        {
            _wService.CAT_ToolLogging_Insert2(false, false, "Switch ACID", "");
            this.ChangeAircheckID = true;
            this.ProcessNext = false;
            this.ReOpenSameAircheckID = false;
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Creates an empty data table object in preparation for getting filled with form data
        /// </summary>
        /// <returns></returns>
        private DataTable CreateDataSetForDataChanges()
        {
            // One row per saved value: formNumber ties it to a product panel from 1 upward,
            // fieldName holds the database field name and fieldValue the saved text.
            DataTable dt = new DataTable("DataChanges")
            {
                Columns =
                {
                    new DataColumn("formNumber", Type.GetType("System.Int32")),
                    new DataColumn("fieldName", Type.GetType("System.String")),
                    new DataColumn("fieldValue", Type.GetType("System.String"))
                }
            };

            return dt;
        }

        private DataTable CreateDataTableForAttributeChanges()
        {
            // The columns hold the tag's original name, whether it was deleted, its current name,
            // and its original and current list type as integers.
            DataTable dt = new DataTable("AttributeChanges")
            {
                Columns =
                {
                    new DataColumn("tag", Type.GetType("System.String")),
                    new DataColumn("removeTag", Type.GetType("System.Boolean")),
                    new DataColumn("replacementTag", Type.GetType("System.String")),
                    new DataColumn("isMandatoryOrOptionalOrNew", Type.GetType("System.Int32")),
                    new DataColumn("newIsMandatoryOrOptionalOrNew", Type.GetType("System.Int32"))
                }
            };

            return dt;
        }

        private void FillDataChangesTable()
        {
            // Shared rows, meaning header fields and every selected tag, are gathered once. Then,
            // for each panel, its own values are added, followed by a copy of every shared row
            // stamped with that panel's form number. For example, two panels with two header
            // values and one tag give panel 1's values plus three shared rows as form 1, then
            // panel 2's values plus the same three rows as form 2. No row keeps form number 0.
            var numProductCopies = _productDetailsControls.Count();

            // Cleared first so that a save retried after an error does not duplicate rows.
            DataChangesTable.Clear();

            var sharedRowsTable = GetDataForAllForms(DataChangesTable);

            for (int fm = 1; fm <= numProductCopies; fm++)
            {
                AddDataForOneForm(DataChangesTable, fm);
                AddRowsFromTableToTable(sharedRowsTable, DataChangesTable, fm);
            }
        }

        /// <summary>
        /// Writes a row only for tags that were deleted, renamed or moved between lists. Untouched
        /// tags produce nothing, so the table is empty when no tag changed.
        /// </summary>
        public void FillAttributeChangesTable()
        {
            AttributeChangesTable.Clear();
            var atrs = _attributeChanges.AttributeChanges;
            var tags = new List<string>(atrs.Keys);

            foreach (var t in tags)
            {
                var atr = atrs[t];
                if (atr.Deleted || atr.NewName != atr.Name || atr.NewTagTypeID != atr.TagTypeID)
                {
                    var dr = AttributeChangesTable.NewRow();
                    dr["tag"] = atr.Name;
                    dr["removeTag"] = atr.Deleted;
                    dr["replacementTag"] = atr.NewName;
                    dr["isMandatoryOrOptionalOrNew"] = atr.TagTypeID;
                    dr["newIsMandatoryOrOptionalOrNew"] = atr.NewTagTypeID;
                    AttributeChangesTable.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// For all form controls that have data that isn't specific to a product detail,
        /// this routine adds the data to a data table.  The data table is used to pass data
        /// to a stored procedure.
        /// </summary>
        /// <param name="dt">The data table we are filling with data (simply used as a template)</param>
        /// <returns>data table with the data</returns>
        private DataTable GetDataForAllForms(DataTable dt)
        {
            // Header values are read from the control's Text, trimmed and converted back to
            // database form, so Funding Source 'Local Dealer' becomes 'Tier 3'. Panel values in
            // AddDataForOneForm come from NewValue instead. Hidden, disabled, unsaved and blank
            // controls are skipped.
            var dtData = dt.Clone();

            var controlNames = new List<string>(_myControls.Keys);

            for (int i = 0; i < controlNames.Count; i++)
            {
                var controlName = controlNames[i];
                var control = _myControls[controlName];

                if (control.Ctl.Enabled && control.Ctl.Visible && control.Saved
                    && control.FormNumber == 0 && !String.IsNullOrWhiteSpace(control.Ctl.Text))
                {
                    var newRow = dtData.NewRow();
                    newRow["formNumber"] = 0;
                    newRow["fieldName"] = control.DatabaseFieldName;
                    newRow["fieldValue"] = GetDataBaseValueForControlValue(controlName, control.Ctl.Text.Trim());
                    dtData.Rows.Add(newRow);
                }
            }

            // Selected tags from all three lists are saved under the single field name
            // 'Attribute', one row per tag.
            GetSelectedTags(ucTagsMandatory, "Attribute", dtData);
            GetSelectedTags(ucTagsOptional, "Attribute", dtData);
            GetSelectedTags(ucTagsNew, "Attribute", dtData);

            return dtData;
        }

        private void GetSelectedTags(ucTags2 ucTagsCtl, string fieldName, DataTable dtData)
        {
            var tags = ucTagsCtl.SelectedTags;

            foreach (var tag in tags)
            {
                var newRow = dtData.NewRow();
                newRow["formNumber"] = 0;
                newRow["fieldName"] = fieldName;
                newRow["fieldValue"] = tag;
                dtData.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Adds one data record to a data table representing a form control, given the
        /// form number (used by the database to associated the data with a specific product)
        /// and then actual data
        /// </summary>
        /// <param name="dt">Data table we are building</param>
        /// <param name="formNumber">INTO table</param>
        private void AddDataForOneForm(DataTable dt, int formNumber)
        {
            // Only entries whose FormNumber equals this panel's number contribute, so header
            // entries with FormNumber 0 never appear here.
            var controlNames = new List<string>(_myControls.Keys);

            for (int i = 0; i < controlNames.Count; i++)
            {
                string controlName = controlNames[i];
                var control = _myControls[controlName];

                if (control.Ctl.Enabled && control.Ctl.Visible && control.Saved
                    && control.FormNumber == formNumber && !String.IsNullOrWhiteSpace(control.NewValue))
                {
                    var newRow = dt.NewRow();
                    newRow["formNumber"] = formNumber;
                    newRow["fieldName"] = control.DatabaseFieldName;
                    newRow["fieldValue"] = control.NewValue.Trim();
                    dt.Rows.Add(newRow);
                }
            }
        }

        /// <summary>
        /// Used for moving data from a temporary data table that has data relevant to all forms/products
        /// to a data table that only has data for a particular product/form
        /// </summary>
        /// <param name="dtIn">Source of the data</param>
        /// <param name="dtOut">Destination of the data</param>
        /// <param name="formNumber"></param>
        private void AddRowsFromTableToTable(DataTable dtIn, DataTable dtOut, int formNumber)
        {
            // Copies the field name and value but replaces the form number, so each product gets
            // its own copy of the shared data.
            foreach (DataRow dr in dtIn.Rows)
            {
                var newRow = dtOut.NewRow();
                newRow["formNumber"] = formNumber;
                newRow["fieldName"] = dr["fieldName"];
                newRow["fieldValue"] = dr["fieldValue"];
                dtOut.Rows.Add(newRow);
            }
        }


        private string GetSourceControlValue(string controlName)
        {
            return "";
        }

        private void LoadTags()
        {
            // Each tag the layout defines under 'Attribute' goes into the list named by its
            // TagTypeID and is pre-selected when the creative already has it. It is also recorded
            // in _attributeChanges and _tagNames, so later renames, moves and duplicate checks
            // start from the loaded state. An error from AddTag is shown, and loading continues
            // with the next tag.
            string err = null;
            bool existsInDB = false;
            string tip = "";
            eTagType tagType = eTagType.New;

            var tagValueTypes =  _formChoices.GetTargetValueTypesForASourceControlValue(_layoutID, "Attribute", new clsConditionalFields(""));
            foreach (var tvt in tagValueTypes)
            {
                if (_tagToolTips.ContainsKey(tvt.TargetValue))
                {
                    tip = _tagToolTips[tvt.TargetValue];
                }
                else
                {
                    tip = "";
                }
                existsInDB = _creatives.DoWeHaveThisAttribute(tvt.TargetValue);

                ucTags2 tagControl = null;

                switch(tvt.TagTypeID)
                {
                    case (int)eTagType.Mandatory:
                        tagType = eTagType.Mandatory;
                        tagControl = ucTagsMandatory;
                        break;
                    case (int)eTagType.Optional:
                        tagType = eTagType.Optional;
                        tagControl = ucTagsOptional;
                        break;
                    case (int)eTagType.New:
                        tagType = eTagType.New;
                        tagControl = ucTagsNew;
                        break;
                }

                tagControl.AddTag(newName: tvt.TargetValue, tagType: tagType, selected: existsInDB, toolTipString: tip, errorMessage: out err);
                _attributeChanges.AddTag(newName: tvt.TargetValue, tagType: tagType);
                _tagNames.Add(tvt.TargetValue.ToUpper());

                if (!String.IsNullOrWhiteSpace(err))
                {
                    FlexibleMessageBox.Show(this, string.Format("Error adding mandatory tag {0}: {1}", tvt.TargetValue, err));
                }
            }

            // The mandatory selection count is read once after all tags load;
            // ucTagsMandatory_eSelectedChanged keeps it current afterwards.
            _numSelectedMandatory = ucTagsMandatory.NumSelectedTags;
        }

        private void AddToMyControls(UcProductDetails productDetail, Dictionary<string, clsFormControl> cc)
        {
            // Registers a newly added panel the same way FillControlCollection does, and fills
            // each combo's choices at once, without loading saved values and without clearing
            // dependents. During construction, the saved values come later from FillControls.
            bool isVerifyMode = SessionMode == eSessionMode.Verify;
            foreach (var ctl in productDetail.GetControls())
            {
                ctl.Name = string.Format("{0}{1}", ctl.Name, productDetail.Index);
                ctl.Control.Name = ctl.Name;
                if (ctl.DatabaseFieldName.Equals("Retail Type"))
                {
                    ctl.IsRequired = isVerifyMode;
                }
                AddOneControlToCollection(ctl.Name, ctl.GroupName, ctl.ControlType, ctl.Control, "", ctl.IsRequired, cc,
                    ctl.DatabaseFieldName, true, productDetail.Index + 1, ctl.MaxInputLength, ctl.MaxDigitsToLeftOfDecimal,
                    ctl.MaxDigitsToRightOfDecimal);
                FillChoicesForOneCombobox(_layoutID, _myControls, _formChoices, ctl.Name, _creatives, false, false, 
                    ctl.DatabaseFieldName);
            }

            SetRetailTypeRequired();
        }

        private void RemoveFromMyControls(int productDetailIndex, Dictionary<string, clsFormControl> cc)
        {
            // Drops the removed panel's entries. Then each later panel's Index goes down by one,
            // and its controls are registered again under the lower suffix and form number, so the
            // keys stay contiguous. For example, removing panel 0 of three turns keys ending in 1
            // and 2 into keys ending in 0 and 1. Text-based values carry over because the new
            // wrapper takes the control's current text.
            foreach (var ctl in _productDetailsControls[productDetailIndex].GetControls())
            {
                _myControls.Remove(ctl.Name);
            }
            //shift following productDetails up control indices by 1
            for (int i = productDetailIndex + 1; i < _productDetailsControls.Count; ++i)
            {
                var prevProductDetail = _productDetailsControls[i];
                if (_productDetailsControls[i].Index != 0)
                {
                    _productDetailsControls[i].Index -= 1;
                }
                foreach (var ctl in _productDetailsControls[i].GetControls())
                {
                    _myControls.Remove(ctl.Name);
                    string ctlBaseName = Regex.Replace(ctl.Name, @"[\d-]", string.Empty);
                    foreach (var prevCtl in prevProductDetail.GetControls())
                    {
                        if (prevCtl.Name.Contains(ctlBaseName))
                        {
                            ctl.Control = prevCtl.Control;
                        }
                    }
                    ctl.Name = ctlBaseName + _productDetailsControls[i].Index.ToString();
                    ctl.Control.Name = ctl.Name;
                    AddOneControlToCollection(ctl.Name, ctl.GroupName, ctl.ControlType, ctl.Control, "", ctl.IsRequired, cc, 
                    ctl.DatabaseFieldName, true, _productDetailsControls[i].Index + 1, ctl.MaxInputLength, ctl.MaxDigitsToLeftOfDecimal,
                    ctl.MaxDigitsToRightOfDecimal);
                }
            }
        }

        private void BrandComboChange(object sender, UcProductDetails.BrandComboChangedArgs e)
        {
        }
        
        private void RemoveProductDetailControlButtonClicked(object sender, UcProductDetails.RemoveDetailEventArgs e)
        {
            // Removing the only panel is ignored, so at least one always remains. A panel that
            // differs from a fresh empty panel counts as an edit for FieldChanged; an untouched
            // one does not.
            if (_productDetailsControls.Count == 1)
            {
                return;
            }

            var compareObject = new UcProductDetails();

            //no way to tell if ProductDetail selection is actual change or form load, so fire FieldChanged event if anything other
            //than default is in the control being removed
            var comparer = new UcProductDetailsComparer();
            if (!comparer.Equals((UcProductDetails)sender, compareObject))
            {
                FieldChanged(sender, null);
            }
            // This must run before RemoveAt, because it reads the removed panel's controls and the
            // later panels by their old list positions.
            RemoveFromMyControls(e.Index, _myControls);
            //remove control from list of controls
            _productDetailsControls[e.Index].RemoveDetailControlEvent -= RemoveProductDetailControlButtonClicked;
            _productDetailsControls[e.Index].BrandComboChangedEvent -= BrandComboChange;
            gbProductDetails.Controls.Remove(_productDetailsControls[e.Index]);
            _productDetailsControls[e.Index].Dispose();
            _productDetailsControls.RemoveAt(e.Index);

            // reindex controls
            for (int j = 0; j < _productDetailsControls.Count; ++j)
            {
                // Each later panel is placed 10 pixels below the one above it. When the first
                // panel was removed, the new first panel moves up by its own height plus 10 into
                // the freed slot. Brand labels are renumbered from 'Brand1:'.
                if (j != 0)
                {
                    _productDetailsControls[j].Location = new System.Drawing.Point(_productDetailsControls[j].Location.X,
                    _productDetailsControls[j - 1].Location.Y + _productDetailsControls[j - 1].Height + 10);
                }
                else if (e.Index == 0)
                {
                    _productDetailsControls[j].Location = new System.Drawing.Point(_productDetailsControls[j].Location.X,
                    _productDetailsControls[j].Location.Y - _productDetailsControls[j].Height - 10);
                }
                _productDetailsControls[j].Index = j;
                string s = "Brand" + (_productDetailsControls[j].Index + 1).ToString() + ":";
                _productDetailsControls[j].SetBrandLabel(s);
            }

            // The Add button goes 5 pixels below the last panel, and the group box shrinks by one
            // panel height plus 10, the reverse of AddProductDetailClick.
            addProductDetail.Location = new System.Drawing.Point(
                addProductDetail.Location.X,
                _productDetailsControls.Last().Location.Y + _productDetailsControls.Last().Height + 5);
            gbProductDetails.Height -= _productDetailsControls.Last().Height + 10;

            if (SessionMode == eSessionMode.Titling)
            {
                EnableSaveButtons(CompareProductDetails());
            }
            else
            {
                EnableSaveButtons();
            }
        }

        private void AddProductDetailClick(object sender, EventArgs e)
        {
            // Stacks a new panel 10 pixels below the last one, moves the Add button 5 pixels below
            // it, and grows the group box by the panel height plus 10. For example, with the first
            // panel at Y 19 and 59 high, and a new panel also 59 high, the new panel goes to 88,
            // the button to 152, and the group grows from 113 to 182. AddProductDetailsIfNeeded
            // also calls this with null arguments.
            if (_productDetailsControls.Count == PRODUCT_DETAIL_CONTROL_MAX)
            {
                return;
            }

            int topPos = (_productDetailsControls.Count == 0 ? firstProductDetails.Height + 10 : _productDetailsControls.Last().Location.Y + _productDetailsControls.Last().Height + 10);
            var newProductDetail = new UcProductDetails
            {
                Location = new System.Drawing.Point(firstProductDetails.Location.X, topPos)
            };

            string s = "Brand" + (_productDetailsControls.Count + 1).ToString() + ":";
            newProductDetail.SetBrandLabel(s);
            _productDetailsControls.Add(newProductDetail);
            gbProductDetails.Controls.Add(_productDetailsControls.Last());
            _productDetailsControls.Last().NoneBrandControlsEnabled(EnableControl);
            // Index is the zero-based list position. It is set before registration because
            // AddToMyControls builds the key suffix and form number from it.
            _productDetailsControls.Last().Index = _productDetailsControls.Count - 1;
            _productDetailsControls.Last().RemoveDetailControlEvent += RemoveProductDetailControlButtonClicked;
            _productDetailsControls.Last().BrandComboChangedEvent += BrandComboChange;

            addProductDetail.Location = (_productDetailsControls.Count == 0 ? new System.Drawing.Point(addProductDetail.Location.X, topPos + addProductDetail.Location.Y) :
                new System.Drawing.Point(
                addProductDetail.Location.X,
                topPos + _productDetailsControls.Last().Height + 5));

            gbProductDetails.Height += (_productDetailsControls.Last().Height + 10);

            // Registration comes last, after the panel is placed and indexed. AddToMyControls also
            // applies the Retail Type required rule to the new entries.
            AddToMyControls(_productDetailsControls.Last(), _myControls);
            // A panel added while Message Type is "Brand" gets its Retail Type disabled.
            EnableRetailTypeAccordingToMessageType();
            if (SessionMode == eSessionMode.Titling)
            {
                EnableSaveButtons(CompareProductDetails());
            }
            else
            {
                EnableSaveButtons();
            }
        }

        private void AddProductDetailsIfNeeded()
        {
            // Makes sure each form number the creative has saved gets a panel, up to the limit of
            // three. A MaxFormNumber of 0 or 1 adds nothing, since the first panel already exists.
            int maxForms = _creatives.MaxFormNumber;

            for (int i = _productDetailsControls.Count; i < maxForms; i++)
            {
                AddProductDetailClick(null, null);
            }
        }

        private List<UcProductDetails> _productDetailsControls;

        private void InitializeCheckboxes(object sender, UcCompitionCheckboxes.InitSelectedCheckboxesEventArgs e)
        {
        }

        public void UpdateTagsForGroup(clsWebService wService)
        {
            // Sends AttributeChangesTable for this layout under 'Attribute'. The table holds rows
            // only after FillAttributeChangesTable has run, as it does in the save paths.
            wService.CAD_UpdateTagsForGroup(_layoutID, "Attribute", AttributeChangesTable);
        }

        private string GetControlValueForDataBaseValue(string controlName, string databaseValue)
        {
            // Maps database values to display values for Funding Source only: 'Tier 1', 'Tier 2'
            // and 'Tier 3' become 'Factory', 'Dealer Association' and 'Local Dealer'. Other values
            // and other controls pass through unchanged.
            string controlValue = databaseValue;

            if (controlName == "FundingSource")
            {
                switch (databaseValue)
                {
                    case "Tier 1":
                        controlValue = "Factory";
                        break;
                    case "Tier 2":
                        controlValue = "Dealer Association";
                        break;
                    case "Tier 3":
                        controlValue = "Local Dealer";
                        break;
                }
            }

            return controlValue;
        }

        private string GetDataBaseValueForControlValue(string controlName, string controlValue)
        {
            // this quick hack is so we can record these as tiers 1-3 but present these three choices to the user
            string dataBaseValue = controlValue;

            if (controlName == "FundingSource")
            {
                switch (controlValue)
                {
                    case "Factory":
                        dataBaseValue = "Tier 1";
                        break;
                    case "Dealer Association":
                        dataBaseValue = "Tier 2";
                        break;
                    case "Local Dealer":
                        dataBaseValue = "Tier 3";
                        break;
                }
            }

            return dataBaseValue;
        }

        private void BtnVerifyAndStopClick(object sender, EventArgs e)
        {
            // The Verify buttons use the same save paths as the Save buttons; only the logged
            // label differs.
            _wService.CAT_ToolLogging_Insert2(false, false, "Verify & Stop", "");
            SaveAndStop();
        }

        private void BtnVerifyAndNextClick(object sender, EventArgs e)
        {
            _wService.CAT_ToolLogging_Insert2(false, false, "Verify & Next", "");
            SaveAndNext();
        }

        #endregion  // Public Methods
        #region Private Methods
        /// <summary>
        /// Fills both change tables only after the funding source passes the class check. If that
        /// check returns false, or filling the tables throws, the form stays open.
        /// </summary>
        private void SaveAndNext()
        {
            _creatives.DidMetaTitleIDChange();
            string fundingSource = ((ComboBox)_myControls["FundingSource"].Ctl).Text;
            // The funding source is checked against the creative's account before anything is
            // written. The check can retitle the creative, which changes its AccountID.
            if (IsFundingSourceOKForClass(_creatives.MetaTitleID, _creatives.AccountID, fundingSource))
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The flags are set before the tables are filled. If filling throws, the flags
                    // stay set, but the form remains open.
                    this.ChangeAircheckID = false;
                    this.ProcessNext = true;
                    this.ReOpenSameAircheckID = false;
                    FillDataChangesTable();
                    FillAttributeChangesTable();
                }
                catch (Exception ex)
                {
                    JR.Utils.GUI.Forms.FlexibleMessageBox.Show(this, string.Format("Error on Save & Next on Automotive form: {0}", ex.Message));
                    // The form stays open, so the caller does not save tables that were only
                    // partly filled.
                    return;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                // OK is set only after both tables are filled, so the caller sees OK only with
                // complete tables.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void SaveAndStop()
        {
            // Same steps as SaveAndNext, except that ProcessNext is false, telling the caller to
            // stop after saving.
            _creatives.DidMetaTitleIDChange();
            string fundingSource = ((ComboBox)_myControls["FundingSource"].Ctl).Text;
            if (IsFundingSourceOKForClass(_creatives.MetaTitleID, _creatives.AccountID, fundingSource))
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    this.ChangeAircheckID = false;
                    this.ProcessNext = false;
                    this.ReOpenSameAircheckID = false;
                    FillDataChangesTable();
                    FillAttributeChangesTable();
                }
                catch (Exception ex)
                {
                    JR.Utils.GUI.Forms.FlexibleMessageBox.Show(this, string.Format("Error on Save & Stop on Automotive form: {0}", ex.Message));
                    return;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                DialogResult = DialogResult.OK;
            }
        }

        private void FieldChanged(object sender, EventArgs e)
        {
            // Every field handler calls this. After setup, the first edit of a verifier's form
            // switches it to Titling and resets the buttons as if unverified, so the edited
            // creative is saved rather than verified. The sender's name is recorded so
            // SeeIfUndoChangesMode can tell when all edits have been undone.
            if (_initialized == true)
            {
                if (SessionMode == eSessionMode.Verify)
                {
                    SessionMode = eSessionMode.Titling;
                    this.ButtonSetUp(false);
                }

                // A null sender still switches the mode but records no name.
                if (sender != null)
                {
                    string controlName = ((Control)sender).Name;
                    if (!_controlsWithChanges.Contains(controlName))
                    {
                        _controlsWithChanges.Add(controlName);
                    }
                }
            }
        }
        private void ucCompitionCheckboxes1_eCheckboxChanged(UcCompitionCheckboxes control)
        {
            // Competition checkbox changes count as edits but do not refresh the save buttons.
            FieldChanged(control, null);
        }

        private bool CompareProductDetails()
        {
            // Returns true when any two panels compare equal under UcProductDetailsComparer;
            // EnableSaveButtons reports that as duplication. The inner loop skips a panel's own
            // position by its Index, so each Index must match its list position. With a single
            // panel it returns false.
            bool isEqual = false;
            var comparer = new UcProductDetailsComparer();
            foreach (var productDetail in _productDetailsControls)
            {
                if (isEqual == true) break;
                for (int i = 0; isEqual == false && i < _productDetailsControls.Count; i++)
                {
                    if (i != productDetail.Index)
                    {
                        isEqual = comparer.Equals(productDetail, _productDetailsControls[i]);
                    }
                }
            }

            return isEqual;
        }

        private void frmAutomotive_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so this handler sees keys before the focused
            // control does. Every key counts as activity, and Escape restores old values only for
            // a user who logged in to verify.
            FireMouseOrKeyActivityEvent();

            if (LoginSessionMode == eSessionMode.Verify && e.KeyCode == Keys.Escape)
            {
                HandleEscape();
            }
        }

        private void HandleEscape()
        {
            // Restores the focused field's loaded value. A registered control is restored
            // directly. Inside a product panel the active control is the panel itself, so the
            // focused child is found and restored by its suffixed name.
            if (this.ActiveControl != null)
            {
                var controlName = this.ActiveControl.Name;
                if (_myControls.ContainsKey(controlName))
                {
                    SetOldValueIntoControl(controlName);
                }
                else if (controlName.Contains("ProductDetail"))
                {
                    var productDetailsUserControl = (UcProductDetails)this.ActiveControl;
                    foreach (var ctl in productDetailsUserControl.GetControls())
                    {
                        if (ctl.Control.Focused)
                        {
                            var productDetailName = ctl.Control.Name;
                            SetOldValueIntoControl(productDetailName);
                            break;
                        }
                    }
                }
            }
        }

        private void SetOldValueIntoControl(string controlName)
        {
            // Only text, numeric and editable combo fields are restored; other types, and entries
            // whose OldValue is null, are left unchanged. Setting the text raises the change
            // handler, which records the name in _controlsWithChanges again, so
            // SeeIfUndoChangesMode must run afterwards to remove it.
            if (_myControls.ContainsKey(controlName))
            {
                var formControl = _myControls[controlName];
                var oldValue = formControl.OldValue;

                if (oldValue != null)
                {
                    bool setOldValue = false;

                    if (formControl.CType == eControlType.Textbox)
                    {
                        var tb = formControl.Ctl as TextBox;
                        if (tb != null)
                        {
                            tb.Text = oldValue; 
                            setOldValue = true;
                        }
                    }
                    else if (formControl.CType == eControlType.NumericTextbox)
                    {
                        var tb = formControl.Ctl as ucNumericTextbox;
                        if (tb != null)
                        {
                            tb.Text = oldValue;
                            setOldValue = true;
                        }
                    }
                    else if (formControl.CType == eControlType.EditCombobox)
                    {
                        var cb = formControl.Ctl as ComboBox;
                        if (cb != null)
                        {
                            // OldValue already holds the display form, so this mapping changes it
                            // only if it holds a tier name.
                            var controlValue = GetControlValueForDataBaseValue(controlName, oldValue);
                            cb.Text = controlValue;
                            setOldValue = true;
                        }
                    }

                    if (setOldValue)
                    {
                        SeeIfUndoChangesMode(controlName);
                    }
                }
            }
        }

        private void SeeIfUndoChangesMode(string controlName)
        {
            // For a verifier now in Titling, drops this control from the edited set. When none
            // remain, the form goes back to Verify, and its buttons are rebuilt for the original
            // verified state. For example, after editing two fields and pressing Escape in each,
            // the form stays in Titling after the first Escape and is back in Verify after the
            // second. The save buttons are refreshed in every case.
            if (LoginSessionMode == eSessionMode.Verify && SessionMode == eSessionMode.Titling)
            {
                if (_controlsWithChanges.Contains(controlName))
                {
                    _controlsWithChanges.Remove(controlName);
                }
                if (_controlsWithChanges.Count == 0)
                {
                    SessionMode = eSessionMode.Verify;
                    this.ButtonSetUp(_dataVerified);
                }
            }
            this.EnableSaveButtons();
        }

        private void frmAutomotive_MouseMove(object sender, MouseEventArgs e)
        {
            FireMouseOrKeyActivityEvent();
        }

        private void FireMouseOrKeyActivityEvent()
        {
            if (eMouseOrKeyActivity != null)
            {
                eMouseOrKeyActivity();
            }
        }

        private bool ucTagsNew_eDoesNewNameExist(string newName)
        {
            // All three lists share one upper-cased set for duplicate-name checks, so a name taken
            // in any list, in any case, is rejected in every list.
            return _tagNames.Contains(newName.ToUpper());
        }

        private bool ucTagsOptional_eDoesNewNameExist(string newName)
        {
            return _tagNames.Contains(newName.ToUpper());
        }

        private bool ucTagsMandatory_eDoesNewNameExist(string newName)
        {
            return _tagNames.Contains(newName.ToUpper());
        }

        private void ucTagsNew_eAddedTag(string tagName)
        {
            // The add handlers of all three lists store the upper-cased name and record the tag as
            // eTagType.New in the change set, whichever list raised the event.
            if (!_tagNames.Contains(tagName.ToUpper()))
            {
                _tagNames.Add(tagName.ToUpper());
            }

            _attributeChanges.AddTag(tagName, eTagType.New);
        }

        private void ucTagsOptional_eAddedTag(string tagName)
        {
            if (!_tagNames.Contains(tagName.ToUpper()))
            {
                _tagNames.Add(tagName.ToUpper());
            }

            _attributeChanges.AddTag(tagName, eTagType.New);
        }

        private void ucTagsMandatory_eAddedTag(string tagName)
        {
            if (!_tagNames.Contains(tagName.ToUpper()))
            {
                _tagNames.Add(tagName.ToUpper());
            }

            _attributeChanges.AddTag(tagName, eTagType.New);
        }

        private void ucTagsNew_eRemovedTag(string tagName)
        {
            // Removing a tag frees its name for reuse and passes the tag to DeleteTag in the
            // change set.
            if (_tagNames.Contains(tagName.ToUpper()))
            {
                _tagNames.Remove(tagName.ToUpper());
            }

            _attributeChanges.DeleteTag(tagName);
        }

        private void ucTagsOptional_eRemovedTag(string tagName)
        {
            if (_tagNames.Contains(tagName.ToUpper()))
            {
                _tagNames.Remove(tagName.ToUpper());
            }

            _attributeChanges.DeleteTag(tagName);
        }

        private void ucTagsMandatory_eRemovedTag(string tagName)
        {
            if (_tagNames.Contains(tagName.ToUpper()))
            {
                _tagNames.Remove(tagName.ToUpper());
            }

            _attributeChanges.DeleteTag(tagName);
        }

        private void ucTagsNew_eMoveToMandatory(string tagName)
        {
            // Adds the tag to the target list, unselected and without a tool tip, and records the
            // new type. This handler does not touch the source list, and the AddTag error is not
            // shown.
            string err = null;
            ucTagsMandatory.AddTag(tagName, eTagType.Mandatory, false, "", out err);
            _attributeChanges.ToMandatory(tagName);
        }

        private void ucTagsOptional_eMoveToMandatory(string tagName)
        {
            string err = null;
            ucTagsMandatory.AddTag(tagName, eTagType.Mandatory, false, "", out err);
            _attributeChanges.ToMandatory(tagName);
        }

        private void ucTagsNew_eMoveToOptional(string tagName)
        {
            string err = null;
            ucTagsOptional.AddTag(tagName, eTagType.Optional, false, "", out err);
            _attributeChanges.ToOptional(tagName);
        }

        private void ucTagsMandatory_eMoveToOptional(string tagName)
        {
            string err = null;
            ucTagsOptional.AddTag(tagName, eTagType.Optional, false, "", out err);
            _attributeChanges.ToOptional(tagName);
        }

        private void ucTagsMandatory_eSelectedChanged(int numSelected)
        {
            // A tag selection counts as an edit and refreshes the save buttons with the
            // duplicate-panel check, in either mode.
            _numSelectedMandatory = numSelected;
            FieldChanged(ucTagsMandatory, null);
            EnableSaveButtons(CompareProductDetails());
        }

        private void ucTagsOptional_eSelectedChanged(int numSelected)
        {
            FieldChanged(ucTagsOptional, null);
            EnableSaveButtons(CompareProductDetails());
        }

        private void ucTagsNew_eSelectedChanged(int numSelected)
        {
            FieldChanged(ucTagsNew, null);
            EnableSaveButtons(CompareProductDetails());
        }

        private void ucTagsMandatory_eRenamedTag(string oldName, string newName)
        {
            // The new name is taken from now on. The old one stays taken too, since a new tag
            // under it would reuse the renamed tag's entry in the change set.
            _tagNames.Add(newName.ToUpper());
            _attributeChanges.RenameTag(oldName, newName);
        }

        private void ucTagsOptional_eRenamedTag(string oldName, string newName)
        {
            _tagNames.Add(newName.ToUpper());
            _attributeChanges.RenameTag(oldName, newName);
        }

        private void ucTagsNew_eRenamedTag(string oldName, string newName)
        {
            _tagNames.Add(newName.ToUpper());
            _attributeChanges.RenameTag(oldName, newName);
        }

        private bool IsFundingSourceOKForClass(int meta_title_id, int accountID, string fundingSource)
        {
            // Loops until the service accepts the funding source for the account or the user
            // declines to fix it. On a conflict, Yes opens the picklist editor. Only a fully
            // titled result retitles the creative's aircheck IDs, updates the saved account and
            // class, and retries with the new account ID. Closing, cancelling, or picking junk or
            // music retries with the same account and asks again. Returns false only after the
            // user answers No, and the save paths then leave the form open.
            bool bRetVal = false;
            bool continueProcessing = true;
            while (continueProcessing)
            {
                // The displayed Funding Source text is sent, not the tier value that
                // GetDataBaseValueForControlValue produces for saving.
                bRetVal = _wService.CAD_IsFundingSourceOKForClass(accountID, fundingSource);
                if (!bRetVal)
                {
                    string strMsg = string.Format("Conflict Detected!\nThe funding source is {0}.\nThe Spot is titled as {1}.\nThe Spot Title & Class or Funding Source needs to be changed.\nDo you wish to correct the Spot Title/Class?", fundingSource, _creatives.ClassName);

                    if (FlexibleMessageBox.Show(this, strMsg, "Conflict Detected", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        continueProcessing = false;
                        _wService.CAT_ToolLogging_Insert2(false, false, "", string.Format("FundingSource conflict meta_title_id {0}, no picklist", meta_title_id));
                    }
                    else
                    {
                        PICKLISTLib.StatusTypesEnum status;
                        int newParentAccountID = _picklist.EditElement(accountID, out status);
                        switch (status)
                        {
                            case PICKLISTLib.StatusTypesEnum.IAircheckPickList_StatusTypeClose:
                                break;
                            case PICKLISTLib.StatusTypesEnum.IAircheckPickList_StatusTypeCancel:
                            case PICKLISTLib.StatusTypesEnum.IAircheckPickList_StatusTypeCompletelyUnknown:
                                //resets so continue processing stays TRUE
                                break;
                            case PICKLISTLib.StatusTypesEnum.IAircheckPickList_StatusTypeFullyTitledSpot:
                                {
                                    // Retitling returns the new account data.
                                    // UpdateSavedAccountParentClass copies it into the creative
                                    // before the next check uses newParentAccountID.
                                    var ds = RetitleACIDsInMetaTitle(meta_title_id: meta_title_id, newSegmentType: 17, accountID: newParentAccountID);//segmenttype = 17 is unknown 
                                    _wService.CAT_ToolLogging_Insert2(false, false, "", string.Format("FundingSource conflict meta_title_id {0}, retitled from accountID {1} to {2}", meta_title_id, accountID, newParentAccountID));
                                    UpdateSavedAccountParentClass(ds);
                                    accountID = newParentAccountID;
                                }
                                break;
                            case PICKLISTLib.StatusTypesEnum.IAircheckPickList_StatusTypeJunk:
                                FlexibleMessageBox.Show(this, "Junk is not an acceptable option.");
                                //resets so continue processing stays TRUE
                                break;
                            case PICKLISTLib.StatusTypesEnum.IAircheckPickList_StatusTypeUntitledProgramming:
                                FlexibleMessageBox.Show(this, "Music is not an acceptable option.");
                                //resets so continue processing stays TRUE
                                break;
                        }
                    }
                }
                else
                {
                    continueProcessing = false;
                }
            }

            return bRetVal;
        }

        private DataSet RetitleACIDsInMetaTitle(int meta_title_id, int newSegmentType, int accountID)
        {
            return _wService.CAD_RetitleMetaTitleIdAircheckIds(meta_title_id, newSegmentType, accountID);
        }

        private void UpdateSavedAccountParentClass(DataSet ds)
        {
            // Copies the account, parent and class IDs and names from the first row of the first
            // table into the creative, then has the main form show them again. A null or empty
            // result changes nothing.
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        int acctID = (int)ds.Tables[0].Rows[0]["AccountId"];
                        int parentID = (int)ds.Tables[0].Rows[0]["ParentId"];
                        int classID = (int)ds.Tables[0].Rows[0]["CorpClassId"];

                        string acctName = (string)ds.Tables[0].Rows[0]["AccountName"];
                        string parentName = (string)ds.Tables[0].Rows[0]["ParentName"];
                        string className = (string)ds.Tables[0].Rows[0]["CorpClassDesc"];

                        _creatives.AccountID = acctID;
                        _creatives.ParentID = parentID;
                        _creatives.ClassID = classID;

                        _creatives.AccountName = acctName;
                        _creatives.ParentName = parentName;
                        _creatives.ClassName = className;

                        _parentForm.DisplayMetaTitleIDData();
                    }
                }
            }
        }

        private void test()
        {
            int accountID = 3650874;
            PICKLISTLib.StatusTypesEnum status;
            int newParentAccountID = _picklist.EditElement(accountID, out status);
            MessageBox.Show(string.Format("accountID {0}, newAccountID {1}, newStatus {2}.", accountID, newParentAccountID, status));
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            test();
        }

        private void frmAutomotive_Load(object sender, EventArgs e)
        {
            // Checks the save buttons again when the form loads, once construction has finished.
            EnableSaveButtons();
        }

        #endregion  // Private Methods

    }
}
