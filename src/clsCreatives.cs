/*
 * Keeps a queue of meta title ids fetched from a web service for the session mode, and steps
 * through it, locking one id at a time and loading that item's airing details plus either its form
 * fields, attributes and competitors or, in brand modes, its brand tables. The intended order is
 * constructor, then Initialize, then repeated GetNextCreativeToProcess calls, each of which first
 * releases the id held from the previous call. The held id lives in _meta_title_id, where zero
 * means nothing is held. A successful load starts a productivity timing session, which ends on
 * unlock or on SaveFormData. The tag hashtables and attribute set back the add, remove and lookup
 * methods the form calls while editing.
 */
using CreativeAttributesDiscovery;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CreativeAttributesDiscovery
{
    public class clsCreatives
    {
        private bool _useProxy;
        private clsWebService _wService;
        private eSessionMode _sessionMode;
        private int _mediaset_id;
        private int _titlingTierID;
        private clsProductivityTiming _prodTiming;

        /// <summary>
        /// Ids waiting to be processed; Initialize builds it, and GetNextCreativeToProcess reads it
        /// from _metaTitleIDIndex upward.
        /// </summary>
        private List<int> _metaTitleIDs;
        /// <summary>
        /// Position of the next id to try. It only moves forward, so each queue is consumed once
        /// until GetListOfMetaTitleIDs replaces the queue and resets it.
        /// </summary>
        private int _metaTitleIDIndex;
        /// <summary>
        /// Id currently held; zero means none, and UnlockMetaTitleID and IsMetaTitleIDStillLocked
        /// test for that before calling the service.
        /// </summary>
        private int _meta_title_id;
        private int _aircheck_id;
        private string _start_time_string;
        private DateTime _start_time;
        private string _end_time_string;
        private DateTime _end_time;
        private int _duration;
        private int _station_id;
        private string _station;
        private string _field_recorder_address;
        /// <summary>
        /// Session id that came with the lock, or from the search data, and is handed back on
        /// unlock and on save.
        /// </summary>
        private int _metaTitleIDSessionID;
        private string _titler;
        /// <summary>
        /// True when the record was filled from caller-supplied search data instead of a service
        /// lock; it is passed along to the unlock and save calls.
        /// </summary>
        private bool _searchMode;
        private bool _hasVideo;
        /// <summary>
        /// Read from the airplay row only in brand modes; in other modes it keeps its earlier value
        /// or whatever the setter stored.
        /// </summary>
        private bool _brandNotAvailable;

        #region regular properties

        public int MetaTitleID { get { return _meta_title_id; } }
 
        public int AircheckID { get { return _aircheck_id; } }

        public int AccountID { get; set; }

        public int ParentID { get; set; }

        public int ClassID { get; set; }

        public string AccountName { get; set; }

        public string ParentName { get; set; }

        public string ClassName { get; set; }

        public string StartTimeString { get { return _start_time_string; } }

        public DateTime StartTime { get { return _start_time; } }

        public string EndTimeString { get { return _end_time_string; } }

        public DateTime EndTime { get { return _end_time; } }
 
        public int Duration { get { return _duration; } }

        public int StationID { get { return _station_id; } }
 
        public string Station { get { return _station; } }
 
        public string FieldRecorderAddress { get { return _field_recorder_address; } }

        public string Titler { get { return _titler; } }
 
        /// <summary>
        /// Keyed by field name with spaces removed; when two rows share a key the later row wins.
        /// </summary>
        public Dictionary<string, clsField> FieldValues { get { return _fieldValues; } }
 
        /// <summary>
        /// Same field objects as FieldValues, keyed instead by form field name with spaces removed.
        /// </summary>
        public Dictionary<string, clsField> FormFieldValues { get { return _formFieldValues; } }
 
        /// <summary>
        /// Highest form number among fields that are neither Attribute nor Competitor. It is reset
        /// only when a record brings field rows, so a record without any keeps the previous
        /// record's value.
        /// </summary>
        public int MaxFormNumber { get { return _maxFormNumber; } }
 
        /// <summary>
        /// Attribute values in row order with duplicates kept; the duplicate-free lookup behind
        /// DoWeHaveThisAttribute is _htAttributes.
        /// </summary>
        public List<string> Attributes { get { return _attributes; } }
 
        public List<string> Competitors { get { return _competitors; } }
 
        /// <summary>
        /// Filled by Get_Messages_For_Parent for the current ParentID.
        /// </summary>
        public List<string> BrandMessagesForParent { get { return _brandMessagesForParent; } }
 
        public bool HasVideo { get { return _hasVideo; } }
 
        public bool BrandNotAvailable { get { return _brandNotAvailable; } set { _brandNotAvailable = value; } }

        public DataTable DTBrandsForParentID { get { return _dtBrandsForParentID; } }

        /// <summary>
        /// Starts as an empty copy of the parent brands table's columns after a brand lock, and is
        /// replaced by table 2 of the lock result when that table has rows.
        /// </summary>
        public DataTable DTBrandsForMetaTitleID { get { return _dtBrandsForMetaTitleID; } }

        public DataTable DTMessagesForMetaTitleID { get { return _dtMessagesForMetaTitleID; } }

        public DataTable DTMessageTypesForMetaTitleID { get { return _dtMessageTypesForMetaTitleID; } }

        public DataTable DTCreativeTagsForMetaTitleID { get { return _dtCreativeTagsForMetaTitleID; } }

        /// <summary>
        /// Updated only as a side effect of GetDistinctBrandOwnerValues, so it reflects the last
        /// time that method ran.
        /// </summary>
        public bool MultipleOwners { get { return _multipleOwners; } }

        public int MetaTitleIDSessionID { get { return _metaTitleIDSessionID; } }

        private Dictionary<string, clsField> _fieldValues;

        private Dictionary<string, clsField> _formFieldValues;

        private int _maxFormNumber;

        private List<string> _attributes;

        private List<string> _competitors;

        private List<string> _brandMessagesForParent;

        #endregion regular properties

        #region tag hashtables

        /// <summary>
        /// Tag name mapped to tag id; names are unique, and adding an existing name is refused
        /// rather than overwritten.
        /// </summary>
        private Hashtable _htMandatory;

        private Hashtable _htOptional;

        private Hashtable _htNew;

        #endregion tag hashtables

        #region attributes

        /// <summary>
        /// Each attribute value mapped to itself, used as a set; it is rebuilt on every record
        /// load.
        /// </summary>
        private Hashtable _htAttributes;

        #endregion attributes

        #region brand identification data tables

        /// <summary>
        /// These five tables are set to null at the start of every brand lock attempt and are
        /// filled only from its result.
        /// </summary>
        private DataTable _dtBrandsForParentID;
        private DataTable _dtBrandsForMetaTitleID;
        private DataTable _dtMessagesForMetaTitleID;
        private DataTable _dtMessageTypesForMetaTitleID;
        private DataTable _dtCreativeTagsForMetaTitleID;
        private bool _multipleOwners;

        #endregion

        #region constructor

        /// <summary>
        /// Only stores settings. The queue, collections and tag hashtables stay null until
        /// Initialize runs, so it must be called before the other members.
        /// </summary>
        public clsCreatives(clsWebService wService, eSessionMode sessionMode, int mediaset_id, int titlingTierID, bool useProxy)
        {
            _wService = wService;

            _sessionMode = sessionMode;

            _mediaset_id = mediaset_id;
            _titlingTierID = titlingTierID;

            _useProxy = useProxy;
        }

        #endregion constructor

        #region initialize

        /// <summary>
        /// Replaces every collection with an empty one and builds the queue. With isSearch and a
        /// nonzero id the queue is just that id and the service is not asked; for example
        /// Initialize(true, 42) gives queue [42] and returns true. Otherwise the queue comes from
        /// GetListOfMetaTitleIDs, and false means the service returned no ids, so the queue stays
        /// empty.
        /// </summary>
        public bool Initialize(bool isSearch = false, int metaTitleId = 0, clsProductivityTiming prodTiming = null)
        {
            bool bRC = false;

            _prodTiming = prodTiming;

            _metaTitleIDs = new List<int>();

            _fieldValues = new Dictionary<string, clsField>();
            _formFieldValues = new Dictionary<string, clsField>();
            _attributes = new List<string>();
            _competitors = new List<string>();
            _brandMessagesForParent = new List<string>();

            _htMandatory = new Hashtable();
            _htOptional = new Hashtable();
            _htNew = new Hashtable();

            _htAttributes = new Hashtable();

            if(isSearch && metaTitleId != 0)
            {
                _metaTitleIDs = new List<int>() { metaTitleId };
                _metaTitleIDIndex = 0;

                bRC = true;
            }
            else
                bRC = GetListOfMetaTitleIDs();

            return bRC;
        }

        #endregion initialize

        #region list methods

        /// <summary>
        /// Fetches the queue for the current session mode. BrandIdentification and DrataVia use the
        /// same call with flag 0 and 1. A mode not listed here leaves the DataSet null and returns
        /// false, leaving the queue unchanged.
        /// </summary>
        private bool GetListOfMetaTitleIDs()
        {
            bool bRC = false;
            DataSet dsMetaTitleIDs = null; 

            switch (_sessionMode) {
                case eSessionMode.Titling:
                    dsMetaTitleIDs = _wService.CAD_GetMetaTitleIDsToTitle(_mediaset_id, _titlingTierID);
                    break;
                case eSessionMode.Verify:
                    dsMetaTitleIDs = _wService.CAD_GetMetaTitleIDsToVerify(_mediaset_id);
                    break;
                case eSessionMode.BrandIdentification:
                    dsMetaTitleIDs = _wService.Brand_Get_Meta_Title_Id(_mediaset_id,0);
                    break;
                case eSessionMode.DrataVia:
                    dsMetaTitleIDs = _wService.Brand_Get_Meta_Title_Id(_mediaset_id, 1);
                    break;
                case eSessionMode.BrandIDVerify:
                    dsMetaTitleIDs = _wService.Brand_Get_Meta_Title_Id_To_Verify(_mediaset_id);
                    break;
            }

            // Only the first table is read. Each row needs an int meta_title_id; the unboxing cast
            // throws on DBNull or any other type.
            if(dsMetaTitleIDs != null && dsMetaTitleIDs.Tables.Count > 0 && dsMetaTitleIDs.Tables[0].Rows.Count > 0)
            {
                _metaTitleIDs = new List<int>();

                foreach (DataRow drMetaTitleID in dsMetaTitleIDs.Tables[0].Rows)
                {
                    int iMetaTitleID = (int)drMetaTitleID["meta_title_id"];
                    _metaTitleIDs.Add(iMetaTitleID);
                }

                // Restarts consumption at the first id of the newly fetched list.
                _metaTitleIDIndex = 0;

                bRC = true;
            }

            return bRC;
        }

        #endregion list methods

        #region getting next record to process

        /// <summary>
        /// Releases the held id, then tries ids from the queue in order until one loads. The index
        /// advances after every attempt, including the successful one, so the next call starts
        /// after the id just taken and failed ids are never retried. Example: queue [5, 8, 9] at
        /// index 0; 5 fails, 8 succeeds, so it returns true with the index at 2. In search mode
        /// without both tables no attempt can succeed, so the loop runs through the rest of the
        /// queue and returns false.
        /// </summary>
        public bool GetNextCreativeToProcess(bool isSearch, Dictionary<string, string> firstTable = null, List<Dictionary<string, string>> secondTable = null, bool hasVideo = false)
        {
            bool bSucceeded = false;

            // Ending the previous hold first means its timing session and service lock are closed
            // before another id is taken.
            UnlockMetaTitleID();

            while (!bSucceeded && _metaTitleIDIndex < _metaTitleIDs.Count)
            {
                int metaTitleId = _metaTitleIDs[_metaTitleIDIndex];

                // Search mode asks the service for no lock; the record comes entirely from the
                // caller's tables.
                if (isSearch)
                {
                    if (firstTable != null && secondTable != null)
                    {
                        bSucceeded = SearchLockedMetaTitleId(firstTable, secondTable, metaTitleId, hasVideo);
                    }
                }
                else if (_sessionMode == eSessionMode.BrandIdentification || _sessionMode == eSessionMode.DrataVia || _sessionMode == eSessionMode.BrandIDVerify)
                {
                    // All three brand modes share one loader, which picks the verify lock call
                    // itself.
                    bSucceeded = LockMetaTitleIDForBrandIdentification(metaTitleId);
                }
                else
                {
                    bSucceeded = LockMetaTitleID(metaTitleId);
                    // Only the titling and verify path logs a successful lock.
                    if (bSucceeded)
                        _wService.CAT_ToolLogging_Insert2(false, false, "", 
                            string.Format("Locked meta_title_id {0}", metaTitleId));
                }

                _metaTitleIDIndex++;
            }

            return bSucceeded;
        }

        /// <summary>
        /// Does nothing when no id is held. Otherwise it logs, ends the timing session (reporting
        /// zero when there is no timer) and reports the id, session id and search flag to the
        /// service. It then clears the held id, so a second call does nothing.
        /// </summary>
        public void UnlockMetaTitleID()
        {
            if (_meta_title_id != 0)
            {
                _wService.CAT_ToolLogging_Insert2(
                    false, false, "",
                    string.Format("Unlocking meta_title_id {0}", _meta_title_id));

                int prodTimeTotal = _prodTiming == null ? 0 : _prodTiming.MetaTitleSessionEnd();

                _wService.CAD_UnlockMetaTitleID2(
                    _meta_title_id,
                    _metaTitleIDSessionID,
                    prodTimeTotal,
                    _searchMode);
                _meta_title_id = 0;
            }
        }

        /// <summary>
        /// Fills the record from caller-supplied dictionaries instead of a lock result, and returns
        /// false with nothing changed when the first table is empty. Every key read here must be
        /// present, or the indexer throws. Numeric and date strings must parse, or Parse throws.
        /// </summary>
        private bool SearchLockedMetaTitleId(
            Dictionary<string, string> firstTableData,
            List<Dictionary<string, string>> secondTableData,
            int metaTitleId, bool hasVideo)
        {
            bool returnValue = false;

            if (firstTableData.Count > 0)
            {
                // The id is marked as held before the parsing below, so UnlockMetaTitleID will
                // report it later.
                _meta_title_id = metaTitleId;
                AccountName = firstTableData["AccountName"];
                ParentName = firstTableData["ParentName"];
                ClassName = firstTableData["ClassName"];
                _station = firstTableData["Station"];
                _field_recorder_address =
                    firstTableData["ExternalFieldRecorderAddress"];
                _start_time_string = firstTableData["StartTime"];
                _end_time_string = firstTableData["EndTime"];
                _start_time = DateTime.Parse(_start_time_string);
                _end_time = DateTime.Parse(_end_time_string);
                _aircheck_id = Int32.Parse(firstTableData["AircheckId"]);
                AccountID = Int32.Parse(firstTableData["AccountId"]);
                ParentID = Int32.Parse(firstTableData["ParentId"]);
                ClassID = Int32.Parse(firstTableData["ClassId"]);
                _duration = Int32.Parse(firstTableData["Duration"]);
                _station_id = Int32.Parse(firstTableData["StationId"]);
                _metaTitleIDSessionID = Int32.Parse(firstTableData["metaTitleIDSessionID"]);
                // Records that this record came from search data; the flag is passed to the unlock
                // and save calls.
                _searchMode = true;
                _hasVideo = hasVideo;
                _titler = firstTableData["Titler"];

                _fieldValues = new Dictionary<string, clsField>();
                _formFieldValues = new Dictionary<string, clsField>();
                _attributes = new List<string>();
                _competitors = new List<string>();

                _htAttributes = new Hashtable();

                // Attribute and Competitor rows go to their lists. Every other row is indexed
                // under both space-stripped names, and the form number of each such row raises the
                // maximum; for example rows on forms 1 and 3 leave _maxFormNumber at 3.
                if (secondTableData.Count > 0)
                {
                    _maxFormNumber = 0;
                    foreach (var row in secondTableData)
                    {
                        clsField cField = new clsField()
                        {
                            FormNumber = Int32.Parse(row["FormNumber"]),
                            FieldNumber = Int32.Parse(row["FieldNumber"]),
                            FieldValue = row["FieldValue"],
                            FieldName = row["FieldName"],
                            ManagerReviewNeeded = false,
                            FormFieldName = row["FormFieldName"]
                        };

                        switch (cField.FieldName)
                        {
                            case "Attribute":
                                _attributes.Add(cField.FieldValue);
                                if (!_htAttributes.ContainsKey(cField.FieldValue))
                                {
                                    _htAttributes.Add(cField.FieldValue, cField.FieldValue);
                                }

                                break;
                            case "Competitor":
                                _competitors.Add(cField.FieldValue);
                                break;
                            default:
                                _fieldValues[RemoveSpace(cField.FieldName)] = cField;
                                _formFieldValues[RemoveSpace(cField.FormFieldName)] = cField;

                                if (cField.FormNumber > _maxFormNumber)
                                {
                                    _maxFormNumber = cField.FormNumber;
                                }

                                break;
                        }
                    }
                }

                // Timing starts only once the whole record has loaded.
                _prodTiming.MetaTitleSessionStart();

                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Asks the service to lock the id in titling or verify mode; in any other mode the DataSet
        /// stays null and the method returns false. Row 0 of table 0 supplies the airing details
        /// and session id, plus the titler in verify mode. Table 1, when it has rows, supplies form
        /// fields, split the same way as in search mode.
        /// </summary>
        private bool LockMetaTitleID(int meta_title_id)
        {
            bool bRC = false;
            DataSet dsMetaTitleIDs = null;

            switch (_sessionMode)
            {
                case eSessionMode.Titling:
                    dsMetaTitleIDs = _wService.CAD_LockMetaTitleIDToTitle(meta_title_id, _titlingTierID);
                    break;
                case eSessionMode.Verify:
                    dsMetaTitleIDs = _wService.CAD_LockMetaTitleIDToVerify(meta_title_id);
                    break;
            }

            if (dsMetaTitleIDs != null && dsMetaTitleIDs.Tables.Count > 0 && dsMetaTitleIDs.Tables[0].Rows.Count > 0)
            {
                _meta_title_id = meta_title_id;

                // Its result is not used; it is always true here because table 0 was just shown to
                // have a row.
                GetAirplayInfoFromDataTable(dsMetaTitleIDs.Tables[0], false);

                _metaTitleIDSessionID = (int)dsMetaTitleIDs.Tables[0].Rows[0]["metaTitleIDSessionID"];

                _searchMode = false;

                // The titler column is read only in verify mode; titling leaves the titler empty.
                if (_sessionMode == eSessionMode.Verify)
                {
                    _titler = (string)dsMetaTitleIDs.Tables[0].Rows[0]["titler"];
                }
                else
                {
                    _titler = "";
                }

                // The collections are replaced rather than cleared, so references taken for the
                // previous record keep that record's contents.
                _fieldValues = new Dictionary<string, clsField>();

                _formFieldValues = new Dictionary<string, clsField>();

                _attributes = new List<string>();

                _competitors = new List<string>();

                _htAttributes = new Hashtable();

                if (dsMetaTitleIDs.Tables.Count > 1 && dsMetaTitleIDs.Tables[1].Rows.Count > 0)
                {
                    _maxFormNumber = 0;
                    foreach (DataRow drField in dsMetaTitleIDs.Tables[1].Rows)
                    {
                        clsField cField = new clsField();

                        cField.FormNumber = (int)drField["formNumber"];
                        cField.FieldNumber = (int)drField["fieldNumber"];
                        cField.FieldName = (string)drField["fieldName"];
                        cField.FieldValue = (string)drField["fieldValue"];
                        cField.ManagerReviewNeeded = false;
                        cField.FormFieldName = (string)drField["formFieldName"];

                        switch (cField.FieldName)
                        {
                            case "Attribute":

                                _attributes.Add(cField.FieldValue);

                                if (!_htAttributes.ContainsKey(cField.FieldValue))
                                {
                                    _htAttributes.Add(cField.FieldValue, cField.FieldValue);
                                }

                                break;
                            case "Competitor":
                                _competitors.Add(cField.FieldValue);
                                break;
                            default:
                                _fieldValues[RemoveSpace(cField.FieldName)] = cField;

                                _formFieldValues[RemoveSpace(cField.FormFieldName)] = cField;

                                if (cField.FormNumber > _maxFormNumber)
                                {
                                    _maxFormNumber = cField.FormNumber;
                                }

                                break;
                        }
                    }
                }

                _prodTiming.MetaTitleSessionStart();

                bRC = true;
            }

            return bRC;
        }

        /// <summary>
        /// Locks through the brand service call, using the verify variant in BrandIDVerify mode.
        /// Table 0 supplies the session id and airing details. Tables 1 to 5 go by position into
        /// the parent brands, per-id brands, messages, message types and creative tags fields, and
        /// tables 2 to 5 are taken only when they have rows.
        /// </summary>
        public bool LockMetaTitleIDForBrandIdentification(int meta_title_id)
        {
            bool bRC = false;
            DataSet dsMetaTitleIDs = null;

            if (_sessionMode == eSessionMode.BrandIDVerify)
            {
                dsMetaTitleIDs = _wService.Brand_Lock_Meta_Title_Id_Verify(meta_title_id);
            }
            else
            {
                dsMetaTitleIDs = _wService.Brand_Lock_Meta_Title_Id(meta_title_id);
            }

            // Cleared before the result is checked, so a failed lock leaves these tables null and
            // the message list empty.
            _dtBrandsForParentID = null;
            _dtBrandsForMetaTitleID = null;
            _dtMessagesForMetaTitleID = null;
            _dtMessageTypesForMetaTitleID = null;
            _dtCreativeTagsForMetaTitleID = null;
            _brandMessagesForParent = new List<string>();

            if (dsMetaTitleIDs != null && dsMetaTitleIDs.Tables.Count > 0 && dsMetaTitleIDs.Tables[0].Rows.Count > 0)
            {
                _meta_title_id = meta_title_id;

                _metaTitleIDSessionID = (int)dsMetaTitleIDs.Tables[0].Rows[0]["metaTitleIDSessionID"];

                bRC = GetAirplayInfoFromDataTable(dsMetaTitleIDs.Tables[0], true);

                if (bRC && dsMetaTitleIDs.Tables.Count > 1)
                {
                    _dtBrandsForParentID = dsMetaTitleIDs.Tables[1];
                    // DataTable.Clone copies columns but no rows, so the per-id table starts empty
                    // with the parent table's schema.
                    _dtBrandsForMetaTitleID = _dtBrandsForParentID.Clone();
                    // Uses the ParentID just read from the airplay row.
                    Get_Messages_For_Parent();
                }

                if (bRC && dsMetaTitleIDs.Tables.Count > 2 && dsMetaTitleIDs.Tables[2].Rows.Count > 0)
                {
                    _dtBrandsForMetaTitleID = dsMetaTitleIDs.Tables[2];
                }

                if (bRC && dsMetaTitleIDs.Tables.Count > 3 && dsMetaTitleIDs.Tables[3].Rows.Count > 0)
                {
                    _dtMessagesForMetaTitleID = dsMetaTitleIDs.Tables[3];
                }

                if (bRC && dsMetaTitleIDs.Tables.Count > 4 && dsMetaTitleIDs.Tables[4].Rows.Count > 0)
                {
                    _dtMessageTypesForMetaTitleID = dsMetaTitleIDs.Tables[4];
                }

                if (bRC && dsMetaTitleIDs.Tables.Count > 5 && dsMetaTitleIDs.Tables[5].Rows.Count > 0)
                {
                    _dtCreativeTagsForMetaTitleID = dsMetaTitleIDs.Tables[5];
                }

                _prodTiming.MetaTitleSessionStart();
            }

            return bRC;
        }

        /// <summary>
        /// Copies airing and account details from the first row only, and returns false with
        /// nothing changed when the table is null or empty. Each cast needs a non-null value of the
        /// exact type, and start_time and end_time must parse as dates. brandNotAvailable is read
        /// only in brand mode, so that column may be absent elsewhere.
        /// </summary>
        private bool GetAirplayInfoFromDataTable(DataTable dtAirplayInfo, bool brandIdentificationMode)
        {
            bool bRC = false;

            if (dtAirplayInfo != null && dtAirplayInfo.Rows.Count > 0)
            {
                DataRow drAirplayInfo = dtAirplayInfo.Rows[0];
                _aircheck_id = (int)drAirplayInfo["aircheck_id"];
                AccountID = (int)drAirplayInfo["accountid"];
                ParentID = (int)drAirplayInfo["parentid"];
                ClassID = (int)drAirplayInfo["classid"];
                AccountName = (string)drAirplayInfo["accountName"];
                ParentName = (string)drAirplayInfo["parentName"];
                ClassName = (string)drAirplayInfo["className"];
                _start_time_string = (string)drAirplayInfo["start_time"];
                _start_time = DateTime.Parse(_start_time_string);
                _end_time_string = (string)drAirplayInfo["end_time"];
                _end_time = DateTime.Parse(_end_time_string);
                _duration = (int)drAirplayInfo["duration"];
                _station_id = (int)drAirplayInfo["station_id"];
                _station = (string)drAirplayInfo["station"];
                _field_recorder_address = (string)drAirplayInfo["external_field_recorder_address"];
                _hasVideo = (bool)drAirplayInfo["hasVideo"];

                if (brandIdentificationMode)
                {
                    _brandNotAvailable = (bool)drAirplayInfo["brandNotAvailable"];
                }

                bRC = true;
            }

            return bRC;
        }

        /// <summary>
        /// Reloads the parent brands table from the service. A ParentID of zero or less returns
        /// false without a call, and a result with no tables also returns false and keeps the old
        /// table.
        /// </summary>
        public bool RefreshBrandsTable()
        {
            bool bRC = false;
            DataSet dsBrandsForParentID;

            if (ParentID > 0)
            {
                dsBrandsForParentID = _wService.Brand_Find_For_Parent(ParentID);
                if (dsBrandsForParentID != null && dsBrandsForParentID.Tables.Count > 0)
                {
                    _dtBrandsForParentID = dsBrandsForParentID.Tables[0];
                    bRC = true;
                }
            }

            return bRC;
        }

        /// <summary>
        /// Each of these wrappers asks GetDistinctBrandsForParentValues for one fixed column.
        /// </summary>
        public string[] GetDistinctBrandHighValues()
        {
            return GetDistinctBrandsForParentValues("Brand_High_Name");
        }

        public string[] GetDistinctBrandLowValues()
        {
            return GetDistinctBrandsForParentValues("Brand_Low_Name");
        }

        public string[] GetDistinctBrandCategoryValues()
        {
            return GetDistinctBrandsForParentValues("Brand_Category_Name");
        }

        /// <summary>
        /// Also records whether more than one distinct owner exists; for owners A, A, B it returns
        /// two names and sets MultipleOwners to true.
        /// </summary>
        public string[] GetDistinctBrandOwnerValues()
        {
            string[] ret = GetDistinctBrandsForParentValues("Brand_Owner_High_Name");
            _multipleOwners = ret.Length > 1;
            return ret;
        }

        /// <summary>
        /// Returns the column's distinct non-null values, or an empty array when no parent table is
        /// loaded. Field&lt;string&gt; turns DBNull into null, so such cells are dropped; for cells
        /// X, DBNull, X, Y the result has two entries. A missing column throws.
        /// </summary>
        private string[] GetDistinctBrandsForParentValues(string columnName)
        {
            string[] ret = new string[0];

            if (_dtBrandsForParentID != null)
            {
                // Perform Linq-to-Objects query on _dtBrandsForParentID
                ret = _dtBrandsForParentID.AsEnumerable()
                    .Where(row => row.Field<string>(columnName) != null)
                    .Select(row => row.Field<string>(columnName))
                    .Distinct()
                    .ToArray();
            }

            return ret;
        }

        #endregion creative getting next record to process

        /// <summary>
        /// Removes only ordinary spaces, not tabs, so "Model Year" becomes "ModelYear". A null
        /// argument throws.
        /// </summary>
        private string RemoveSpace(String str)
        {
            str = str.Replace(" ", String.Empty);

            return str;
        }

        #region tags methods

        /// <summary>
        /// Rebuilds the three tag sets from one service call. The non-short-circuit | makes all
        /// three fills run, and the result is true if any table added at least one tag.
        /// </summary>
        private bool GetTagsForMetaTitleID(int meta_title_id)
        {
            // DataSet contains:
            // table 0 - mandatory differentiation tags
            // table 1 - optional differentiation tags
            // table 2 - differentiation tags added by cat users

            _htMandatory = new Hashtable();

            _htOptional = new Hashtable();

            _htNew = new Hashtable();

            DataSet dsTags = _wService.CAD_GetTagsForMetaTitleID(meta_title_id);

            return 
                FillTagCollectionFromDataSet(dsTags, 0, _htMandatory) |
                FillTagCollectionFromDataSet(dsTags, 1, _htOptional) |
                FillTagCollectionFromDataSet(dsTags, 2, _htNew);
        }

        /// <summary>
        /// Returns true if any row added a new name. A missing table or an empty table returns
        /// false, and a name repeated within a table keeps its first id.
        /// </summary>
        private bool FillTagCollectionFromDataSet(DataSet dsTags, int numTable, Hashtable htTags)
        {
            bool bRC = false;

            if (dsTags != null && dsTags.Tables.Count > numTable && dsTags.Tables[numTable].Rows.Count > 0)
            {
                foreach (DataRow drTag in dsTags.Tables[numTable].Rows)
                {
                    string tagName = (string)drTag["tagName"];
                    int tagId = (int)drTag["CreativeDifferentiationTagID"];

                    if (AddTagToCollection(htTags, tagName, tagId))
                    {
                        bRC = true;
                    }
                }
            }

            return bRC;
        }

        #endregion tags methods

        #region Add required,optional,and new tag to hashtable

        public bool AddMandatoryTag(string tagName, int tagID)
        {
            return AddTagToCollection(_htMandatory, tagName, tagID);
        }

        public bool AddOptionalTag(string tagName, int tagID)
        {
            return AddTagToCollection(_htOptional, tagName, tagID);
        }

        public bool AddNewTag(string tagName, int tagID)
        {
            return AddTagToCollection(_htNew, tagName, tagID);
        }

        /// <summary>
        /// Refuses duplicates: adding X with id 7 and then X with id 9 leaves 7 and returns false
        /// the second time. A null name throws from Hashtable.
        /// </summary>
        private bool AddTagToCollection(Hashtable htTags, string tagName, int tagID)
        {
            bool bRC = false;

            if (!htTags.ContainsKey(tagName))
            {
                htTags.Add(tagName, tagID);
                bRC = true;
            }

            return bRC;
        }

        #endregion Add required,optional,and new tag to hashtable

        #region Remove required,optional,and new tag from hashtable

        public bool RemoveMandatoryTag(string tagName)
        {
            return RemoveTagFromCollection(_htMandatory, tagName);
        }

        public bool RemoveOptionalTag(string tagName)
        {
            return RemoveTagFromCollection(_htOptional, tagName);
        }

        public bool RemoveNewTag(string tagName)
        {
            return RemoveTagFromCollection(_htNew, tagName);
        }

        /// <summary>
        /// Returns false when the name is absent, so repeated removals are harmless.
        /// </summary>
        private bool RemoveTagFromCollection(Hashtable htTags, string tagName)
        {
            bool bRC = false;

            if (htTags.ContainsKey(tagName))
            {
                htTags.Remove(tagName);
                bRC = true;
            }

            return bRC;
        }

        #endregion Remove required,optional,and new tag from hashtable

        #region get required, optional, and new tag lists

        /// <summary>
        /// The list is rebuilt on every call and follows Hashtable key order, which is not
        /// guaranteed to match insertion order.
        /// </summary>
        public List<string> GetMandatoryTags()
        {
            List<string> list = new List<string>();

            foreach (string key in _htMandatory.Keys)
            {
                list.Add(key);
            }

            return list;
        }

        /// <summary>
        /// Same as GetMandatoryTags, but for the optional set.
        /// </summary>
        public List<string> GetOptionalTags()
        {
            List<string> list = new List<string>();

            foreach (string key in _htOptional.Keys)
            {
                list.Add(key);
            }

            return list;
        }

        /// <summary>
        /// Same as GetMandatoryTags, but for the set of new tags.
        /// </summary>
        public List<string> GetNewTags()
        {
            List<string> list = new List<string>();

            foreach (string key in _htNew.Keys)
            {
                list.Add(key);
            }

            return list;
        }

        #endregion get required, optional, and new tag lists

        #region do we have this tag

        public bool DoWeHaveThisMandatoryTag(string tagName)
        {
            return _htMandatory.ContainsKey(tagName);
        }

        public bool DoWeHaveThisOptionalTag(string tagName)
        {
            return _htOptional.ContainsKey(tagName);
        }

        public bool DoWeHaveThisNewTag(string tagName)
        {
            return _htNew.ContainsKey(tagName);
        }

        /// <summary>
        /// Checks the set built from the current record's Attribute rows, not the attribute list.
        /// </summary>
        public bool DoWeHaveThisAttribute(string tagName)
        {
            return _htAttributes.ContainsKey(tagName);
        }

        #endregion do we have this tag

        #region save data methods

        /// <summary>
        /// Ends the timing session first, then sends the form's change table, with the form's mode
        /// choosing the call. Titling inside a verify session updates the record, titling otherwise
        /// inserts, and verify updates. Any other form mode sends nothing, but its timing session
        /// has still been ended.
        /// </summary>
        public void SaveFormData(frmAutomotive myForm)
        {
            DataTable dtDataChanges = myForm.DataChangesTable;

            int prodTimeTotal = _prodTiming.MetaTitleSessionEnd();

            switch (myForm.SessionMode)
            {
                case eSessionMode.Titling:
                    if (_sessionMode == eSessionMode.Verify)
                    {
                        _wService.CAD_UpdateCreativeMultiForm(
                            MetaTitleID,
                            myForm.SessionMode,
                            false,
                            dtDataChanges,
                            _metaTitleIDSessionID,
                            prodTimeTotal,
                            _station_id,
                            _start_time_string,
                            _searchMode);
                    }
                    else
                    {
                        _wService.CAD_InsertCreativeMultiForm(
                            MetaTitleID,
                            myForm.SessionMode,
                            false,
                            dtDataChanges,
                            _metaTitleIDSessionID,
                            prodTimeTotal,
                            _station_id,
                            _start_time_string,
                            _searchMode);
                    }
                    break;
                case eSessionMode.Verify:
                    _wService.CAD_UpdateCreativeMultiForm(
                        MetaTitleID,
                        myForm.SessionMode,
                        false,
                        dtDataChanges,
                        _metaTitleIDSessionID,
                        prodTimeTotal,
                        _station_id,
                        _start_time_string,
                        _searchMode);
                    break;
            }
        }

        #endregion save data methods

        #region logging methods

        /// <summary>
        /// Asks the service which id now belongs to the current aircheck. If that id differs, this
        /// method logs, releases the old id with the plain unlock call (which carries no session id
        /// or timing), and adopts the new id without locking it. Example: holding 100 while the
        /// service returns 120 unlocks 100, sets the held id to 120 and returns true.
        /// </summary>
        public bool DidMetaTitleIDChange()
        {
            bool bRC = false;

            int newMetaTitleId = _wService.GetMetaTitleIDForAircheckID(_aircheck_id);
            if(newMetaTitleId != _meta_title_id)
            {
                bRC = true;

                _wService.CAT_ToolLogging_Insert2(false, false, "",
                    string.Format("Meta_title_id changed, unlocking {0}, using {1}", _meta_title_id, newMetaTitleId));
                _wService.CAD_UnlockMetaTitleID(_meta_title_id);

                _meta_title_id = newMetaTitleId;
            }

            return bRC;
        }

        #endregion logging methods
        #region airplay methods

        /// <summary>
        /// Overwrites the airing details. In the three brand modes the names still change, even
        /// though the ids are skipped. The start and end strings must parse as dates, or
        /// DateTime.Parse throws after the earlier fields are already set.
        /// </summary>
        public void UpdateAircheckID(int aircheck_id, int accountid, int parentid, int classid,
            string accountName, string parentName, string className,
            string start_time_string, string end_time_string,
            int duration, int station_id, string station,
            string field_recorder_address)
        {
            _aircheck_id = aircheck_id;

            if (_sessionMode != eSessionMode.BrandIdentification &&
                _sessionMode != eSessionMode.DrataVia &&
                _sessionMode != eSessionMode.BrandIDVerify)
            {
                // don't reset airplay info if we're in brand identification mode

                AccountID = accountid;

                ParentID = parentid;

                ClassID = classid;
            }

            AccountName = accountName;

            ParentName = parentName;

            ClassName = className;

            _start_time_string = start_time_string;

            _start_time = DateTime.Parse(_start_time_string);

            _end_time_string = end_time_string;

            _end_time = DateTime.Parse(_end_time_string);

            _duration = duration;

            _station_id = station_id;

            _station = station;

            _field_recorder_address = field_recorder_address;
        }

        /// <summary>
        /// Returns false without calling the service when no id is held.
        /// </summary>
        public bool IsMetaTitleIDStillLocked()
        {
            bool bRC = false;

            if (_meta_title_id != 0)
            {
                bRC = _wService.CAD_IsStillLocked(_meta_title_id);
            }

            return bRC;
        }

        #endregion airplay methods

        #region Brand Identification methods

        /// <summary>
        /// Replaces the message list with the message column of the first returned table for
        /// ParentID. A ParentID of zero or less, or a result with no tables, leaves the list empty
        /// and returns false. An empty first table still returns true with no messages.
        /// </summary>
        public bool Get_Messages_For_Parent()
        {
            bool bRC = false;
            _brandMessagesForParent = new List<string>();

            if (ParentID > 0)
            {
                DataSet dsBrandMessagesForParentID = _wService.Brand_Get_Messages_For_Parent(ParentID);
                if (dsBrandMessagesForParentID != null && dsBrandMessagesForParentID.Tables.Count > 0)
                {
                    foreach (DataRow drBrandMessage in dsBrandMessagesForParentID.Tables[0].Rows)
                    {
                        string brandMessage = (string)drBrandMessage["message"];
                        _brandMessagesForParent.Add(brandMessage);
                    }
                    bRC = true;
                }
            }

            return bRC;
        }

        #endregion
    }
}
