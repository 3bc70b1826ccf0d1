/*
 * Main window of a tool that steps an operator through creatives one at a time: it plays each
 * creative's audio or video and records either attribute data in a separate entry dialog or brand
 * mappings on this window's brand panel. The constructor reads playback settings, and Load then
 * runs the login and session-parameter dialogs and builds the shared creative state. Start
 * Processing picks one of two workflows from the session mode. Titling and Verify run the
 * LaunchAutomotiveForm loop around frmAutomotive. BrandIdentification, DrataVia and BrandIDVerify
 * drive the brand panel, where each Save, Verify, Skip or Brand-not-available button hands over to
 * GetAndProcessNextMetaTitleIDForBrand for the next item. All paths share _creatives (current
 * creative and lock), _playback (player) and _prodTiming (activity timing), with timer1 ticking
 * both player display and timing once a second.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JR.Utils.GUI.Forms;

namespace CreativeAttributesDiscovery
{
    public partial class frmMain : Form
    {
        // web service
        private clsWebService _wService;

        // stuff set from login
        private clsUserInfo _userInfo;
        /// <summary>
        /// Set only in Login from the session-parameters dialog. Every later branch between the
        /// entry-dialog workflow and the brand panel reads this value.
        /// </summary>
        private eSessionMode _sessionMode;
        private int _mediaset_id;
        /// <summary>
        /// Zero is shown in the caption as "All Tiers", any other value as "Tier n". It is passed
        /// unchanged to clsCreatives.
        /// </summary>
        private int _titlingTierID;

        // other
        private clsFormChoices _formChoices;
        /// <summary>
        /// Created in Load only after a successful login, so it is null before then. FormClosing
        /// and the brand-panel helpers test for null for that reason.
        /// </summary>
        private clsCreatives _creatives;
        /// <summary>
        /// Not created when the constructor sets _shutdown. CallAudioPlaybackHandler and
        /// FormClosing check it for null because of that.
        /// </summary>
        private clsAirplayPlayback _playback;
        /// <summary>
        /// Gets a call on every timer1 tick and on mouse or key activity. It raises
        /// eContinueAfterDeadman, which is handled further down.
        /// </summary>
        private clsProductivityTiming _prodTiming;
        /// <summary>
        /// Holds the entry dialog only while BringUpAutomotiveForm has it open, and is null at all
        /// other times. The deadman handler relies on that to know whether a dialog is up.
        /// </summary>
        private frmAutomotive _automotive;
        /// <summary>
        /// Assigned only for Titling and Verify sessions. In the brand modes it keeps the enum's
        /// default value.
        /// </summary>
        private eUserRole _userRole;
        /// <summary>
        /// Ends up as the layout id of the last class row read by GetFormChoicesFromDatabase. It is
        /// then the layout handed to the tag and campaign merge dialogs.
        /// </summary>
        private int _oneLayoutID;

        /// <summary>
        /// Remembers where the entry dialog was when it last closed, so the next one opens in the
        /// same place. While still empty the dialog uses its default start position.
        /// </summary>
        private System.Drawing.Point _lastFormLocation;

        /// <summary>
        /// Medium number passed to GET_Mediasets_for_Medium when the session-parameters dialog is
        /// given its list of mediasets.
        /// </summary>
        private const int MEDIUM_FOR_TOOL = 13;

        private bool _useProxy;
        /// <summary>
        /// Set when the offline directory setting is missing or by the deadman handler. Load and
        /// the end of LaunchAutomotiveForm close the window when they see it.
        /// </summary>
        private bool _shutdown;
        /// <summary>
        /// Becomes true on any edit on the brand panel. While it stays false in BrandIDVerify, the
        /// Verify buttons are enabled and the Save buttons are not.
        /// </summary>
        private bool _dataChanged;

        /* Brand */
        private List<string> _brandCreativeTags;
        /// <summary>
        /// Creative tags grouped by class id, filled once in Load. _brandCreativeTags is pointed at
        /// one of these lists, not a copy, whenever a creative is fetched.
        /// </summary>
        private Dictionary<int, List<string>> _mapBrandCreativeTagsForClassID;
        private Dictionary<string, int> _mapBrandMessageTypeIDs;

        /// <summary>
        /// useProxy picks between proxy playback and playback of local files from the
        /// OfflineAudioFiles directory.
        /// </summary>
        public frmMain(bool useProxy)
        {
            InitializeComponent();
            _brandCreativeTags = new List<string>();
            _mapBrandMessageTypeIDs = new Dictionary<string, int>();
            _mapBrandCreativeTagsForClassID = new Dictionary<int, List<string>>();
            dgvBrands.AutoGenerateColumns = false;
            dgvSelected.AutoGenerateColumns = false;
            // Puts the brand panel into its empty, disabled state before anything is loaded.
            // _creatives is still null here, so the panel helpers must tolerate that.
            SetUpBrandIdentificationUI(false);
            EnableSelectDeselectBrand();
            _shutdown = false;
            _useProxy = useProxy;
            // Both stay empty in proxy mode and are passed to the player as they are.
            string audioFileDir = "";
            string mediaPlayer = "";
            if (!useProxy)
            {
                audioFileDir = ConfigurationManager.AppSettings["OfflineAudioFiles"];
                // A missing key and a blank value both become an empty string, so either one
                // triggers the message below.
                audioFileDir = (audioFileDir ?? "").Trim();
                if (string.IsNullOrWhiteSpace(audioFileDir))
                {
                    FlexibleMessageBox.Show(this, "For No Proxy mode, the OfflineAudioFiles AppSettings entry must be set, in the config file, to a directory with the audio/video files.");
                    // With _shutdown set, the form-choice, player and timing objects are never
                    // created, and Load closes the window before it touches them.
                    _shutdown = true;
                }
                else
                {
                    // Adds a trailing separator in whichever style the path already uses, e.g.
                    // "D:\media" becomes "D:\media\" and "/srv/media" becomes "/srv/media/". A
                    // path with no separator at all is left unchanged.
                    if (!audioFileDir.EndsWith("\\") && !audioFileDir.EndsWith("/"))
                    {
                        if (audioFileDir.Contains("\\"))
                        {
                            audioFileDir += "\\";
                        }
                        else if (audioFileDir.Contains("/"))
                        {
                            audioFileDir += "/";
                        }
                    }
                }
                mediaPlayer = ConfigurationManager.AppSettings["NoProxyMediaPlayer"];
                // The video storyboard option is switched off and locked in no-proxy mode.
                chkUseVideoStoryboard.Checked = false;
                chkUseVideoStoryboard.Enabled = false;
            }
            if (!_shutdown)
            {
                _formChoices = new clsFormChoices();
                _playback = new clsAirplayPlayback(_useProxy, audioFileDir, mediaPlayer);
                _prodTiming = new clsProductivityTiming(this);
                // The deadman handler acts only while an entry dialog is open (see
                // _prodTiming_eContinueAfterDeadman).
                _prodTiming.eContinueAfterDeadman += _prodTiming_eContinueAfterDeadman;
            }
        }

        #region Form Events
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The constructor found a configuration problem, so the window closes before any
                // login is tried.
                if (_shutdown)
                {
                    Close();
                    return;
                }
                // A failed or cancelled login, or a version mismatch, closes the window.
                if (!Login())
                {
                    Close();
                    return;
                }
                // Writes the session-start log entry as soon as the user is logged in.
                _wService.CAT_ToolLogging_Insert2(true, false, "", "");

                // Form choices feed only the entry dialog, so the three brand modes skip loading
                // them.
                if ((_sessionMode != eSessionMode.BrandIdentification) && (_sessionMode != eSessionMode.DrataVia) && (_sessionMode != eSessionMode.BrandIDVerify))
                    GetFormChoicesFromDatabase();
                EnableSelectButtons();
                // Creative tags are loaded in every mode and grouped by class id for the brand
                // panel.
                GetAvailableBrandCreativeTags();
                // Needs the session mode, mediaset and tier that Login just stored, so this must
                // come after Login.
                _creatives = new clsCreatives(_wService, _sessionMode, _mediaset_id, _titlingTierID, _useProxy);
                _prodTiming.ToolSessionStart();
                // From here on, timer1 updates the playback display and the productivity timing
                // once per second.
                timer1.Start();
                // timer2 is the delay timer for the brand search box. Only typing in that box
                // starts it.
                timer2.Enabled = false;
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool Login()
        {
            bool ok = false;
            try
            {
                var myForm = new frmLogin();
                // Keeps showing the login dialog after a bad password, a disabled account, missing
                // permissions or a cancelled session-parameters dialog. It stops on a cancelled
                // login, a version mismatch or accepted session parameters.
                bool loop = true;
                while (loop)
                {
                    if (myForm.ShowDialog() == DialogResult.OK)
                    {
                        // A new web-service object is built from each set of credentials entered,
                        // replacing the one from any earlier attempt.
                        _wService = new clsWebService(myForm._username, myForm._password, myForm._URL, _useProxy);
                        var loginResult = _wService.VerifyUserAndGetUsersRights(out _userInfo);
                        switch (loginResult)
                        {
                            case eLoginResults.ValidLogin:
                                // The account needs at least one of the titling, verification or
                                // brand-identification rights to go on.
                                if (_userInfo.EnableCATTitling || _userInfo.EnableCATVerification || _userInfo.EnableCATBrandIdentification)
                                {
                                    // A version outside the database's allowed range ends the loop
                                    // with ok false, so Load closes the window.
                                    if (!VersionOK())
                                    {
                                        ok = false;
                                        loop = false;
                                    }
                                    else
                                    {
                                        var mediasetForm = new frmSessionParameters(_wService.GET_Mediasets_for_Medium(MEDIUM_FOR_TOOL), _userInfo);
                                        // Cancelling this dialog leaves loop true, which brings
                                        // the login dialog back.
                                        if (mediasetForm.ShowDialog() == DialogResult.OK)
                                        {
                                            ok = true;
                                            loop = false;
                                            _sessionMode = mediasetForm._mode;
                                            _mediaset_id = mediasetForm._mediaset_id;
                                            _titlingTierID = mediasetForm._titlingTierID;
                                            string modeName = mediasetForm._modeName;
                                            string mediaset_name = mediasetForm._mediaset_name;
                                            // Only Titling and Verify set a role. In Verify, the
                                            // manager-review right gives the manager role and
                                            // anyone else gets the reviewer role.
                                            switch (_sessionMode)
                                            {
                                                case eSessionMode.Titling:
                                                    _userRole = eUserRole.roleTitler;
                                                    break;
                                                case eSessionMode.Verify:
                                                    _userRole = _userInfo.EnableCATManagerReview ? eUserRole.roleManager : eUserRole.roleReviewer;
                                                    break;
                                            }
                                            // Menus, caption and window size are adjusted before
                                            // the server login call, so they match the chosen mode
                                            // even if that call throws.
                                            HideMenuItems(_sessionMode, _userInfo);
                                            AddSessionModeToCaption(modeName, mediaset_name, _useProxy, _titlingTierID);
                                            ResizeWindowIfNeeded(_sessionMode);
                                            string clientAppVersion = Application.ProductVersion;
                                            // Each mode flag is a comparison with the session
                                            // mode, so exactly one flag is true for a matching
                                            // mode. In BrandIDVerify only the last argument is
                                            // true.
                                            _wService.CAD_Login(_mediaset_id, _sessionMode == eSessionMode.Titling, _sessionMode == eSessionMode.Verify,
                                                clientAppVersion, _sessionMode == eSessionMode.BrandIdentification, _sessionMode == eSessionMode.DrataVia,
                                                _sessionMode == eSessionMode.BrandIDVerify);
                                        }
                                    }
                                }
                                else
                                {
                                    FlexibleMessageBox.Show(this, "Your account does not have the permissions required for this tool.");
                                }
                                break;
                            case eLoginResults.InvalidLogin:
                                FlexibleMessageBox.Show(this, "Error logging in. Try again.");
                                break;
                            case eLoginResults.DisabledAccount:
                                FlexibleMessageBox.Show(this, "Your account has been disabled. Access denied.");
                                break;
                        }
                    }
                    else
                    {
                        loop = false; // must be a cancel
                    }
                }
            }
            catch (Exception ex)
            {
                // The method returns whatever ok held when the exception was raised.
                FlexibleMessageBox.Show(this, "Error with Login: " + ex.Message);
            }
            return ok;
        }

        private bool VersionOK()
        {
            bool theyMatch = false;
            // The about box is created only to read the assembly version string.
            frmAboutBox myForm = new frmAboutBox();
            string myVersionString = myForm.AssemblyVersion;
            // A null default stands for "parameter missing", which blocks the login below.
            string minParm = load_admin_id_value("MinCATVersion", null);
            string maxParm = load_admin_id_value("MaxCATVersion", null);
            if ((minParm == null) || (maxParm == null))
            {
                MessageBox.Show(string.Format("This version of CreativeAttributesTool requires admin params {0} and {1}.", "MinCATVersion", "MaxCATVersion"));
            }
            else
            {
                Version myVersion = new Version(myVersionString.Replace(',', '.'));
                Version minVersion = new Version(minParm.Replace(',', '.'));
                Version maxVersion = new Version(maxParm.Replace(',', '.'));
                if ((myVersion.CompareTo(minVersion) >= 0) && (myVersion.CompareTo(maxVersion) <= 0))
                {
                    theyMatch = true;
                }
                else if (minVersion.CompareTo(maxVersion) == 0)
                {
                    MessageBox.Show(string.Format("This database expects CreativeAttributesTool version {0}.", minVersion));
                }
                else
                {
                    MessageBox.Show(string.Format("This database expects CreativeAttributesTool version between {0} and {1}.", minVersion, maxVersion));
                }
            }
            return theyMatch;
        }

        private string load_admin_id_value(string parameter_name_parm, string defaultValue)
        {
            string value = defaultValue;
            DataSet ds = _wService.load_admin_id_value(parameter_name_parm);
            // Only the first row of the first table is read. An empty or missing result leaves the
            // default value.
            if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                value = (string)ds.Tables[0].Rows[0]["parameter_value"];
            }
            return value;
        }

        private void HideMenuItems(eSessionMode sessionMode, clsUserInfo userInfo)
        {
            // The Edit menu is visible in Verify and the two brand-ID modes for managers. Its
            // items are then filtered per mode below, so Verify shows tags and campaigns, and the
            // brand modes show brand merging and message data.
            miEditToolStripMenuItem.Visible = (((sessionMode == eSessionMode.Verify) || (sessionMode == eSessionMode.BrandIdentification)
                || (sessionMode == eSessionMode.BrandIDVerify)) && userInfo.EnableCATManagerReview);
            miEditTagsToolStripMenuItem.Visible = ((sessionMode == eSessionMode.Verify) && userInfo.EnableCATManagerReview);
            miEditCampaignsToolStripMenuItem.Visible = ((sessionMode == eSessionMode.Verify) && userInfo.EnableCATManagerReview);
            miMergeNewBrandsToolStripMenuItem.Visible = (((sessionMode == eSessionMode.BrandIdentification) || (sessionMode == eSessionMode.BrandIDVerify))
                && userInfo.EnableCATManagerReview);
            miMessageDataToolStripMenuItem.Visible = (((sessionMode == eSessionMode.BrandIdentification) || (sessionMode == eSessionMode.BrandIDVerify))
                && userInfo.EnableCATManagerReview);
            // Search opens the entry-dialog search, so it is hidden in all three brand modes.
            miSearchStripMenuItem.Visible = ((sessionMode != eSessionMode.BrandIdentification) && (sessionMode != eSessionMode.DrataVia)
                && (sessionMode != eSessionMode.BrandIDVerify));
        }

        private void AddSessionModeToCaption(string modeName, string mediasetName, bool useProxy, int titlingTierID)
        {
            // Example: mode "Verify", mediaset "M1", proxy on and tier 0 append " - Verify - Proxy
            // mode - M1 - All Tiers" to the caption.
            this.Text = this.Text + " - " + modeName + " - " + (useProxy ? "Proxy mode" : "No Proxy mode") + " - " + mediasetName + ((titlingTierID == 0)
                ? " - All Tiers" : " - Tier " + titlingTierID.ToString());
        }

        private void ResizeWindowIfNeeded(eSessionMode mode)
        {
            if ((mode != eSessionMode.BrandIdentification) && (mode != eSessionMode.DrataVia)
                && (mode != eSessionMode.BrandIDVerify))
            {
                // Cuts the client area off at the top of the brand group box, so only the header
                // fields and playback box stay visible outside the brand modes.
                this.ClientSize = new Size(this.ClientSize.Width, grpBrands.Location.Y);
                grpBrands.Visible = false;
            }
        }

        private void miAbout_Click(object sender, EventArgs e)
        {
            try
            {
                frmAboutBox myForm = new frmAboutBox();
                myForm.ShowDialog();
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void miExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GetFormChoicesFromDatabase()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                DataSet ds = _wService.CAD_GetFormChoicesX();
                // Table 0 maps each class id to a layout id and category name. The category is
                // later tested against "Automotive" to decide whether a form opens.
                if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        int classID = (int)dr["classid"];
                        int layoutID = (int)dr["creativeDifferentiationLayoutID"];
                        string categoryName = (string)dr["categoryName"];
                        _formChoices.AddOneLayoutIDClassIDPair(classID, layoutID, categoryName);
                        // Overwritten on every row, so the last row's layout id is the one kept.
                        _oneLayoutID = layoutID;
                    }
                }
                // Table 1 lists the possible values of each field per layout. A null
                // conditionalFields value is stored as an empty string.
                if ((ds != null) && (ds.Tables.Count > 1) && (ds.Tables[1].Rows.Count > 0))
                {
                    foreach (DataRow dr in ds.Tables[1].Rows)
                    {
                        int layoutID = (int)dr["creativeDifferentiationLayoutID"];
                        string categoryName = (string)dr["categoryName"];
                        string fieldName = (string)dr["fieldName"];
                        string possibleValue = (string)dr["possibleValue"];
                        string conditionalFields = (dr["conditionalFields"] == DBNull.Value) ? "" : (string)dr["conditionalFields"];
                        int isMandOrOptionalOrNew = (int)dr["isMandatoryOrOptionalOrNew"];
                        _formChoices.AddOneChoiceForASourceControlValueForLayout(layoutID, categoryName, fieldName, possibleValue, conditionalFields, isMandOrOptionalOrNew);
                    }
                    // Runs only after every choice has been added, and only when table 1 had rows.
                    _formChoices.CalculateControlSequenceForAllForms();
                }
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error getting form choices: " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void GetAvailableTagsFromDatabase()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                DataSet ds = _wService.CAD_GetAvailableTags();
                if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        int layoutID = (int)dr["creativeDifferentiationLayoutID"];
                        string tagName = (string)dr["tagName"];
                        int tagID = (int)dr["creativeDifferentiationTagID"];
                        switch ((int)dr["isMandatoryOrOptionalOrNew"])
                        {
                            case (int)eTagType.Mandatory:
                                _formChoices.AddAvailableMandatoryTagForLayout(layoutID, tagName, tagID);
                                break;
                            case (int)eTagType.Optional:
                                _formChoices.AddAvailableOptionalTagForLayout(layoutID, tagName, tagID);
                                break;
                            case (int)eTagType.New:
                                _formChoices.AddAvailableNewTagForLayout(layoutID, tagName, tagID);
                                break;
                        }
                    }
                }
                if ((ds != null) && (ds.Tables.Count > 1) && (ds.Tables[1].Rows.Count > 0))
                {
                    foreach (DataRow dr in ds.Tables[1].Rows)
                    {
                        int tagType = (int)dr["isMandatoryOrOptionalOrNew"];
                        string description = (string)dr["description"];
                        _formChoices.AddOneTagType(tagType, description);
                    }
                }
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error getting available tags: " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void miStartProcessingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three brand modes use the brand panel on this window, and the other modes run
            // the entry-dialog loop.
            if ((_sessionMode == eSessionMode.BrandIdentification) || (_sessionMode == eSessionMode.DrataVia)
                || (_sessionMode == eSessionMode.BrandIDVerify))
            {
                StartProcessForBrand();
            }
            else
            {
                _wService.CAT_ToolLogging_Insert2(false, false, "Start Processing", "");
                LaunchAutomotiveForm(_sessionMode);
            }
        }

        /// <summary>
        /// Opens the entry dialog for the creative now held in _creatives and saves its data on OK.
        /// The return value and the two out flags tell LaunchAutomotiveForm whether to fetch the
        /// next creative, pick another ACID or reopen the same one.
        /// </summary>
        private bool BringUpAutomotiveForm(int layoutID, bool isSearching, eSessionMode sessionMode, int metaTitleID, bool dataVerified, out bool selectACID,
            out bool reOpenSameACID)
        {
            bool getNext = false;
            selectACID = false;
            reOpenSameACID = false;
            try
            {
                _automotive = new frmAutomotive(layoutID, _formChoices, _creatives, sessionMode, _userInfo, isSearching, dataVerified,
                    _useProxy, _userRole, _wService, this);
                if (_automotive != null)
                {
                    // Reopens the dialog where the user last left it.
                    if (!_lastFormLocation.IsEmpty)
                    {
                        _automotive.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                        _automotive.Location = _lastFormLocation;
                    }
                    // The dialog passes playback commands and user activity back here, so
                    // shortcuts and the idle timer keep working while it is modal.
                    _automotive.eAudioPlayback += myForm_eAudioPlayback;
                    _automotive.eMouseOrKeyActivity += myForm_eMouseOrKeyActivity;
                    // When playback does not start the dialog is never shown. getNext then
                    // reflects the user's answer to the "Continue ?" prompt in StartPlaying.
                    if (StartPlaying(out getNext))
                    {
                        if (_automotive.ShowDialog() == DialogResult.OK)
                        {
                            // Playback stops before saving. Form fields are saved first, then
                            // tags, and a failed form save still lets the tag save run.
                            StopPlaying();
                            SaveFormData(_automotive);
                            SaveFormTagData(_automotive);
                        }
                        // These values are read whether the dialog ended with OK or not, so a
                        // cancel can still ask to switch ACID or to go on.
                        _lastFormLocation = _automotive.Location;
                        selectACID = _automotive.ChangeAircheckID;
                        getNext = _automotive.ProcessNext;
                        reOpenSameACID = _automotive.ReOpenSameAircheckID;
                    }
                }
            }
            catch (Exception ex)
            {
                // While searching, _creatives may not reflect the searched item, so the id passed
                // in is reported instead.
                if (isSearching)
                {
                    FlexibleMessageBox.Show(this, string.Format("Error on meta_title_id {0}: {1}", metaTitleID, ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    FlexibleMessageBox.Show(this, string.Format("Error on meta_title_id {0}: {1}", _creatives.MetaTitleID, ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // In proxy mode an error makes the next pass of the loop offer ACID selection for
                // the same creative.
                if (_useProxy)
                {
                    selectACID = true;
                }
            }
            finally
            {
                // Playback is stopped on every exit path. The form is disposed and its reference
                // dropped so that the deadman handler, which checks _automotive for null, no
                // longer sees a form to close.
                StopPlaying();
                if (_automotive != null)
                {
                    _automotive.Dispose();
                }
                _automotive = null;
            }
            return getNext;
        }

        private void migetLastErrorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the static LastError text of the web-service class, or a fixed message
                // when it is blank.
                string err = clsWebService.LastError;
                if (string.IsNullOrWhiteSpace(err))
                {
                    FlexibleMessageBox.Show(this, "No error is found");
                }
                else
                {
                    FlexibleMessageBox.Show(this, err);
                }
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Fills the read-only header boxes from the current creative. StopPlaying blanks some of
        /// them, so this is called again after a dialog closes.
        /// </summary>
        public void DisplayMetaTitleIDData()
        {
            txtMetaTitleID.Text = _creatives.MetaTitleID.ToString();
            txtAircheckID.Text = _creatives.AircheckID.ToString();
            txtAccountName.Text = _creatives.AccountName;
            txtParentName.Text = _creatives.ParentName;
            txtClassName.Text = _creatives.ClassName;
            txtStation.Text = _creatives.Station;
            txtStartTime.Text = _creatives.StartTimeString;
            txtEndTime.Text = _creatives.EndTimeString;
            txtDuration.Text = _creatives.Duration.ToString();
        }

        private void ClearDisplayMetaTitleIDData()
        {
            txtMetaTitleID.Text = "";
            txtAircheckID.Text = "";
            txtAccountName.Text = "";
            txtParentName.Text = "";
            txtClassName.Text = "";
            txtStation.Text = "";
            txtStartTime.Text = "";
            txtEndTime.Text = "";
            txtDuration.Text = "";
        }

        private void StopPlaying()
        {
            // Along with the player, this clears station, start, end, duration and both playback
            // counters. The id, account, parent and class boxes keep their values.
            _playback.StopPlayback();
            txtStation.Text = "";
            txtStartTime.Text = "";
            txtEndTime.Text = "";
            txtCurrent.Text = "";
            txtDuration.Text = "";
            txtPlayed.Text = "";
        }

        private bool StartPlaying(out bool getNext)
        {
            bool started = false;
            // getNext stays true unless playback fails and the user answers No to "Continue ?".
            getNext = true;
            try
            {
                started = _playback.StartPlayback(_creatives.MetaTitleID, _creatives.FieldRecorderAddress, _creatives.StationID, _creatives.StartTime, _creatives.EndTime,
                    _creatives.HasVideo, chkUseVideoStoryboard.Checked);
                if (!started)
                {
                    // The message wording depends on the mode: proxy mode lists the recorder
                    // address, station and start time, and no-proxy mode gives only the
                    // meta_title_id.
                    string msg = _useProxy ? string.Format("Could not start playback of audio/video for Proxy Mode: meta_title_id {0}, field recorder address {1}, station_id {2}, " +
                        "station {3}\nstart_time {4}\nContinue ?", _creatives.MetaTitleID,
                        _creatives.FieldRecorderAddress, _creatives.StationID, _creatives.Station, _creatives.StartTime) :
                        string.Format("Could not start playback of audio/video for No Proxy Mode: meta_title_id {0}\nContinue ?", _creatives.MetaTitleID);
                    if (FlexibleMessageBox.Show(this, msg, "Playback error", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        getNext = false;
                    }
                }
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, string.Format("Error starting playback of audio/video: {0}", ex.Message));
                // Rethrown after the message so that BringUpAutomotiveForm's handler runs, which
                // in proxy mode also asks for another ACID.
                throw;
            }
            return started;
        }

        private bool StartPlayingBrandAudio(out bool getNext)
        {
            bool started = false;
            string cause = "";
            getNext = true;
            try
            {
                started = _playback.StartPlayback(_creatives.MetaTitleID, _creatives.FieldRecorderAddress, _creatives.StationID, _creatives.StartTime, _creatives.EndTime,
                     _creatives.HasVideo, chkUseVideoStoryboard.Checked);
            }
            catch (Exception ex)
            {
                // Exceptions are turned into extra message text rather than rethrown, so a failure
                // to start behaves the same as a false return.
                cause = ex.Message + "\n";
            }
            if (!started)
            {
                string msg = string.Format("Could not start playback of audio/video for Proxy Mode: meta_title_id {0}, field recorder address {1}, station_id {2}, " +
                    "station {3}\nstart_time {4}\n", _creatives.MetaTitleID,
                    _creatives.FieldRecorderAddress, _creatives.StationID, _creatives.Station, _creatives.StartTime) + cause;
                // The failure text is handed to SetLastError before the "Continue ?" prompt is
                // added to it.
                _wService.SetLastError(msg);
                msg += "\nContinue ?";
                if (FlexibleMessageBox.Show(this, msg, "Playback error", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    getNext = false;
                }
            }
            return started;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Counters are updated only while something is playing or paused. A false TimerCall
            // blanks them.
            if (_playback.PlayingOrPaused)
            {
                DateTime curTime;
                int playTime;
                bool atBeginning;
                if (_playback.TimerCall(out curTime, out playTime, out atBeginning))
                {
                    txtCurrent.Text = curTime.ToString();
                    txtPlayed.Text = playTime.ToString();
                }
                else
                {
                    txtCurrent.Text = "";
                    txtPlayed.Text = "";
                }
            }
            // Timing gets its tick on every second, playing or not.
            _prodTiming.TimerTick();
        }

        /// <summary>
        /// Handler for a menu item that the designer hides. It unlocks the current creative, locks
        /// a chosen meta_title_id for brand identification, and loads it into the brand panel if
        /// playback starts.
        /// </summary>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var myForm = new frmTest();
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                _creatives.UnlockMetaTitleID();
                int metaTitleID = myForm.MetaTitleID;
                if (_creatives.LockMetaTitleIDForBrandIdentification(metaTitleID))
                {
                    DisplayMetaTitleIDData();
                    bool getNext;
                    if (StartPlayingBrandAudio(out getNext))
                    {
                        SetUpBrandIdentificationUI(true);
                    }
                }
            }
        }

        private void myForm_eAudioPlayback(bool pausePlay, bool continuePlay, bool goToStart, bool goToEnd, int movePlaybackSeconds, bool goBeforeStart, bool goAfterEnd)
        {
            // Controls take effect only in proxy mode with a positive aircheck and station id. In
            // no-proxy mode every command is ignored.
            bool canPlay = (_useProxy && (_creatives.AircheckID > 0) && (_creatives.StationID > 0));
            bool playingOrPaused = _playback.PlayingOrPaused;
            bool playing = _playback.Playing;
            if (canPlay)
            {
                // Only the first true flag in this order is acted on: pause, continue, start, end,
                // before start, after end, then the seconds offset.
                if (pausePlay)
                {
                    if (playing)
                    {
                        _playback.PausePlayback();
                    }
                }
                else if (continuePlay)
                {
                    // Continue resumes a paused playback that has not reached its end. Otherwise
                    // it restarts playback of the whole creative.
                    if (_playback.PlayingNotAtEnd)
                    {
                        _playback.ContinuePausedPlayback();
                    }
                    else
                    {
                        try
                        {
                            _playback.StartPlayback(_creatives.MetaTitleID, _creatives.FieldRecorderAddress, _creatives.StationID, _creatives.StartTime, _creatives.EndTime,
                                _creatives.HasVideo, chkUseVideoStoryboard.Checked);
                        }
                        catch (Exception ex)
                        {
                            FlexibleMessageBox.Show(this, string.Format("Error starting playback of audio/video: {0}", ex.Message));
                        }
                    }
                }
                else if (goToStart)
                {
                    // Each seek applies only while playing or paused, so with nothing loaded it
                    // does nothing.
                    if (playingOrPaused)
                    {
                        _playback.GoHome();
                    }
                }
                else if (goToEnd)
                {
                    if (playingOrPaused)
                    {
                        _playback.GoEnd();
                    }
                }
                else if (goBeforeStart)
                {
                    if (playingOrPaused)
                    {
                        _playback.MoveBackBeforeAirplay();
                    }
                }
                else if (goAfterEnd)
                {
                    if (playingOrPaused)
                    {
                        _playback.MoveAheadPastAirplay();
                    }
                }
                else if (movePlaybackSeconds != 0)
                {
                    if (playingOrPaused)
                    {
                        _playback.MovePlaypoint(movePlaybackSeconds);
                    }
                }
            }
        }

        private void SaveFormData(frmAutomotive myForm)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Errors are shown and not rethrown, so BringUpAutomotiveForm still goes on to
                // save tags.
                _creatives.SaveFormData(myForm);
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error saving form data: " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void SaveFormTagData(frmAutomotive myForm)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                myForm.UpdateTagsForGroup(_wService);
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error saving tag data: " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void RefreshFormChoicesForOneField(int layoutID, string fieldName)
        {
            try
            {
                // The field's choices are cleared first and then reloaded. If the reload fails
                // after the clear, the field is left with no choices.
                _formChoices.ClearChoicesForATargetControlForLayout(layoutID, fieldName);
                DataSet ds = _wService.CAD_GetFormChoicesForOneField(layoutID, fieldName);
                if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        string possibleValue = (string)dr["possibleValue"];
                        int isMandOrOptionalOrNew = (int)dr["isMandatoryOrOptionalOrNew"];
                        // Rows reloaded here carry an empty category name and no conditional
                        // fields.
                        _formChoices.AddOneChoiceForASourceControlValueForLayout(layoutID, "", fieldName, possibleValue, null, isMandOrOptionalOrNew);
                    }
                }
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, string.Format("Error in RefreshFormChoicesForOneField: {0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            var result = false;
            // Alt+NumPad moves playback: 1 and 3 go 3 seconds back and forward, 4 and 6 go 15, and
            // 7 and 9 go 30. Both 2 and 8 pause, and 5 continues. Ctrl+Home and Ctrl+End jump to
            // the start and end.
            switch (keyData)
            {
                // Handled at form level, so Ctrl+C copies the header summary even when focus is in
                // a text box.
                case (Keys.Control | Keys.C):
                    Clipboard.SetText(CopyFormFields());
                    result = true;
                    break;
                case (Keys.Control | Keys.S):
                    CreateSearchDialog();
                    result = true;
                    break;
                case (Keys.Alt | Keys.NumPad1):
                    CallAudioPlaybackHandler(false, false, false, false, -3, false, false);
                    result = true;
                    break;
                case (Keys.Alt | Keys.NumPad2):
                    CallAudioPlaybackHandler(true, false, false, false, 0, false, false);
                    result = true;
                    break;
                case (Keys.Alt | Keys.NumPad3):
                    CallAudioPlaybackHandler(false, false, false, false, 3, false, false);
                    result = true;
                    break;
                case (Keys.Alt | Keys.NumPad4):
                    CallAudioPlaybackHandler(false, false, false, false, -15, false, false);
                    result = true;
                    break;
                case (Keys.Alt | Keys.NumPad5):
                    CallAudioPlaybackHandler(false, true, false, false, 0, false, false);
                    result = true;
                    break;
                case (Keys.Alt | Keys.NumPad6):
                    CallAudioPlaybackHandler(false, false, false, false, 15, false, false);
                    result = true;
                    break;
                case (Keys.Alt | Keys.NumPad7):
                    CallAudioPlaybackHandler(false, false, false, false, -30, false, false);
                    result = true;
                    break;
                case (Keys.Alt | Keys.NumPad8):
                    CallAudioPlaybackHandler(true, false, false, false, 0, false, false);
                    result = true;
                    break;
                case (Keys.Alt | Keys.NumPad9):
                    CallAudioPlaybackHandler(false, false, false, false, 30, false, false);
                    result = true;
                    break;
                case (Keys.Control | Keys.Home):
                    CallAudioPlaybackHandler(false, false, true, false, 0, false, false);
                    result = true;
                    break;
                case (Keys.Control | Keys.End):
                    CallAudioPlaybackHandler(false, false, false, true, 0, false, false);
                    result = true;
                    break;
                case (Keys.Control | Keys.Add):
                    CallAudioPlaybackHandler(false, false, false, false, 0, false, true);
                    break;
                case (Keys.Control | Keys.Subtract):
                    CallAudioPlaybackHandler(false, false, false, false, 0, true, false);
                    break;
            }
            // The base class only sees keys not handled above.
            return result || base.ProcessCmdKey(ref msg, keyData);
        }

        private void CallAudioPlaybackHandler(bool pausePlay, bool continuePlay, bool goToStart, bool goToEnd, int movePlaybackSeconds, bool goBeforeStart, bool goAfterEnd)
        {
            // _playback is null when the constructor shut down for a missing offline directory.
            if (_playback != null)
            {
                myForm_eAudioPlayback(pausePlay, continuePlay, goToStart, goToEnd, movePlaybackSeconds, goBeforeStart, goAfterEnd);
            }
        }

        private void CreateSearchDialog()
        {
            var myForm = new FrmSearch(_wService, _sessionMode, _userInfo, _useProxy);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                // In Titling, only untitled search results are opened. In Verify, titled results
                // open in Verify and untitled ones open in Titling.
                switch (_sessionMode)
                {
                    case eSessionMode.Titling:
                        if (!myForm.Titled)
                        {
                            LaunchAutomotiveForm(_sessionMode, isSearching: true, metaTitleId: int.Parse(myForm.FirstTableData["MetaTitleId"]),
                                                classId: int.Parse(myForm.FirstTableData["ClassId"]), firstTable: myForm.FirstTableData, secondTable: myForm.SecondTableData,
                                                dataVerified: myForm.Verified, hasVideo: myForm.HasVideo);
                        }
                        break;
                    case eSessionMode.Verify:
                        {
                            // A result titled by this user also counts as verified when the dialog
                            // is opened.
                            LaunchAutomotiveForm((myForm.Titled) ? _sessionMode : eSessionMode.Titling, isSearching: true, metaTitleId: int.Parse(myForm.FirstTableData["MetaTitleId"]),
                                                classId: int.Parse(myForm.FirstTableData["ClassId"]), firstTable: myForm.FirstTableData, secondTable: myForm.SecondTableData,
                                                dataVerified: (myForm.Verified || myForm.TitledByThisUser), hasVideo: myForm.HasVideo);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Runs the entry-dialog loop. Each pass obtains a creative (next in queue, search result,
        /// reselected ACID or the same one again), shows it, and lets the dialog's flags decide the
        /// next pass.
        /// </summary>
        private void LaunchAutomotiveForm(eSessionMode sessionMode, bool isSearching = false, int metaTitleId = 0, int classId = 0, Dictionary<string, string> firstTable = null,
            List<Dictionary<string, string>> secondTable = null, bool dataVerified = false, bool hasVideo = false)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Start Processing stays disabled until the finally block, so the loop cannot be
                // started twice.
                miStartProcessingToolStripMenuItem.Enabled = false;
                if (_creatives.Initialize(isSearching, metaTitleId, _prodTiming))
                {
                    bool ok = true;
                    bool loop = true;
                    bool selectACID = false;
                    bool haveACID = false;
                    bool reOpenSameACID = false;
                    // The loop ends when no creative could be obtained, or when the last dialog
                    // asked for none of "next", "switch ACID" and "reopen".
                    while (ok && (loop || selectACID || reOpenSameACID))
                    {
                        // Starting ok from reOpenSameACID lets a reopen pass skip fetching and
                        // reuse the current creative.
                        ok = reOpenSameACID;
                        if (selectACID)
                        {
                            // Example: after Switch ACID in the dialog, selectACID is true and
                            // loop is false. Choosing an ACID sets haveACID, the fetch below is
                            // skipped, and the dialog reopens on the same creative with the new
                            // ACID. Cancelling leaves haveACID false, so normal mode fetches the
                            // next creative.
                            haveACID = SelectACIDForMetaTitleID();
                            ok = haveACID;
                        }
                        // Normal mode fetches the next queued creative unless this pass reopens
                        // the same one or uses a freshly chosen ACID without a "next" request.
                        if ((!isSearching) && !reOpenSameACID && (!haveACID || loop))
                        {
                            _wService.CAT_ToolLogging_Insert2(false, false, "", "Get next creative for normal processing");
                            ok = _creatives.GetNextCreativeToProcess(false, null, null, false);
                        }
                        // Search mode reloads the searched item from the search tables, except
                        // when reopening or after an ACID choice.
                        if (isSearching && !reOpenSameACID && !selectACID)
                        {
                            _wService.CAT_ToolLogging_Insert2(false, false, "", "Get creative for search mode");
                            ok = _creatives.GetNextCreativeToProcess(true, firstTable, secondTable, hasVideo);
                        }
                        if (ok)
                        {
                            DisplayMetaTitleIDData();
                            // A search supplies its own class id, while normal processing uses the
                            // class of the fetched creative.
                            int layoutID = (isSearching) ? _formChoices.GetLayoutIDForClassID(classId) : _formChoices.GetLayoutIDForClassID(_creatives.ClassID);
                            string categoryName = (isSearching) ? _formChoices.GetCategoryNameForClassID(classId) : _formChoices.GetCategoryNameForClassID(_creatives.ClassID);
                            // Attribute and campaign choices are reloaded from the database before
                            // every form.
                            RefreshFormChoicesForOneField(layoutID, "Attribute");
                            RefreshFormChoicesForOneField(layoutID, "Campaign");
                            // Only layouts of the "Automotive" category open a form. Other
                            // creatives are shown in the header and the loop flags stay as they
                            // were.
                            if ((layoutID != 0) && (categoryName == "Automotive"))
                            {
                                loop = BringUpAutomotiveForm(layoutID, isSearching, sessionMode, metaTitleId, dataVerified, out selectACID, out reOpenSameACID);
                                // StopPlaying inside the dialog path blanked station, times and
                                // duration, so they are shown again.
                                DisplayMetaTitleIDData();
                            }
                        }
                        else
                        {
                            FlexibleMessageBox.Show(this, "No more meta_title_ids to be processed.");
                        }
                    } 
                } 
                else
                {
                    FlexibleMessageBox.Show(this, "No meta_title_ids found to be processed.");
                }
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                StopPlaying();
                // Whatever ended the loop, the creative lock is released and the menu is
                // re-enabled.
                _creatives.UnlockMetaTitleID();
                miStartProcessingToolStripMenuItem.Enabled = true;
                // Set by the deadman handler once the lock is gone.
                if (_shutdown)
                {
                    Close();
                }
            }
        }

        private string CopyFormFields()
        {
            // Nine "label: value" lines from the header boxes, joined with newlines, for Ctrl+C.
            var strings = new List<String>
            {
                string.Format("meta_title_id: {0}", txtMetaTitleID.Text),
                string.Format("aircheck_id: {0}", txtAircheckID.Text),
                string.Format("account: {0}", txtAccountName.Text),
                string.Format("parent: {0}", txtParentName.Text),
                string.Format("class: {0}", txtClassName.Text),
                string.Format("station: {0}", txtStation.Text),
                string.Format("start_time: {0}", txtStartTime.Text),
                string.Format("end_time: {0}", txtEndTime.Text),
                string.Format("duration: {0}", txtDuration.Text)
            };
            return string.Join("\n", strings);
        }

        private void SearchToolStripMenuItemClick(object sender, EventArgs e)
        {
            _wService.CAT_ToolLogging_Insert2(false, false, "Search", "");
            CreateSearchDialog();
        }

        private void miEditTagsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The deadman timer is suspended while the merge dialog is open, then restored after
            // it closes.
            _prodTiming.IgnoreDeadmanTimer(true);
            // Uses _oneLayoutID, the layout id from the last class row loaded.
            frmMergeDeleteTags myForm = new frmMergeDeleteTags(_wService, _oneLayoutID, _formChoices, "Attribute");
            myForm.eMouseOrKeyActivity += myForm_eMouseOrKeyActivity;
            myForm.ShowDialog();
            _prodTiming.IgnoreDeadmanTimer(false);
        }

        private void miEditCampaignsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _prodTiming.IgnoreDeadmanTimer(true);
            frmMergeDeleteTags myForm = new frmMergeDeleteTags(_wService, _oneLayoutID, _formChoices, "Campaign");
            myForm.eMouseOrKeyActivity += myForm_eMouseOrKeyActivity;
            myForm.ShowDialog();
            _prodTiming.IgnoreDeadmanTimer(false);
        }

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so keys pressed in any child control also count as activity.
            _prodTiming.MouseKeyboardActivity();
        }

        private void frmMain_MouseMove(object sender, MouseEventArgs e)
        {
            _prodTiming.MouseKeyboardActivity();
        }

        private void myForm_eMouseOrKeyActivity()
        {
            _prodTiming.MouseKeyboardActivity();
        }

        /// <summary>
        /// Closing releases the lock, stops the player, stops the tick, reports session seconds at
        /// logout, then writes the end log entry. Each step is skipped when its object was never
        /// created.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_creatives != null)
            {
                _creatives.UnlockMetaTitleID();
            }
            // The no-proxy player is a process of its own and would outlive the program.
            if (_playback != null)
            {
                _playback.StopPlayback();
            }
            timer1.Stop();
            if ((_prodTiming != null) && (_wService != null))
            {
                int prodSeconds = _prodTiming.ToolSessionEnd();
                _wService.CAD_Logout(prodSeconds);
            }
            if (_wService != null)
            {
                _wService.CAT_ToolLogging_Insert2(false, true, "", "");
            }
        }

        private bool SelectACIDForMetaTitleID()
        {
            bool ok = false;
            try
            {
                var myForm = new frmSelectACID(_wService, _creatives.MetaTitleID, _sessionMode);
                // True is returned only when an ACID is chosen and the current creative's aircheck
                // data has been replaced with it.
                if ((myForm != null) && (myForm.ShowDialog() == DialogResult.OK))
                {
                    _creatives.UpdateAircheckID(myForm.AircheckID, myForm.AccountID, myForm.ParentID, myForm.ClassID, myForm.AccountName,
                        myForm.ParentName, myForm.ClassName, myForm.StartTimeString, myForm.EndTimeString,
                        myForm.Duration, myForm.StationID, myForm.Station, myForm.FieldRecorderAddress);
                    _wService.CAT_ToolLogging_Insert2(false, false, "", "ACID selected for meta_title_id");
                    ok = true;
                }
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ok;
        }
        #endregion

        #region Brand Identification

        private void StartProcessForBrand()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Both menus stay disabled while a brand item is in progress. The Stop buttons, or
                // GetAndProcessNextMetaTitleIDForBrand when nothing starts, turn them back on.
                miStartProcessingToolStripMenuItem.Enabled = false;
                miMergeNewBrandsToolStripMenuItem.Enabled = false;
                if (_creatives.Initialize(false, 0, _prodTiming))
                {
                    // The result is not needed here, since the called method restores the idle
                    // state itself when nothing starts.
                    GetAndProcessNextMetaTitleIDForBrand();
                }

                else
                {
                    FlexibleMessageBox.Show(this, "No meta_title_ids found to be processed.");
                    // Nothing is locked, so the menus return to the idle state as after the last item.
                    miStartProcessingToolStripMenuItem.Enabled = true;
                    miMergeNewBrandsToolStripMenuItem.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fetches creatives until one starts playing and loads it into the brand panel. It returns
        /// true only when an item is loaded and playing.
        /// </summary>
        private bool GetAndProcessNextMetaTitleIDForBrand()
        {
            Cursor.Current = Cursors.WaitCursor;
            bool ok = true;
            bool started = false;
            bool getNext = true;
            try
            {
                miStartProcessingToolStripMenuItem.Enabled = false;
                miMergeNewBrandsToolStripMenuItem.Enabled = false;
                // Example: playback of a creative fails and the user answers Yes, so getNext stays
                // true and the next creative is fetched. Answering No ends the loop with started
                // false.
                while ((ok && !started) && getNext)
                {
                    ok = _creatives.GetNextCreativeToProcess(false, null, null, false);
                    if (ok)
                    {
                        DisplayMetaTitleIDData();
                        int classId = _creatives.ClassID;
                        // Creative tags are grouped per class id. A class with no entry gets a new
                        // empty list, so no tags are offered and the other classes keep theirs.
                        if (_mapBrandCreativeTagsForClassID.ContainsKey(classId)) {
                            _brandCreativeTags = _mapBrandCreativeTagsForClassID[classId];
                        }
                        else {
                            _brandCreativeTags = new List<string>();
                        }
                        // The "Continue ?" answer from a failed start sets getNext for the loop
                        // test.
                        started = StartPlayingBrandAudio(out getNext);
                        if (started) {
                            SetUpBrandIdentificationUI(true);
                        }
                    }
                    else
                    {
                        FlexibleMessageBox.Show(this, "No more meta_title_ids to be processed.");
                    }
                }
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // When nothing started, the lock is released, menus return to idle and the panel is
            // cleared.
            if (!started)
            {
                StopPlaying();
                _creatives.UnlockMetaTitleID();
                miStartProcessingToolStripMenuItem.Enabled = true;
                miMergeNewBrandsToolStripMenuItem.Enabled = true;
                SetUpBrandIdentificationUI(false);
            }
            Cursor.Current = Cursors.Default;
            return started;
        }

        /// <summary>
        /// starting true loads the current creative into the brand panel and resets every input to
        /// defaults. starting false clears the panel and disables its buttons.
        /// </summary>
        private void SetUpBrandIdentificationUI(bool starting)
        {
            if (starting)
            {
                DisplayMetaTitleIDData();
                // The brand search defaults to the High and Low columns with an empty search text.
                // Each tick raises a handler that reapplies the grid filter.
                txtBrandFilter.Text = "";
                chkCategory.Checked = false;
                chkOwner.Checked = false;
                chkHigh.Checked = true;
                chkLow.Checked = true;
                // The brands grid shows the parent's brand table, and the selected grid is bound
                // to the creative's brand table. Selecting a brand imports a row into that second
                // table.
                dgvBrands.DataSource = _creatives.DTBrandsForParentID;
                BrandCountShown();
                dgvSelected.DataSource = _creatives.DTBrandsForMetaTitleID;
                // Enables message and tag inputs unless the creative is flagged
                // brand-not-available.
                EnableExtraBrandIDControls(true);
                chkComparison.Checked = false;
                chkNone.Checked = false;
                chkExtension.Checked = false;
                chkNew.Checked = false;
                cbMessage.Text = "";

                // The combo box is refilled from this parent's known messages. When there are none
                // it gets a single blank item.
                var messages = _creatives.BrandMessagesForParent.ToArray();
                cbMessage.Items.Clear();
                if (messages.Length > 0) {
                    cbMessage.Items.AddRange(messages);
                }
                else {
                    cbMessage.Items.Add(""); // if no messages, just add one blank otherwise dropdown doesn't really look like a dropdown.
                }
                

                txtFilter.Text = "";
                lstSelected.Items.Clear();
                lstAvailable.Items.Clear();
                // Offers the tags of the creative's class, as picked in
                // GetAndProcessNextMetaTitleIDForBrand. This must happen before the verify
                // pre-fill moves stored tags to the selected list.
                lstAvailable.Items.AddRange(_brandCreativeTags.ToArray());

                if (_sessionMode == eSessionMode.BrandIDVerify)
                {
                    // In BrandIDVerify the stored message, message types and tags are loaded into
                    // the inputs. The message comes from the first column of the first row.
                    DataTable dt = _creatives.DTMessagesForMetaTitleID;
                    if (dt != null && dt.Rows.Count > 0)
                        cbMessage.Text = (string)dt.Rows[0][0];
                    dt = _creatives.DTMessageTypesForMetaTitleID;
                    if (dt != null && dt.Rows.Count > 0)
                        SetMessageTypes(dt);
                    dt = _creatives.DTCreativeTagsForMetaTitleID;
                    if (dt != null && dt.Rows.Count > 0)
                        SetCreativeTags(dt);
                }


                // Must follow the grid binding, because it hides or shows the owner columns of
                // both grids.
                PositionDropDowns();
                // Save stays off until an edit calls EnableSaveButtons. The Verify buttons are on
                // only in BrandIDVerify.
                btnSaveNext.Enabled = false;
                btnSaveStop.Enabled = false;
                btnVerifyNext.Enabled = (_sessionMode == eSessionMode.BrandIDVerify);
                btnVerifyStop.Enabled = (_sessionMode == eSessionMode.BrandIDVerify);
                btnSkipNext.Enabled = true;
                btnSkipStop.Enabled = true;
                btnChangeACID.Enabled = true;
                EnableSelectDeselectBrand();
                // Each item set up starts unchanged, which keeps Verify available until an edit.
                // It is reset last, as the pre-fill in BrandIDVerify raises the change handlers.
                _dataChanged = false;
            }
            else
            {
                ClearDisplayMetaTitleIDData();
                dgvBrands.DataSource = null;
                BrandCountShown();
                dgvSelected.DataSource = null;
                txtBrandFilter.Text = "";
                chkCategory.Checked = false;
                chkOwner.Checked = false;
                chkHigh.Checked = true;
                chkLow.Checked = true;
                chkComparison.Checked = false;
                chkNone.Checked = false;
                chkExtension.Checked = false;
                chkNew.Checked = false;
                cbMessage.Text = "";
                txtFilter.Text = "";
                lstSelected.Items.Clear();
                lstAvailable.Items.Clear();
                EnableExtraBrandIDControls(false);
                btnSaveNext.Enabled = false;
                btnSaveStop.Enabled = false;
                btnVerifyNext.Enabled = false;
                btnVerifyStop.Enabled = false;
                btnSkipNext.Enabled = false;
                btnSkipStop.Enabled = false;
                btnChangeACID.Enabled = false;
                btnBrandNotAvailable.Enabled = false;
                btnBrandDeselect.Enabled = false;
                btnBrandSelect.Enabled = false;
                // The idle panel hides the brand-not-available notice along with disabling every
                // button.
                lblBrandNotAvailable.Visible = false;
            }
        }

        private void EnableExtraBrandIDControls(bool enable)
        {
            eSelectedBrandMode mode = GetSelectedBrandMode();
            // A creative flagged brand-not-available keeps all message and tag inputs disabled,
            // even when enable is true.
            if (enable && (mode != eSelectedBrandMode.BrandNotAvailable))
            {
                // DrataVia records brands only, so the message and message-type controls stay
                // disabled there.
                chkComparison.Enabled = !(_sessionMode == eSessionMode.DrataVia);
                chkNone.Enabled = !(_sessionMode == eSessionMode.DrataVia);
                chkExtension.Enabled = !(_sessionMode == eSessionMode.DrataVia);
                chkNew.Enabled = !(_sessionMode == eSessionMode.DrataVia);
                cbMessage.Enabled = !(_sessionMode == eSessionMode.DrataVia);
                btnStopFilter.Enabled = true;
                txtFilter.Enabled = true;
                btnDeselect.Enabled = true;
                btnSelect.Enabled = true;
                lstSelected.Enabled = true;
                lstAvailable.Enabled = true;
            }
            else
            {
                chkComparison.Enabled = false;
                chkNone.Enabled = false;
                chkExtension.Enabled = false;
                chkNew.Enabled = false;
                cbMessage.Enabled = false;
                btnStopFilter.Enabled = false;
                txtFilter.Enabled = false;
                btnDeselect.Enabled = false;
                btnSelect.Enabled = false;
                lstSelected.Enabled = false;
                lstAvailable.Enabled = false;
            }
        }

        private void PositionDropDowns()
        {
            // The owner column and its filter box are shown only when the creative's brands have
            // more than one owner. Reading the owners sets MultipleOwners.
            _creatives.GetDistinctBrandOwnerValues();
            if (_creatives.MultipleOwners)
            {
                chkOwner.Visible = true;
                dgvBrands.Columns["colBrandOwner"].Visible = true;
                dgvSelected.Columns["colSelBrandOwner"].Visible = true;
            }
            else
            {
                chkOwner.Visible = false;
                dgvBrands.Columns["colBrandOwner"].Visible = false;
                dgvSelected.Columns["colSelBrandOwner"].Visible = false;
            }
        }

        private void EnableSelectDeselectBrand()
        {
            var brandmode = GetSelectedBrandMode();
            var rows = dgvSelected.SelectedRows;
            // Deselect needs a selected row in the selected grid with a nonzero brand id.
            btnBrandDeselect.Enabled = ((rows != null) && (rows.Count > 0) && (GetBrandIDFromRow(rows[0], "colSelBrandID") != 0));
            rows = dgvBrands.SelectedRows;
            // Select needs a brand row that is not already in the selected grid, which keeps
            // duplicates out. The int cast runs only after GetBrandIDFromRow found a nonzero id,
            // so the cell is not null there.
            btnBrandSelect.Enabled = ((rows != null) && (rows.Count > 0) && (GetBrandIDFromRow(rows[0], "colBrandID") != 0) && 
                !DoesGridContainBrandID(dgvSelected, "colSelBrandID", (int)(rows[0].Cells["colBrandID"].Value)));
            // Brand not available is offered in BrandIdentification and BrandIDVerify only, and
            // only while the creative is not already flagged.
            btnBrandNotAvailable.Enabled = (((_sessionMode == eSessionMode.BrandIdentification) || (_sessionMode == eSessionMode.BrandIDVerify)) &&
                (brandmode != eSelectedBrandMode.BrandNotAvailable));
        }

        private int GetBrandIDFromRow(DataGridViewRow r, string colBrandIDName)
        {
            // Returns 0 when the row, cell or value is missing. Callers treat 0 as "no brand".
            int brandID = 0;
            if ((r != null) && (r.Cells != null) && (r.Cells[colBrandIDName] != null) && (r.Cells[colBrandIDName].Value != null) )
            {
                brandID = (int)(r.Cells[colBrandIDName].Value);
            }
            return brandID;
        }

        private bool DoesGridContainBrandID(DataGridView dgv, string columnName, int brandID) {
            bool GridContains = false;
            if ((dgv != null) && (dgv.Rows != null) && (dgv.Rows.Count > 0))
            {
                // Linear scan that stops at the first row whose id matches.
                for (int i = 0; (!GridContains && (i < dgv.Rows.Count)); i++)
                {
                    GridContains = (dgv.Rows[i].Cells[columnName].Value != null) && ((int)(dgv.Rows[i].Cells[columnName].Value) == brandID);
                }
            }
            return GridContains;
        }

        private string GetGridBrandIDsAsString(DataGridView dgv, string columnName)
        {
            // Example: selected rows with ids 12, 7 and 30 give "12,7,30". An empty grid gives "",
            // and rows with a null id are skipped.
            string ids = "";
            if ((dgv != null) && (dgv.Rows != null) && (dgv.Rows.Count > 0))
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    object oBrandID =  dgv.Rows[i].Cells[columnName].Value;
                    if (oBrandID != null)
                    {
                        int brandID = (int)(oBrandID);
                        string strBrandID = brandID.ToString();
                        if (string.IsNullOrWhiteSpace(ids))
                        {
                            ids = strBrandID;
                        }
                        else
                        {
                            ids = ids + "," + strBrandID;
                        }
                    }
                }
            }
            return ids;
        }

        private DataView GetViewForBrandsGrid()
        {
            DataView dv = null;
            if ((_creatives != null) && (_creatives.DTBrandsForParentID != null))
            {
                // The filter is set on the table's default view, which is the view the brands grid
                // displays.
                dv = _creatives.DTBrandsForParentID.DefaultView;
                string rowFilter = "";
                // Single quotes are doubled so the filter text stays inside the RowFilter string
                // literals, and *, %, [ and ] are bracketed so LIKE takes them literally. The text
                // is split on single spaces. Each ticked column must contain
                // every word (AND), and the ticked columns are joined with OR. Example: "ford
                // truck" with High and Low ticked gives ((Brand_High_Name LIKE '*ford*') AND
                // (Brand_High_Name LIKE '*truck*')) OR ((Brand_Low_Name LIKE '*ford*') AND
                // (Brand_Low_Name LIKE '*truck*')).
                string[] words = Regex.Replace(txtBrandFilter.Text.Trim().Replace("'", "''"), @"[*%\[\]]", "[$0]").Split(' ');
                // Each ticked checkbox contributes one clause, and unticked ones contribute
                // nothing. With none ticked the filter is empty and every brand is shown.
                string ownerRowFilter = GetRowFilterPortion(chkOwner, "Brand_Owner_High_Name", words);
                string highRowFilter = GetRowFilterPortion(chkHigh, "Brand_High_Name", words);
                string lowRowFilter = GetRowFilterPortion(chkLow, "Brand_Low_Name", words);
                string categoryRowFilter = GetRowFilterPortion(chkCategory, "Brand_Category_Name", words);
                rowFilter = AddPortionToRowFilterString(rowFilter, ownerRowFilter);
                rowFilter = AddPortionToRowFilterString(rowFilter, highRowFilter);
                rowFilter = AddPortionToRowFilterString(rowFilter, lowRowFilter);
                rowFilter = AddPortionToRowFilterString(rowFilter, categoryRowFilter);
                dv.RowFilter = rowFilter;
                // Runs after the filter is applied, so the count reflects the filtered rows.
                BrandCountShown();
            }
            return dv;
        }

        private string GetRowFilterPortion(CheckBox cb, string colID, string[] words)
        {
            string portion = "";
            // Example: ticked column Brand_Low_Name with words "big" and "red" gives
            // "(Brand_Low_Name LIKE '*big*') AND (Brand_Low_Name LIKE '*red*')".
            if ((cb.Checked) && (words != null) && (words.Length > 0))
            {
                for (int i = 0; i < words.Length; i++)
                {
                    if (i > 0)
                    {
                        portion += " AND ";
                    }
                    portion += string.Format("({0} LIKE '*{1}*')", colID, words[i]);
                }
            }
            return portion;
        }

        private string AddPortionToRowFilterString(string rowFilter, string portion)
        {
            string ret;
            // Empty portions are skipped. The first non-empty portion is wrapped in brackets, and
            // later ones are appended with " OR (…)".
            if (string.IsNullOrWhiteSpace(portion))
            {
                ret = rowFilter;
            }
            else if (string.IsNullOrWhiteSpace(rowFilter))
            {
                ret = "(" + portion + ")";
            }
            else
            {
                ret = rowFilter + " OR (" + portion + ")";
            }
            return ret;
        }

        private void btnBrandSelect_Click(object sender, EventArgs e)
        {
            if (dgvBrands.SelectedRows.Count > 0)
            {
                // ImportRow copies the chosen brand row into the selected table, so the brands
                // table keeps its own row.
                DataTable dt = (DataTable)dgvSelected.DataSource;
                dt.ImportRow(((DataRowView)(dgvBrands.SelectedRows[0].DataBoundItem)).Row);
                dgvSelected.DataSource = dt;
            }
            // Selecting a brand clears the creative's brand-not-available flag, and the inputs
            // that flag disabled are enabled again below.
            UpdateBrandNotAvailable();
            _dataChanged = true;
            EnableSaveButtons();
            EnableExtraBrandIDControls(true);
        }

        private void btnBrandDeselect_Click(object sender, EventArgs e)
        {
            if (dgvSelected.SelectedRows.Count > 0)
            {
                DataRow row = ((DataRowView)(dgvSelected.SelectedRows[0].DataBoundItem)).Row;
                // Removes the row from the selected table only. The brand stays listed in the
                // brands grid.
                row.Table.Rows.Remove(row);
            }
            _dataChanged = true;
            EnableSaveButtons();
            EnableExtraBrandIDControls(true);
        }

        private void EnableSaveButtons()
        {
            eSelectedBrandMode brandMode = GetSelectedBrandMode();


            // In BrandIDVerify, Verify stays available only until the first edit. In the other
            // modes it is always off.
            btnVerifyNext.Enabled = (_sessionMode == eSessionMode.BrandIDVerify) && (!_dataChanged);
            btnVerifyStop.Enabled = (_sessionMode == eSessionMode.BrandIDVerify) && (!_dataChanged);
            // Save requires three things. First, the verify buttons must be off, which in
            // BrandIDVerify means something was changed. Second, at least one brand must be in the
            // selected grid. Third, at least one creative tag must be chosen, except in DrataVia.
            // The message and message-type checks only apply in modes other than the three brand
            // modes.
            bool requiredFields = !btnVerifyNext.Enabled && (brandMode == eSelectedBrandMode.BrandSelected) &&
                                          ((_sessionMode == eSessionMode.DrataVia) || (_sessionMode == eSessionMode.BrandIdentification) || 
                (_sessionMode == eSessionMode.BrandIDVerify) || !string.IsNullOrWhiteSpace(cbMessage.Text.Trim()))
                && ((_sessionMode == eSessionMode.DrataVia) || (_sessionMode == eSessionMode.BrandIdentification) || (_sessionMode == eSessionMode.BrandIDVerify)
                || chkComparison.Checked || chkExtension.Checked || chkNew.Checked || chkNone.Checked) && ((_sessionMode == eSessionMode.DrataVia)  || (lstSelected.Items.Count > 0) );
            
            // Example: in BrandIdentification with one brand selected and one tag selected, both
            // Save buttons are enabled. Removing the tag disables them again.
            btnSaveNext.Enabled = requiredFields;
            btnSaveStop.Enabled = requiredFields;
            EnableSelectDeselectBrand();
        }

        private void btnSaveNext_Click(object sender, EventArgs e)
        {
            // Timing is closed first, so the seconds sent cover the work up to this click.
            int prodSecondsFromMetaTitleSessionBegin = _prodTiming.MetaTitleSessionEnd();
            StopPlaying();
            // Brand ids go as one comma-separated string, while message types and tags go as
            // one-column tables.
            string mappedBrandIDs = GetGridBrandIDsAsString(dgvSelected, "colSelBrandID");
            string message = cbMessage.Text;
            DataTable msgtable = GetMessageTypeDataTable();
            DataTable tagttable = GetCreativeTagsDataTable();

            try
            {
                // BrandIDVerify updates the existing mapping, and the other brand modes insert a
                // new one.
                if (_sessionMode == eSessionMode.BrandIDVerify)
                    _wService.Brand_Update_Meta_Title_Mapping(_creatives.MetaTitleID, _creatives.ClassID, mappedBrandIDs,
                        _creatives.MetaTitleIDSessionID, prodSecondsFromMetaTitleSessionBegin, message, msgtable, tagttable);
                else
                    _wService.Brand_Insert_Meta_Title_Mapping2(_creatives.MetaTitleID, _creatives.ClassID, mappedBrandIDs,
                        _creatives.MetaTitleIDSessionID, prodSecondsFromMetaTitleSessionBegin, message, msgtable, tagttable);
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The panel clears and the next creative is fetched even when the save failed, so the
            // message box is the only sign of the failure.
            SetUpBrandIdentificationUI(false);
            GetAndProcessNextMetaTitleIDForBrand();
        }

        private void btnSaveStop_Click(object sender, EventArgs e)
        {
            int prodSecondsFromMetaTitleSessionBegin = _prodTiming.MetaTitleSessionEnd();
            StopPlaying();
            string mappedBrandIDs = GetGridBrandIDsAsString(dgvSelected, "colSelBrandID");
            string message = cbMessage.Text;
            DataTable msgtable = GetMessageTypeDataTable();
            DataTable tagttable = GetCreativeTagsDataTable();

            try
            {
                if (_sessionMode == eSessionMode.BrandIDVerify)
                    _wService.Brand_Update_Meta_Title_Mapping(_creatives.MetaTitleID, _creatives.ClassID, mappedBrandIDs,
                        _creatives.MetaTitleIDSessionID, prodSecondsFromMetaTitleSessionBegin, message, msgtable, tagttable);
                else
                    _wService.Brand_Insert_Meta_Title_Mapping2(_creatives.MetaTitleID, _creatives.ClassID, mappedBrandIDs,
                        _creatives.MetaTitleIDSessionID, prodSecondsFromMetaTitleSessionBegin, message, msgtable, tagttable);
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Save & Stop releases the lock and returns the menus to idle instead of fetching
            // another creative.
            _creatives.UnlockMetaTitleID();
            miStartProcessingToolStripMenuItem.Enabled = true;
            miMergeNewBrandsToolStripMenuItem.Enabled = true;
            SetUpBrandIdentificationUI(false);
        }

        private void btnVerifyNext_Click(object sender, EventArgs e)
        {
            int prodSecondsFromMetaTitleSessionBegin = _prodTiming.MetaTitleSessionEnd();
            StopPlaying();
            try
            {
                // Verify sends only the item's session id and timing. The unchanged inputs are not
                // sent.
                _wService.Brand_Verify(_creatives.MetaTitleID, _creatives.MetaTitleIDSessionID, prodSecondsFromMetaTitleSessionBegin);
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SetUpBrandIdentificationUI(false);
            GetAndProcessNextMetaTitleIDForBrand();
        }

        private void btnVerifyStop_Click(object sender, EventArgs e)
        {
            int prodSecondsFromMetaTitleSessionBegin = _prodTiming.MetaTitleSessionEnd();
            StopPlaying();
            try
            {
                _wService.Brand_Verify(_creatives.MetaTitleID, _creatives.MetaTitleIDSessionID, prodSecondsFromMetaTitleSessionBegin);
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            _creatives.UnlockMetaTitleID();
            miStartProcessingToolStripMenuItem.Enabled = true;
            miMergeNewBrandsToolStripMenuItem.Enabled = true;
            SetUpBrandIdentificationUI(false);
        }

        private void btnSkipNext_Click(object sender, EventArgs e)
        {
            // Skipping sends nothing and does not close the item's timing.
            StopPlaying();
            SetUpBrandIdentificationUI(false);
            GetAndProcessNextMetaTitleIDForBrand();
        }

        private void btnSkipStop_Click(object sender, EventArgs e)
        {
            // Releases the lock and returns the menus to idle without saving.
            StopPlaying();
            _creatives.UnlockMetaTitleID();
            miStartProcessingToolStripMenuItem.Enabled = true;
            miMergeNewBrandsToolStripMenuItem.Enabled = true;
            SetUpBrandIdentificationUI(false);
        }

        private void txtBrandFilter_TextChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its one-second interval, so the filter applies
            // one second after the last keystroke.
            timer2.Enabled = false;
            timer2.Enabled = true;
        }

        private void chkOwner_CheckedChanged(object sender, EventArgs e)
        {
            // Checkbox changes reapply the filter at once, without the typing delay.
            dgvBrands.DataSource = GetViewForBrandsGrid();
        }

        private void chkHigh_CheckedChanged(object sender, EventArgs e)
        {
            dgvBrands.DataSource = GetViewForBrandsGrid();
        }

        private void chkLow_CheckedChanged(object sender, EventArgs e)
        {
            dgvBrands.DataSource = GetViewForBrandsGrid();
        }

        private void chkCategory_CheckedChanged(object sender, EventArgs e)
        {
            dgvBrands.DataSource = GetViewForBrandsGrid();
        }

        private void dgvBrands_SelectionChanged(object sender, EventArgs e)
        {
            EnableSaveButtons();
        }

        private void dgvSelected_SelectionChanged(object sender, EventArgs e)
        {
            EnableSaveButtons();
        }

        private void dgvBrands_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is a header click and is ignored.
            if ((e.RowIndex >= 0) && (dgvBrands.Rows != null) && (dgvBrands.Rows.Count > e.RowIndex))
            {
                int brandID = GetBrandIDFromRow(dgvBrands.Rows[e.RowIndex], "colBrandID");
                // Only rows with a positive brand id that are not already in the selected grid are
                // added.
                if ((brandID > 0) && (!DoesGridContainBrandID(dgvSelected, "colSelBrandID", brandID)))
                {
                    DataTable dt = (DataTable)dgvSelected.DataSource;
                    dt.ImportRow(((DataRowView)(dgvBrands.Rows[e.RowIndex].DataBoundItem)).Row);
                    dgvSelected.DataSource = dt;
                    // As with the Select button: the not-available flag clears and the edit counts.
                    UpdateBrandNotAvailable();
                    _dataChanged = true;
                    EnableSaveButtons();
                    EnableExtraBrandIDControls(true);
                }
            }
        }

        private void dgvSelected_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a selected brand with a positive id removes it, like the deselect
            // button.
            if ((e.RowIndex >= 0) && (dgvSelected.Rows != null) && (dgvSelected.Rows.Count > e.RowIndex) && (GetBrandIDFromRow(dgvSelected.Rows[e.RowIndex], "colSelBrandID") > 0))
            {
                DataRow row = ((DataRowView)(dgvSelected.Rows[e.RowIndex].DataBoundItem)).Row;
                row.Table.Rows.Remove(row);
                _dataChanged = true;
                EnableSaveButtons();
            }
        }

        private void btnChangeACID_Click(object sender, EventArgs e)
        {
            try
            {
                var myForm = new frmSelectACID(_wService, _creatives.MetaTitleID, _sessionMode);
                if ((myForm != null) && (myForm.ShowDialog() == DialogResult.OK))
                {
                    // Playback stops before the new ACID's data replaces the current creative's.
                    StopPlaying();
                    _creatives.UpdateAircheckID(myForm.AircheckID, myForm.AccountID, myForm.ParentID, myForm.ClassID, myForm.AccountName,
                        myForm.ParentName, myForm.ClassName, myForm.StartTimeString, myForm.EndTimeString,
                        myForm.Duration, myForm.StationID, myForm.Station, myForm.FieldRecorderAddress);
                    DisplayMetaTitleIDData();
                    if (_playback.StartPlayback(_creatives.MetaTitleID, _creatives.FieldRecorderAddress, _creatives.StationID, _creatives.StartTime, _creatives.EndTime,
                        _creatives.HasVideo, chkUseVideoStoryboard.Checked))
                    {
                        // Rebuilding the panel resets the filters, message, message types and
                        // tags, so any edits made before the switch are dropped.
                        SetUpBrandIdentificationUI(true);
                    }
                }
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private string GetStringFromRow(DataGridView dgv, int row, string columnName)
        {
            string val = null;
            if ((dgv != null) && (dgv.Rows != null) && (dgv.Rows.Count > row))
            {
                object o = dgv.Rows[row].Cells[columnName].Value;
                if (o != null)
                {
                    val = o.ToString();
                }
            }
            return val;
        }

        private void CopyAllBrandsRowToSelectedBrands(DataTable dt, string columnName, string brandLow, DataGridView dvg)
        {
            string searchExpression = string.Format("({0} = '{1}')", columnName, brandLow);
            DataRow[] dr = dt.Select(searchExpression);
            if ((dr != null) && (dr.Length > 0))
            {
                DataRow r = dr[0];
                DataTable dtSelectedBrands = (DataTable)dgvSelected.DataSource;
                dtSelectedBrands.ImportRow(r);
                dgvSelected.DataSource = dtSelectedBrands;
            }
        }

        private void _prodTiming_eContinueAfterDeadman()
        {
            // Acts only while an entry dialog is open and the meta_title_id lock has been lost.
            if ((_automotive != null) && !_creatives.IsMetaTitleIDStillLocked())
            {
                FlexibleMessageBox.Show(this, "You have been idle for more than one hour. Please re-login to resume processing.");
                _automotive.Close();
                // This form closes when the entry form's dialog has returned (LaunchAutomotiveForm):
                // closed inside that dialog's message loop, it would leave the program running
                // without a window under Mono.
                _shutdown = true;
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            string brandCreativeTag = (string)lstAvailable.SelectedItem;
            if (brandCreativeTag == null)
                return;
            // The tag moves from the available list to the selected list.
            lstSelected.Items.Add(brandCreativeTag);
            lstAvailable.Items.Remove(brandCreativeTag);
            _dataChanged = true;
            EnableSelectButtons();
            EnableSaveButtons();
        }

        private void btnDeselect_Click(object sender, EventArgs e)
        {
            string brandCreativeTag = (string)lstSelected.SelectedItem;
            if (brandCreativeTag == null)
                return;
            // A deselected tag returns to the available list only if it matches the current
            // filter. Otherwise it reappears once the filter changes, because
            // txtFilter_TextChanged rebuilds the list.
            if (string.IsNullOrWhiteSpace(txtFilter.Text) || brandCreativeTag.ToUpper().Contains(txtFilter.Text.Trim().ToUpper()))
                lstAvailable.Items.Add(brandCreativeTag);
            lstSelected.Items.Remove(brandCreativeTag);
            _dataChanged = true;
            EnableSelectButtons();
            EnableSaveButtons();

        }

        private void EnableSelectButtons()
        {
            // Each arrow button is enabled only while its list has a selected item.
            btnSelect.Enabled = (lstAvailable.SelectedItem != null);
            btnDeselect.Enabled = (lstSelected.SelectedItem != null);
        }

        private void lstAvailable_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableSelectButtons();
        }

        private void lstSelected_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableSelectButtons();
        }

        private void chkNew_CheckedChanged(object sender, EventArgs e)
        {
            // New Product and Product Extension exclude each other and None. Clearing a box raises
            // its own handler, but that handler clears others only when its box is checked, so
            // nothing cascades.
            if (chkNew.Checked)
            {
                chkNone.Checked = false;
                chkExtension.Checked = false;
            }
            _dataChanged = true;
            EnableSaveButtons();
        }

        private void chkExtension_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExtension.Checked)
            {
                chkNone.Checked = false;
                chkNew.Checked = false;
            }
            _dataChanged = true;
            EnableSaveButtons();
        }

        private void chkComparison_CheckedChanged(object sender, EventArgs e)
        {
            // Competitor Comparison excludes only None, so it can be combined with New Product or
            // Product Extension.
            if (chkComparison.Checked)
            {
                chkNone.Checked = false;
            }
            _dataChanged = true;
            EnableSaveButtons();
        }

        private void chkNone_CheckedChanged(object sender, EventArgs e)
        {
            // None clears the other three message types.
            if (chkNone.Checked)
            {
                chkNew.Checked = false;
                chkExtension.Checked = false;
                chkComparison.Checked = false;
            }
            _dataChanged = true;
            EnableSaveButtons();
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate hold off redrawing while the list is rebuilt.
            lstAvailable.BeginUpdate();
            lstAvailable.Items.Clear();
            if (string.IsNullOrWhiteSpace(txtFilter.Text))
            {
                lstAvailable.Items.AddRange(_brandCreativeTags.ToArray());
            }
            else
            {
                // Case-insensitive substring match on the trimmed filter text, e.g. "sale" matches
                // "Summer SALE".
                string wanted = txtFilter.Text.Trim().ToUpper();
                foreach (string s in _brandCreativeTags)
                {
                    if (s.ToUpper().Contains(wanted))
                    {
                        lstAvailable.Items.Add(s);
                    }
                }
            }
            // Tags already selected are taken back out, so no tag is listed on both sides.
            foreach(string s in lstSelected.Items)
            {
                if (lstAvailable.FindStringExact(s) != ListBox.NoMatches)
                {
                    lstAvailable.Items.Remove(s);
                }
            }
            lstAvailable.EndUpdate();
        }

        private void btnStopFilter_Click(object sender, EventArgs e)
        {
            // Clear raises TextChanged, which restores the full tag list.
            txtFilter.Clear();
        }

        private List<string> GetContentsOfListbox(ListBox lb)
        {
            List<string> lst = new List<string>();
            foreach(object o in lb.Items)
            {
                lst.Add(o as string);
            }
            return lst;
        }

        private void GetAvailableBrandCreativeTags()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                DataSet ds = _wService.Brand_Get_Available_Creative_Tags();
                if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        int classID = (int)dr["classID"];
                        string creativeTag = (string)dr["creativeTag"];
                        List<string> lstCreativeTags = null;
                        // Rows are grouped by class id, and each class keeps its tags in row
                        // order.
                        if (_mapBrandCreativeTagsForClassID.ContainsKey(classID))
                        {
                            lstCreativeTags = _mapBrandCreativeTagsForClassID[classID];
                        }
                        else
                        {
                            lstCreativeTags = new List<string>();
                        }
                        lstCreativeTags.Add(creativeTag);
                        _mapBrandCreativeTagsForClassID[classID] = lstCreativeTags;
                    }
                }
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error getting available brand creative tags: " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void GetAvailableMessageType()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                DataSet ds = _wService.Brand_Get_Message_Types();
                if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        int messageTypeID = (int)dr["messageTypeID"];
                        string messageType = (string)dr["messageType"];
                        _mapBrandMessageTypeIDs[messageType] = messageTypeID;
                    }
                }
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error getting available brand creative tags: " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private List<string> GetSelectedBrandCreativeTags()
        {
            List<string> lst = new List<string>();
            foreach (Object obj in lstSelected.Items)
            {
                string creativeTag = obj as string;
                lst.Add(creativeTag);
            }
            return lst;
        }

        private List<int> GetSelectedBrandMessageTypeIDs()
        {
            List<int> lst = new List<int>();
            if (chkComparison.Checked)
            {
                lst.Add(_mapBrandMessageTypeIDs[chkComparison.Text]);
            }
            if (chkExtension.Checked)
            {
                lst.Add(_mapBrandMessageTypeIDs[chkExtension.Text]);
            }
            if (chkNew.Checked)
            {
                lst.Add(_mapBrandMessageTypeIDs[chkNew.Text]);
            }
            return lst;
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            _dataChanged = true;
            EnableSaveButtons();
        }

        private void cbMessage_TextChanged(object sender, EventArgs e)
        {
            // Any change to the message text counts as an edit and re-checks the Save buttons.
            _dataChanged = true;
            EnableSaveButtons();
        }
        
        private void cbMessage_KeyUp(object sender, KeyEventArgs e) 
        {
            Cursor.Current = Cursors.WaitCursor;
            var cb = (ComboBox) sender;
            try
            {
                // Escape is ignored so that it can close the drop-down without refreshing
                // suggestions.
                if (e.KeyCode != Keys.Escape)
                {
                    string origText = cb.Text;
                    string capText = cb.Text.Trim().ToUpper();
                    // Suggestions start at 3 characters, outer spaces aside. Every space-separated
                    // word must appear in a suggestion, in any order and any case. Example: "blue
                    // sal" matches "Big Blue Sale".
                    if (capText.Length > 2)
                    {
                        string[] searchWords = capText.Split(' ');
                        int origStart = -1;
                        int origLength = -1;
                        // The caret and selection are saved because replacing the items and
                        // dropping the list down change the text, which is put back afterwards.
                        if (!string.IsNullOrWhiteSpace(cb.Text))
                        {
                            origStart = cb.SelectionStart;
                            origLength = cb.SelectionLength;
                        }
                        var matchingMessages = _creatives.BrandMessagesForParent.ToArray()
                                                           .Where(s => StringContainsAllWords(s.ToUpper(), searchWords))
                                                           .ToArray();

                        cb.Items.Clear();
                        if (matchingMessages.Length > 0)
                        {
                            cb.Items.AddRange(matchingMessages);
                            // The list drops down only when there are matches. Otherwise the
                            // single blank item is kept.
                            cb.DroppedDown = true;
                        }
                        else
                        {
                            cb.Items.Add(""); // if no messages, just add one blank otherwise dropdown doesn't really look like a dropdown.
                        }
                        cb.Text = origText;
                        if (!string.IsNullOrWhiteSpace(cb.Text) && (origStart > -1) && (origLength > -1))
                        {
                            cb.Select(origStart, origLength);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, string.Format("Error in KeyUp handler for {0}: {1}", cb.Name, ex.Message));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private bool StringContainsAllWords(string s, string[] words)
        {
            // An empty word list, or empty words from repeated spaces, match every string.
            return words.All(w => s.Contains(w));
        }

        private DataTable GetMessageTypeDataTable()
        {
            // One row per ticked box holding its label text, in the order New, Extension,
            // Comparison, None. With none ticked the table is empty.
            DataTable dt = new DataTable("MessageTypes");
            dt.Columns.Add(new DataColumn("fieldValue", System.Type.GetType("System.String")));
            AddDataRowForCheckbox(dt, chkNew);
            AddDataRowForCheckbox(dt, chkExtension);
            AddDataRowForCheckbox(dt, chkComparison);
            AddDataRowForCheckbox(dt, chkNone);
            return dt;
        }

        private void AddDataRowForCheckbox(DataTable table, CheckBox chkBox)
        {
            if (chkBox.Checked)
            {
                DataRow dr = table.NewRow();
                dr["fieldValue"] = chkBox.Text;
                table.Rows.Add(dr);
            }
        }

        private void SetMessageTypes(DataTable dt)
        {
            // All four boxes are cleared first, then each stored row ticks the box whose label
            // equals its messageType. Ticking runs the exclusivity handlers, so for conflicting
            // rows the later row wins.
            this.chkNew.Checked = false;
            this.chkExtension.Checked = false;
            this.chkComparison.Checked = false;
            this.chkNone.Checked = false;

            foreach (DataRow dr in dt.Rows)
            {
                SetMessageType(dr);
            }
        }

        private void SetMessageType(DataRow dr)
        {
            SetMessageType((string)dr["messageType"], chkNew);
            SetMessageType((string)dr["messageType"], chkExtension);
            SetMessageType((string)dr["messageType"], chkComparison);
            SetMessageType((string)dr["messageType"], chkNone);
        }

        private void SetMessageType(string messageType, CheckBox chkBox)
        {
            if (chkBox.Text == messageType)
            {
                chkBox.Checked = true;
            }
        }

        private DataTable GetCreativeTagsDataTable()
        {
            // One row per selected tag in the list's displayed, sorted order.
            DataTable dt = new DataTable("CreativeTags");
            dt.Columns.Add(new DataColumn("fieldValue", System.Type.GetType("System.String")));
            foreach (var item in lstSelected.Items)
            {
                string tagName = item as string;
                DataRow dr = dt.NewRow();
                dr["fieldValue"] = tagName;
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private void SetCreativeTags(DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                SetCreativeTag((string)dr["creativeTag"]);
            }
        }

        private void SetCreativeTag(string tagName)
        {
            // Stored tags move from the available list to the selected list.
            lstSelected.Items.Add(tagName);
            lstAvailable.Items.Remove(tagName);
        }

        private void BrandCountShown()
        {
            // Example: 40 brands for the parent with 12 left after filtering shows "Showing 12 of
            // 40 items". Both counts are 0 when nothing is loaded, and since the grid allows no
            // user rows, only data rows are counted.
            int currentAvailable = (_creatives != null) && (_creatives.DTBrandsForParentID != null) && (_creatives.DTBrandsForParentID.Rows != null)
                ? _creatives.DTBrandsForParentID.Rows.Count : 0;
            int currentShown = (dgvBrands != null) && (dgvBrands.Rows != null) ? dgvBrands.Rows.Count : 0;
            txtBrandCount.Text = string.Format("Showing {0} of {1} items", 
                 currentShown, currentAvailable);

        }
        #endregion

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Fires once, because it disables itself before applying the filter.
            timer2.Enabled = false;
            dgvBrands.DataSource = GetViewForBrandsGrid();
        }

        private void miMergeNewBrandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The deadman timer is suspended while the dialog is open. It is restored after
                // the catch, so errors restore it too.
                _prodTiming.IgnoreDeadmanTimer(true);
                frmMergeNewBrands myForm = new frmMergeNewBrands(_wService);
                myForm.eMouseOrKeyActivity += myForm_eMouseOrKeyActivity;
                myForm.ShowDialog();
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            _prodTiming.IgnoreDeadmanTimer(false);
        }

        private void miMessageDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _prodTiming.IgnoreDeadmanTimer(true);
                frmMessageData myForm = new frmMessageData(_wService);
                myForm.eMouseOrKeyActivity += myForm_eMouseOrKeyActivity;
                myForm.ShowDialog();
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            _prodTiming.IgnoreDeadmanTimer(false);
        }

        private void btnBrandNotAvailable_Click(object sender, EventArgs e)
        {
            try
            {
                // Maps the creative to an empty brand and moves on straight away, without saving
                // other inputs or closing the item's timing. If the call throws, the panel stays
                // on the current creative.
                _wService.Brand_Map_Meta_Title_To_Empty_Brand(_creatives.MetaTitleID);
                StopPlaying();
                SetUpBrandIdentificationUI(false);
                GetAndProcessNextMetaTitleIDForBrand();
            }
            catch (Exception ex)
            {
                FlexibleMessageBox.Show(this, "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private eSelectedBrandMode GetSelectedBrandMode()
        {
            eSelectedBrandMode brandmode = eSelectedBrandMode.NoneSelected;
            // Any selected brand row wins over the not-available flag.
            if (dgvSelected.Rows.Count > 0)
            {
                brandmode = eSelectedBrandMode.BrandSelected;
            }
            else if ((_creatives != null) && _creatives.BrandNotAvailable)
            {
                brandmode = eSelectedBrandMode.BrandNotAvailable;
            }
            else
            {
                brandmode = eSelectedBrandMode.NoneSelected;
            }
            // Every caller also keeps the red notice label in step with the mode.
            lblBrandNotAvailable.Visible = (brandmode == eSelectedBrandMode.BrandNotAvailable);
            return brandmode;
        }

        private void UpdateBrandNotAvailable()
        {
            // Selecting a brand clears the creative's not-available flag, so the notice and the
            // disabled inputs go away on the next mode check.
            if ((_creatives != null) && (_creatives.BrandNotAvailable))
            {
                _creatives.BrandNotAvailable = false;
            }
        }
    }
}
