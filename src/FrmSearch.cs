/*
 * Runs a modal search for one creative by either a meta_title_id or an aircheck_id, then exposes
 * what the web service returned through public properties and two dictionaries that the caller
 * reads after the dialog closes. The key-up handlers keep OK enabled only while exactly one box
 * holds text, and both Enter and OK lead to StartSearch. StartSearch validates the text, sets
 * InputId and InputType, then calls StartDatabaseSearch, which queries CAD_SearchCreative and
 * flattens its tables into FirstTableData and SecondTableData. The dialog closes with OK or Cancel
 * depending on the service result, but stays open when an already titled creative is found in a
 * titling session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JR.Utils.GUI.Forms;

namespace CreativeAttributesDiscovery
{

    public partial class FrmSearch : Form
    {
        public enum SearchType
        {
            Unknown = 0,
            MetaSearch = 1,
            AircheckSearch = 2
        }

        #region Event handlers

        private readonly clsWebService _webService;
        private readonly eSessionMode _sessionMode;
        private readonly clsUserInfo _userInfo;
        /// <summary>
        /// Decides at construction whether the aircheck_id box can be used at all.
        /// </summary>
        private readonly bool _useProxy;

        /// <summary>
        /// Number parsed from whichever box was filled, or 0 when the text does not parse as an
        /// int.
        /// </summary>
        public int InputId { get; private set; }
        /// <summary>
        /// Titled, Verified and TitledByThisUser are set from FirstTableData after a search; a
        /// stored user id of 0 means nobody has titled or verified the creative.
        /// </summary>
        public bool Titled { get; private set; }
        public bool Verified { get; private set; }
        public bool TitledByThisUser { get; private set; }
        public SearchType InputType { get; private set; }
        public bool HasVideo { get; private set; }

        /// <summary>
        /// Holds one creative's fields as strings. Each search overwrites its keys, and when the
        /// first table has several rows the last row wins. It is not cleared between searches.
        /// </summary>
        public Dictionary<string, string> FirstTableData;
        /// <summary>
        /// One dictionary per form field already entered for the creative, filled only when the
        /// creative has a titler.
        /// </summary>
        public List<Dictionary<string, string>> SecondTableData;

        public FrmSearch(clsWebService webService, eSessionMode sessionMode, clsUserInfo userInfo, bool useProxy)
        {
            InitializeComponent();

            _webService = webService;
            _sessionMode = sessionMode;
            _userInfo = userInfo;
            _useProxy = useProxy;

            InputId = 0;
            Titled = false;
            Verified = false;
            InputType = SearchType.Unknown;
            FirstTableData = new Dictionary<string, string>();
            SecondTableData = new List<Dictionary<string, string>>();

            // Without the proxy only meta_title_id searches are possible, so the aircheck box is
            // disabled and the hint is reworded.
            txtAirCheckID.Enabled = _useProxy;

            if (!_useProxy)
            {
                lblSearchHint.Text = "Search by meta_title_id";
            }
        }

        private void TxtMetaTitleIdKeyUp(object sender, KeyEventArgs e)
        {
            CheckKeyInput(e);
            EnableDisableOkButton();
        }

        private void TxtAirCheckIdKeyUp(object sender, KeyEventArgs e)
        {
            CheckKeyInput(e);
            EnableDisableOkButton();
        }

        /// <summary>
        /// Enables OK only when exactly one box has non-blank text, and returns whether at least
        /// one does. For example, "123" and "" return true with OK enabled, while "123" in both
        /// boxes returns true with OK disabled.
        /// </summary>
        private bool EnableDisableOkButton()
        {
            var hasText = !string.IsNullOrWhiteSpace(txtMetaTitleID.Text) || !string.IsNullOrWhiteSpace(txtAirCheckID.Text);
            btnOK.Enabled = hasText && (string.IsNullOrWhiteSpace(txtMetaTitleID.Text) || string.IsNullOrWhiteSpace(txtAirCheckID.Text));
            return hasText;
        }

        private void CheckKeyInput(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                EnableDisableOkButton();
            }
            // Enter mirrors the OK button: with one box filled it searches at once, with both
            // filled it shows an error, and with neither it does nothing.
            if (e.KeyCode == Keys.Return)
            {
                if (EnableDisableOkButton())
                {
                    if (string.IsNullOrWhiteSpace(txtMetaTitleID.Text) || string.IsNullOrWhiteSpace(txtAirCheckID.Text))
                    {
                        StartSearch();
                    }
                    else
                    {
                        FlexibleMessageBox.Show(this, "Use only one fields", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            // OK stays enabled until the first key-up, so a click on an untouched form reaches
            // this check with both boxes empty.
            if (txtMetaTitleID.Text == @"" && txtAirCheckID.Text == @"")
            {
                FlexibleMessageBox.Show(this, @"No input found!", @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            StartSearch();
        }

        private void StartSearch()
        {
            // Only digits pass: an ASCII letter, an underscore or any other non-word character in
            // either trimmed box rejects the search, so " 123 " passes while "12a", "1 2" and
            // "12-3" fail.
            var regexMetaTitle = Regex.Matches(txtMetaTitleID.Text.Trim(), "[a-zA-Z]");
            var regexAircheck = Regex.Matches(txtAirCheckID.Text.Trim(), "[a-zA-Z]");
            var regexSpecialMT = Regex.Matches(txtMetaTitleID.Text.Trim(), @"\W|_");
            var regexSpecialAc = Regex.Matches(txtAirCheckID.Text.Trim(), @"\W|_");

            if (regexMetaTitle.Count > 0 || regexAircheck.Count > 0 || regexSpecialMT.Count > 0 || regexSpecialAc.Count > 0)
            {
                FlexibleMessageBox.Show("Invalid meta_title_id or aircheck_id");
                return;
            }

            if (!string.IsNullOrWhiteSpace(txtMetaTitleID.Text.Trim()) || !string.IsNullOrWhiteSpace(txtAirCheckID.Text.Trim()))
            {
                int intNo;
                // The aircheck text is used only when the meta box is blank. When TryParse fails,
                // for example on a digit string past int.MaxValue, intNo stays 0.
                int.TryParse(string.IsNullOrWhiteSpace(txtMetaTitleID.Text) ? txtAirCheckID.Text : txtMetaTitleID.Text, out intNo);
                InputId = intNo;
            }

            // The meta box wins whenever it holds text, and StartDatabaseSearch uses this choice
            // to decide which argument carries InputId.
            InputType = string.IsNullOrWhiteSpace(txtMetaTitleID.Text) ? SearchType.AircheckSearch : SearchType.MetaSearch;

            var result = StartDatabaseSearch();
            // Assigning DialogResult on a modal form closes it, so any refused or failed lookup
            // ends the search dialog.
            if (result == DialogResult.Cancel)
            {
                DialogResult = result;
                return;
            }

            // These parses rely on StartDatabaseSearch having read at least one row, since these
            // keys are only added there.
            Verified = int.Parse(FirstTableData["VerifierUserId"]) != 0;
            Titled = int.Parse(FirstTableData["TitlerUserId"]) != 0;
            TitledByThisUser = int.Parse(FirstTableData["TitlerUserId"]) == _userInfo.UserID;

            // A user who may title but not verify releases the lock on a creative that is already
            // verified, and the dialog still goes on to close with OK.
            if (_userInfo.EnableCATTitling && !_userInfo.EnableCATVerification && Verified)
            {
                _webService.CAD_UnlockMetaTitleID(int.Parse(FirstTableData["MetaTitleId"]));
            }

            // In a titling session an already titled creative is released and refused; returning
            // without setting DialogResult leaves the dialog open for another search.
            if (Titled && _sessionMode == eSessionMode.Titling)
            {
                var typeSearch = string.IsNullOrWhiteSpace(txtMetaTitleID.Text) ? "ACID" : "Meta Title Id";
                FlexibleMessageBox.Show(this, string.Format("This {0} has already been titled. Goodbye.", typeSearch));
                _webService.CAD_UnlockMetaTitleID(int.Parse(FirstTableData["MetaTitleId"]));
                return;
            }

            DialogResult = result;
        }

        private void UserPermissions()
        {

        }

        private DialogResult StartDatabaseSearch()
        {
            // Starts as an empty set so the table check below still has an object to read if the
            // call throws before assigning it.
            var dataSet = new DataSet();
            var result = 0;
            // A refused hit keeps the dialog open, so its rows must not carry over to the next search.
            SecondTableData.Clear();
            try
            {
                // The id goes in the argument slot that matches InputType, and the other slot gets
                // 0.
                result = InputType == SearchType.MetaSearch ? _webService.CAD_SearchCreative(InputId, 0, out dataSet) : _webService.CAD_SearchCreative(0, InputId, out dataSet);

                // Negative codes mean the service refused the search. Codes below -4 show no
                // message but still end in Cancel, and a thrown exception is turned into -1.
                switch (result)
                {
                    case -1:
                        FlexibleMessageBox.Show(this, @"Neither aircheck_id nor meta_title_id passed in or both passed in.");
                        break;
                    case -2:
                        FlexibleMessageBox.Show(this, @"Aircheck_id or meta_title_id doesn't have a valid account class for this tool.");
                        break;
                    case -3:
                        FlexibleMessageBox.Show(this, @"Aircheck_id or meta_title_id already locked");
                        break;
                    case -4:
                        FlexibleMessageBox.Show(this, @"Aircheck_id or meta_title_id does not have audio available.");
                        break;
                }
            }
            catch (Exception)
            {
                FlexibleMessageBox.Show(this, clsWebService.LastError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = -1;
            }

            // Rows are read whenever tables came back, even after a negative result.
            if (dataSet.Tables.Count > 0)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    // Each cast needs the column to hold exactly that type; a DBNull value makes
                    // it throw.
                    FirstTableData["TitlerUserId"] = string.Format("{0}", (int)dataRow["titler_user_id"]);
                    FirstTableData["VerifierUserId"] = string.Format("{0}", (int)dataRow["verifier_user_id"]);
                    FirstTableData["CreativeId"] = string.Format("{0}", (int)dataRow["creativeDifferentiationCategoryID"]);
                    FirstTableData["MetaTitleId"] = string.Format("{0}", (int)dataRow["meta_title_id"]);
                    FirstTableData["AircheckId"] = string.Format("{0}", (int)dataRow["aircheck_id"]);
                    FirstTableData["AccountId"] = string.Format("{0}", (int)dataRow["accountid"]);
                    FirstTableData["ParentId"] = string.Format("{0}", (int)dataRow["parentid"]);
                    FirstTableData["ClassId"] = string.Format("{0}", (int)dataRow["classid"]);
                    FirstTableData["Duration"] = string.Format("{0}", (int)dataRow["duration"]);
                    FirstTableData["StationId"] = string.Format("{0}", (int)dataRow["station_id"]);
                    FirstTableData["CategoryName"] = (string)dataRow["categoryName"];
                    FirstTableData["AccountName"] = (string)dataRow["accountName"];
                    FirstTableData["ParentName"] = (string)dataRow["parentName"];
                    FirstTableData["ClassName"] = (string)dataRow["className"];
                    FirstTableData["StartTime"] = (string)dataRow["start_time"];
                    FirstTableData["EndTime"] = (string)dataRow["end_time"];
                    FirstTableData["Station"] = (string)dataRow["station"];
                    FirstTableData["ExternalFieldRecorderAddress"] = (string)dataRow["external_field_recorder_address"];
                    FirstTableData["metaTitleIDSessionID"] = string.Format("{0}", (int)dataRow["metaTitleIDSessionID"]);
                    HasVideo = (bool)dataRow["hasVideo"];
                    FirstTableData["Titler"] = (string)dataRow["titler"];
                }

                // The second table is read only for a creative that has a titler, for example
                // titler_user_id 57; with 0 the list stays empty.
                if (FirstTableData["TitlerUserId"] != "0")
                {
                    foreach (DataRow dataRow in dataSet.Tables[1].Rows)
                    {
                        var dic = new Dictionary<string, string>();
                        dic["FormNumber"] = string.Format("{0}", (int)dataRow["formNumber"]);
                        dic["CreativeId"] = string.Format("{0}", (int)dataRow["creativeDifferentiationID"]);
                        dic["FieldNumber"] = string.Format("{0}", (int)dataRow["fieldNumber"]);
                        dic["FieldName"] = (string)dataRow["fieldName"];
                        dic["FieldValue"] = (string)dataRow["fieldValue"];
                        dic["FormFieldName"] = (string)dataRow["formFieldName"];
                        SecondTableData.Add(dic);
                    }
                }
            }

            // For example, a result of 0 gives OK, and -3 (already locked) gives Cancel.
            return result >= 0 ? DialogResult.OK : DialogResult.Cancel;
        }

        #endregion
    }
}
