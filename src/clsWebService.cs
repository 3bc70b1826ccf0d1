/*
 * Wraps a remote web-service proxy so the rest of the program can fetch, lock, save, unlock and
 * log titling and brand records through plain method calls. The constructor points the proxy at
 * the service page and stores the credentials, which every call sends again. A successful
 * VerifyUserAndGetUsersRights with the out parameter must come first to set the user id. CAD_Login
 * then obtains a tool session id that lock, search and group tag calls pass along until CAD_Logout
 * clears it. Each wrapper catches a failure, writes a message naming its method and arguments into
 * a static last-error string, and rethrows the original exception.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Web.Services;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    /// <summary>
    /// Holds one login's credentials, user id and tool session id between calls. The same instance
    /// has to carry a session from verification through logout, because later calls read the ids
    /// that earlier calls stored.
    /// </summary>
    public class clsWebService
    {
        /// <summary>
        /// Service proxy created once per instance and reused for every request; SaveLoginData sets
        /// its Url.
        /// </summary>
        CreativeAttributesDiscovery.localhost.Service1 _webService;

        /// <summary>
        /// Sent as the first two arguments of every service call, not only at verification, so they
        /// must stay valid for the life of the object.
        /// </summary>
        private string _username = "";
        private string _password = "";
        /// <summary>
        /// Base address exactly as supplied, kept unchanged so it can be copied into
        /// clsUserInfo.URL after login.
        /// </summary>
        private string _URL;
        /// <summary>
        /// Full request address built by SaveLoginData: _URL, a slash if _URL lacks a trailing one,
        /// then WEBSERVICEFILE.
        /// </summary>
        private string _serviceSite;
        /// <summary>
        /// Forwarded only by the to-title and to-verify list and lock calls and by the search call;
        /// every other operation is sent without it.
        /// </summary>
        private bool _useProxy = false;
        /// <summary>
        /// Stays 0 until GetUserInfoFromDataSet sees a positive verify code, so any user-bound call
        /// made before a successful verification sends 0 as the user id.
        /// </summary>
        private int _user_id=0;
        /// <summary>
        /// Stays 0 until CAD_Login stores the id the service returns, and goes back to 0 after a
        /// successful CAD_Logout. The lock, search and group tag calls send whatever value it holds
        /// at the time.
        /// </summary>
        private int _toolSessionID=0;

        /// <summary>
        /// Static, so every instance in the process shares it: the latest failure from any
        /// instance, or a SetLastError call, replaces the text. Apart from SetLastError, only a
        /// successful verification clears it.
        /// </summary>
        private static string _LastError = "";

        /// <summary>
        /// Relative path of the service page, appended to the base URL by SaveLoginData.
        /// </summary>
        private const string WEBSERVICEFILE = "CreativeAttributesDiscoveryWS/Service1.asmx";

        /// <summary>
        /// Builds the proxy, removes its time limit and sets its address. No request is sent here,
        /// so bad credentials or an unreachable server only surface on the first call.
        /// </summary>
        public clsWebService(string username, string password, string URL, bool useProxy)
        {
            _webService = new CreativeAttributesDiscovery.localhost.Service1();
            // For .NET web-service client proxies -1 means no time limit, so each call waits until
            // the server answers or the connection fails.
            _webService.Timeout = -1;
            // Must come after the proxy is created, because SaveLoginData writes the proxy's Url.
            SaveLoginData(username, password, URL);
            _useProxy = useProxy;
        }

        /// <summary>
        /// Joins base URL and page path with one slash between them. Example: base "a/b" becomes
        /// "a/b/CreativeAttributesDiscoveryWS/Service1.asmx", and base "a/b/" gives the same result
        /// because no second slash is added.
        /// </summary>
        private void SaveLoginData(string username, string password, string URL)
        {
            _username = username;
            _password = password;
            _URL = URL;
            _serviceSite = _URL;
            // Reads the last character directly. An empty URL therefore throws
            // IndexOutOfRangeException and a null one NullReferenceException, both out of the
            // constructor.
            if (_URL[_URL.Length - 1] != '/')
            {
                _serviceSite += '/';
            }
            _serviceSite += WEBSERVICEFILE;
            // Every later request goes to this address. Changing _URL afterwards would not move
            // the proxy.
            _webService.Url = _serviceSite;
        }


        /// <summary>
        /// Fetches the rights DataSet and turns it into a result code plus a filled clsUserInfo.
        /// Transport errors are not mapped to a result code: they propagate as exceptions, just
        /// like conversion errors.
        /// </summary>
        public eLoginResults VerifyUserAndGetUsersRights(out clsUserInfo userInfo)
        {
            DataSet ds = VerifyUserAndGetUsersRights();
            return GetUserInfoFromDataSet(ds, out userInfo);
        }

        /// <summary>
        /// Returns the service's DataSet untouched and does not set _user_id. Callers that go on to
        /// make user-bound calls must use the overload with the out parameter.
        /// </summary>
        public DataSet VerifyUserAndGetUsersRights()
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.VerifyUserAndGetUsersRights(_username, _password);
            }
            catch (Exception ex)
            {
                // The message carries the method name and the exception text. The bare throw
                // rethrows the same exception with its original stack trace, a pattern every
                // wrapper below repeats.
                _LastError = string.Format("Error: clsWebService.VerifyUserAndGetUsersRights()\n{0}", ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Reads row 0 of table 0. Its verifyCode column becomes the return value, and only a code
        /// above zero fills userInfo and sets _user_id. With no tables or no rows the result stays
        /// InvalidLogin and userInfo keeps its defaults. A zero or negative code is returned as it
        /// stands, cast to eLoginResults whether or not a member has that value.
        /// </summary>
        private eLoginResults GetUserInfoFromDataSet(DataSet dsUserInfo, out clsUserInfo userInfo)
        {
            int nReturnCode = (int)eLoginResults.InvalidLogin;
            // A new object is always handed out, so the out value is never null, even on a failed
            // login.
            userInfo = new clsUserInfo();
            try
            {
                // A null DataSet throws NullReferenceException here, which the catch records and
                // rethrows like any other failure.
                if (dsUserInfo.Tables.Count > 0)
                {
                    if (dsUserInfo.Tables[0].Rows.Count > 0)
                    {
                        // Unboxing cast: a DBNull or non-int value throws InvalidCastException,
                        // and a missing column throws ArgumentException.
                        nReturnCode = (int)dsUserInfo.Tables[0].Rows[0]["verifyCode"];
                        // negative return codes are error return codes
                        if (nReturnCode > 0)
                        {
                            // username and password are valid
                            _user_id = (int)dsUserInfo.Tables[0].Rows[0]["user_id"];
                            // Name, password and URL come from this object, not the DataSet; the
                            // permission flags that follow come from the row.
                            userInfo.UserName = _username;
                            userInfo.UserID = _user_id;
                            userInfo.Password = _password;
                            userInfo.URL = _URL;
                            // Each flag is unboxed directly, so every column must exist and hold a
                            // non-null bool. A failure aborts the login with an exception even
                            // though _user_id was already set just above, leaving it set for later
                            // calls.
                            userInfo.EnableProgrammingTitleCreation = (bool)dsUserInfo.Tables[0].Rows[0]["EnableProgrammingTitleCreation"];
                            userInfo.EnableSpotTitleCreation = (bool)dsUserInfo.Tables[0].Rows[0]["EnableSpotTitleCreation"];
                            userInfo.EnableCleanupTitles = (bool)dsUserInfo.Tables[0].Rows[0]["EnableCleanupTitles"];
                            userInfo.EnableVerifyMusic = (bool)dsUserInfo.Tables[0].Rows[0]["EnableVerifyMusic"];
                            userInfo.EnableVerifySpots = (bool)dsUserInfo.Tables[0].Rows[0]["EnableVerifySpots"];
                            userInfo.EnableVerifyJunk = (bool)dsUserInfo.Tables[0].Rows[0]["EnableVerifyJunk"];
                            userInfo.EnableVerifyVerifier = (bool)dsUserInfo.Tables[0].Rows[0]["EnableVerifyVerifier"];
                            userInfo.EnableAltFingerprinting = (bool)dsUserInfo.Tables[0].Rows[0]["EnableAltFingerprinting"];
                            userInfo.EnableImportEdit = (bool)dsUserInfo.Tables[0].Rows[0]["EnableImportEdit"];
                            userInfo.AllowFAA = (bool)dsUserInfo.Tables[0].Rows[0]["AllowFAA"];
                            userInfo.EnableCATTitling = (bool)dsUserInfo.Tables[0].Rows[0]["EnableCATTitling"];
                            userInfo.EnableCATVerification = (bool)dsUserInfo.Tables[0].Rows[0]["EnableCATVerification"];
                            userInfo.EnableCATManagerReview = (bool)dsUserInfo.Tables[0].Rows[0]["EnableCATManagerReview"];

                            userInfo.EnableCATBrandIdentification = (bool)dsUserInfo.Tables[0].Rows[0]["EnableCATBrandIdentification"];
                            userInfo.EnableCATCampaignCreation = (bool)dsUserInfo.Tables[0].Rows[0]["EnableCATCampaignCreation"];

                            // Cleared only on this path, so a successful login hides the text of
                            // any earlier failure.
                            _LastError = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.GetUserInfoFromDataSet()\n{0}", ex.Message);
                throw;
            }
            // Example: verifyCode 5 returns (eLoginResults)5 with userInfo filled. verifyCode -2
            // returns (eLoginResults)-2 with userInfo at its defaults and _user_id unchanged.
            return (eLoginResults)nReturnCode;
        }

        /// <summary>
        /// Passes medium_id straight through and returns the service's DataSet without checking it.
        /// </summary>
        public DataSet GET_Mediasets_for_Medium(int medium_id)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.GET_Mediasets_for_Medium(_username, _password, medium_id);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.GET_Mediasets_for_Medium()\nmedium_id {0}\n{1}", medium_id, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Returns the service's DataSet as received; no user or session id is sent.
        /// </summary>
        public DataSet CAD_GetFormChoices()
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_GetFormChoices(_username, _password);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_GetFormChoices()\n{0}", ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Same arguments as CAD_GetFormChoices but calls the service's CAD_GetFormChoicesX
        /// operation.
        /// </summary>
        public DataSet CAD_GetFormChoicesX()
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_GetFormChoicesX(_username, _password);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_GetFormChoices()\n{0}", ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Calls CAD_GetMetaTitleIDsToTitle3, adding _useProxy to the caller's mediaset and tier
        /// ids.
        /// </summary>
        public DataSet CAD_GetMetaTitleIDsToTitle(int mediaset_id, int titlingTierID)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_GetMetaTitleIDsToTitle3(_username, _password, mediaset_id, _useProxy, titlingTierID);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_GetMetaTitleIDsToTitle()\nmediaset_id {0}\nuseProxy {1}\ntitlingTierID {2}\n{3}", mediaset_id, _useProxy, titlingTierID, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Sends _user_id, so it needs a prior successful verification to pass a real id.
        /// </summary>
        public DataSet CAD_GetMetaTitleIDsForManagerReview(int mediaset_id)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_GetMetaTitleIDsForManagerReview(_username, _password, _user_id, mediaset_id);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_GetMetaTitleIDsForManagerReview()\nmediaset_id {0}\n{1}", mediaset_id, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Calls CAD_GetMetaTitleIDsToVerify2 with the user id and _useProxy in addition to the
        /// mediaset.
        /// </summary>
        public DataSet CAD_GetMetaTitleIDsToVerify(int mediaset_id)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_GetMetaTitleIDsToVerify2(_username, _password, _user_id, mediaset_id, _useProxy);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_GetMetaTitleIDsToVerify()\nmediaset_id {0}\nuseProxy {1}\n{2}", mediaset_id, _useProxy, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// HD_Flag is an int and is forwarded unchanged; no range check happens here.
        /// </summary>
        public DataSet Brand_Get_Meta_Title_Id(int mediaset_id, int HD_Flag)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.Brand_Get_Meta_Title_Id2(_username, _password, mediaset_id, HD_Flag);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Get_Meta_Title_Id()\nmediaset_id {0}\nHD_Flag {1}\n{2}", mediaset_id, HD_Flag, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Sends _user_id with the mediaset; the result DataSet is returned unchanged.
        /// </summary>
        public DataSet Brand_Get_Meta_Title_Id_To_Verify(int mediaset_id)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.Brand_Get_Meta_Title_Id_To_Verify(_username, _password, _user_id, mediaset_id);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Get_Meta_Title_Id_To_Verify()\nmediaset_id {0}\n{1}", mediaset_id, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Locks a record for titling, then writes a tool-log entry. Both sit in one try block, so
        /// if logging fails the method throws and the caller loses the lock result, even though the
        /// lock already took effect on the server.
        /// </summary>
        public DataSet CAD_LockMetaTitleIDToTitle(int meta_title_id, int titlingTierID)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_LockMetaTitleIDToTitle4(_username, _password, meta_title_id, _user_id, _toolSessionID, _useProxy, titlingTierID);
                // Flag order is lockOp, lockToTitleOp, lockToVerifyOp, lockForManagerReview,
                // saveOp, insertOp, updateOp, verifyDone, unlockOp, searchMode. Here lockOp and
                // lockToTitleOp are true, and the record session is logged as 0.
                CAT_ToolLogging_Insert(meta_title_id, 0, true, true, false, false, false, false, false, false, false, false);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_LockMetaTitleIDToTitle()\nmeta_title_id {0}\nuseProxy {1}\ntitlingTierID {2}\n{3}", meta_title_id, _useProxy, titlingTierID, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Manager-review lock, sending the current user id. As with the titling lock, a logging
        /// failure makes the whole call throw after the lock has happened.
        /// </summary>
        public DataSet CAD_LockMetaTitleIDForManagerReview(int meta_title_id)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_LockMetaTitleIDForManagerReview(_username, _password, meta_title_id, _user_id);
                // Logs lockOp and lockForManagerReview, with the other flags false.
                CAT_ToolLogging_Insert(meta_title_id, 0, true, false, false, true, false, false, false, false, false, false);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_LockMetaTitleIDForManagerReview()\nmeta_title_id {0}\n{1}", meta_title_id, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Verification lock sending the user id, tool session id and _useProxy, followed by a
        /// tool-log entry in the same try.
        /// </summary>
        public DataSet CAD_LockMetaTitleIDToVerify(int meta_title_id)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_LockMetaTitleIDToVerify3(_username, _password, meta_title_id, _user_id, _toolSessionID, _useProxy);
                // Logs lockOp and lockToVerifyOp, with the other flags false.
                CAT_ToolLogging_Insert(meta_title_id, 0, true, false, true, false, false, false, false, false, false, false);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_LockMetaTitleIDToVerify()\nmeta_title_id {0}\nuseProxy {1}\n{2}", meta_title_id, _useProxy, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Brand lock. Unlike the CAD lock wrappers it writes no tool-log entry; it sends the user
        /// id and the tool session id.
        /// </summary>
        public DataSet Brand_Lock_Meta_Title_Id(int meta_title_id)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.Brand_Lock_Meta_Title_Id(_username, _password, meta_title_id, _user_id, _toolSessionID);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Lock_Meta_Title_Id()\nmeta_title_id {0}\n{1}", meta_title_id, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Brand verification lock. Same arguments as Brand_Lock_Meta_Title_Id and, likewise, no
        /// tool-log entry.
        /// </summary>
        public DataSet Brand_Lock_Meta_Title_Id_Verify(int meta_title_id)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.Brand_Lock_Meta_Title_Id_Verify(_username, _password, meta_title_id, _user_id, _toolSessionID);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Lock_Meta_Title_Id_Verify()\nmeta_title_id {0}\n{1}", meta_title_id, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Forwards the caller's field-value DataSet and managerReviewNeeded flag together with the
        /// current user id.
        /// </summary>
        public DataSet CAD_AddMetaTitleID(int classid, int meta_title_id, bool managerReviewNeeded, DataSet dsFieldValues)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_AddMetaTitleID(_username, _password, classid, _user_id, meta_title_id, managerReviewNeeded, dsFieldValues);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_AddMetaTitleID()\nclassid {0}\nmeta_title_id {1}\n{2}", classid, meta_title_id, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Sends the manager's field values with the current user id and returns the service's
        /// DataSet.
        /// </summary>
        public DataSet CAD_ManagerReviewMetaTitleID(int meta_title_id, DataSet dsManagerReviewFieldValues)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_ManagerReviewMetaTitleID(_username, _password, meta_title_id, _user_id, dsManagerReviewFieldValues);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_ManagerReviewMetaTitleID()\nmeta_title_id {0}\n{1}", meta_title_id, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Sends verified field values with the current user id and returns the service's DataSet.
        /// </summary>
        public DataSet CAD_VerifyMetaTitleID(int meta_title_id, DataSet dsFieldValues)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_VerifyMetaTitleID(_username, _password, meta_title_id, _user_id, dsFieldValues);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_VerifyMetaTitleID()\nmeta_title_id {0}\n{1}", meta_title_id, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Unlocks a record, then logs unlockOp with record session 0. A logging failure makes this
        /// throw even though the unlock already went through.
        /// </summary>
        public void CAD_UnlockMetaTitleID(int meta_title_id)
        {
            try
            {
                _webService.CAD_UnlockMetaTitleID(_username, _password, meta_title_id);
                CAT_ToolLogging_Insert(meta_title_id, 0, false, false, false, false, false, false, false, false, true, false);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_UnlockMetaTitleID()\nmeta_title_id {0}\n{1}", meta_title_id, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Unlock that also reports the record session and seconds worked. It logs unlockOp with
        /// the caller's searchMode and the record session id.
        /// </summary>
        public void CAD_UnlockMetaTitleID2(int meta_title_id, int metaTitleIDSessionID, int workSeconds, bool searchMode)
        {
            try
            {
                _webService.CAD_UnlockMetaTitleID2(_username, _password, meta_title_id, metaTitleIDSessionID, workSeconds);
                CAT_ToolLogging_Insert(meta_title_id, metaTitleIDSessionID, false, false, false, false, false, false, false, false, true, searchMode);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_UnlockMetaTitleID2()\nmeta_title_id {0}\nmetaTitleIDSessionID {1}\nworkSeconds {2}\nsearchMode {3}\n{4}", meta_title_id, metaTitleIDSessionID, workSeconds, searchMode, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Saves one field by name. fieldValue is sent as text with no conversion here, and the
        /// value itself appears in the failure message.
        /// </summary>
        public void CAD_SaveFieldValue(int creativeDifferentiationID, string fieldName, string fieldValue, bool managerReviewNeeded)
        {
            try
            {
                _webService.CAD_SaveFieldValue(_username, _password, creativeDifferentiationID, fieldName, fieldValue, managerReviewNeeded);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_SaveFieldValue()\ncreativeDifferentiationID {0}\nfieldName {1}\nfieldValue {2}\nmanagerReviewNeeded {3}\n{4}", creativeDifferentiationID, fieldName, fieldValue, managerReviewNeeded, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Same pattern as CAD_SaveFieldValue, with a second value field in place of the review
        /// flag.
        /// </summary>
        public void CAD_SaveManagerReviewField(int creativeDifferentiationID, string fieldName, string fieldValue, string conditionalFieldValue)
        {
            try
            {
                _webService.CAD_SaveManagerReviewField(_username, _password, creativeDifferentiationID, fieldName, fieldValue, conditionalFieldValue);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_SaveManagerReviewField()\ncreativeDifferentiationID {0}\nfieldName {1}\nfieldValue {2}\nconditionalFieldValue {3}\n{4}", creativeDifferentiationID, fieldName, fieldValue, conditionalFieldValue, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Always calls CAD_GetAvailableTags2 with true as its third argument; callers cannot
        /// change it.
        /// </summary>
        public DataSet CAD_GetAvailableTags()
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_GetAvailableTags2(_username, _password, true);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_GetAvailableTags()\n{0}", ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Returns the service's tag DataSet for one record without inspecting it.
        /// </summary>
        public DataSet CAD_GetTagsForMetaTitleID(int meta_title_id)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_GetTagsForMetaTitleID(_username, _password, meta_title_id);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_GetTagsForMetaTitleID()\nmeta_title_id {0}\n{1}", meta_title_id, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Sends a DataSet of tag changes for one record and class. Nothing is returned, so the
        /// caller learns of failure only from the exception.
        /// </summary>
        public void CAD_ProcessTags(int classID, int meta_title_id, DataSet dsTagChanges)
        {
            try
            {
                _webService.CAD_ProcessTags(_username, _password, classID, meta_title_id, dsTagChanges);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_ProcessTags()\nclassid {0}\nmeta_title_id {1}\n{2}", classID, meta_title_id, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// The session mode decides which role the current user takes. Titling sends _user_id as
        /// titler and 0 as verifier, Verify does the reverse, and any other mode sends 0 for both.
        /// The constants false and 0 fill the two positions in between. Example: _user_id 42 in
        /// Verify mode sends titler 0, verifier 42.
        /// </summary>
        public int CAD_InsertCreative(int meta_title_id, eSessionMode sessionMode, bool managerReviewNeeded,
                                    DataTable values)
        {
            // Returns the service's integer result unchanged; on failure the method throws instead
            // of returning 0.
            int lastCreativeDifferentiationID = 0;
            try
            {
                lastCreativeDifferentiationID = _webService.CAD_InsertCreative(_username, _password, meta_title_id, 
                    (sessionMode == eSessionMode.Titling ? _user_id : 0), 
                    false, 
                    0,
                    (sessionMode == eSessionMode.Verify ? _user_id : 0), 
                    values);
            }
            catch (Exception ex)
            {
                // Recomputes the same ids so the message shows exactly what was sent.
                _LastError = string.Format("Error: clsWebService.CAD_InsertCreative()\nmeta_title_id {0}\ntitler_user_id {1}\nmanagerReviewNeeded {2}\nmanager_user_id {3}\nverifier_user_id {4}\n{5}", meta_title_id,
                    (sessionMode == eSessionMode.Titling ? _user_id : 0),
                    false,
                    0,
                    (sessionMode == eSessionMode.Verify ? _user_id : 0),
                    ex.Message);
                throw;
            }
            return lastCreativeDifferentiationID;
        }

        /// <summary>
        /// Same role mapping as CAD_InsertCreative but keyed by an existing
        /// creativeDifferentiationID. Returns nothing, so failure appears only as an exception.
        /// </summary>
        public void CAD_UpdateCreative(int creativeDifferentiationID, eSessionMode sessionMode, bool managerReviewNeeded,
                                    DataTable values)
        {
            try
            {
                _webService.CAD_UpdateCreative(_username, _password, creativeDifferentiationID,
                    (sessionMode == eSessionMode.Titling ? _user_id : 0),
                    false,
                    0,
                    (sessionMode == eSessionMode.Verify ? _user_id : 0),
                    values);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_UpdateCreative()\ncreativeDifferentiationID {0}\ntitler_user_id {1}\nmanagerReviewNeeded {2}\nmanager_user_id {3}\nverifier_user_id {4}\n{5}", creativeDifferentiationID,
                    (sessionMode == eSessionMode.Titling ? _user_id : 0),
                    false,
                    0,
                    (sessionMode == eSessionMode.Verify ? _user_id : 0),
                    ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Insert that also carries the record session id, seconds worked, station id and a start
        /// time string, which is passed as text without parsing. After the insert it logs saveOp
        /// and insertOp in the same try, so a logging failure hides the returned DataSet from the
        /// caller.
        /// </summary>
        public DataSet CAD_InsertCreativeMultiForm(int meta_title_id, eSessionMode sessionMode, bool managerReviewNeeded,
                                                   DataTable values, int metaTitleIDSessionID, int workSeconds, int station_id, string startTimeStr, bool searchMode)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_InsertCreativeMultiForm3(_username, _password, meta_title_id,
                    (sessionMode == eSessionMode.Titling ? _user_id : 0),
                    false,
                    0,
                    (sessionMode == eSessionMode.Verify ? _user_id : 0),
                    values, metaTitleIDSessionID, workSeconds, station_id, startTimeStr);
                // Logs saveOp and insertOp plus the caller's searchMode; the lock and unlock flags
                // stay false.
                CAT_ToolLogging_Insert(meta_title_id, metaTitleIDSessionID, false, false, false, false, true, true, false, false, false, searchMode);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_InsertCreativeMultiForm()\nmeta_title_id {0}\ntitler_user_id {1}\nmanagerReviewNeeded {2}\nmanager_user_id {3}\nverifier_user_id {4}\nmetaTitleIDSessionID {5}\nworkSeconds {6}\nstation_id {7}\nstartTimeStr {8}\nsearchMode {9}\n{10}", meta_title_id,
                    (sessionMode == eSessionMode.Titling ? _user_id : 0),
                    false,
                    0,
                    (sessionMode == eSessionMode.Verify ? _user_id : 0),
                    metaTitleIDSessionID, workSeconds, station_id, startTimeStr, searchMode, 
                    ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Update counterpart of the multi-form insert, with one difference: outside Verify mode it
        /// sends -1 as the verifier id instead of 0. Example: _user_id 42 in Titling mode sends
        /// titler 42, verifier -1; in Verify mode it sends titler 0, verifier 42.
        /// </summary>
        public DataSet CAD_UpdateCreativeMultiForm(int meta_title_id, eSessionMode sessionMode, bool managerReviewNeeded,
                                            DataTable values, int metaTitleIDSessionID, int workSeconds, int station_id, string startTimeStr, bool searchMode)
        {
            DataSet dsData = null;
            try
            {
                _webService.CAD_UpdateCreativeMultiForm3(_username, _password, meta_title_id,
                    (sessionMode == eSessionMode.Titling ? _user_id : 0),
                    false,
                    0,
                    (sessionMode == eSessionMode.Verify ? _user_id : -1),
                    values, metaTitleIDSessionID, workSeconds, station_id, startTimeStr);
                // Logs saveOp and updateOp. verifyDone is true only in Verify mode; in Titling
                // mode it is false.
                CAT_ToolLogging_Insert(meta_title_id, metaTitleIDSessionID, false, false, false, false, true, false, true, sessionMode == eSessionMode.Verify, false, searchMode);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_UpdateCreativeMultiForm()\nmeta_title_id {0}\ntitler_user_id {1}\nmanagerReviewNeeded {2}\nmanager_user_id {3}\nverifier_user_id {4}\nmetaTitleIDSessionID {5}\nworkSeconds {6}\nstation_id {7}\nstartTimeStr {8}\nsearchMode {9}\n{10}", meta_title_id,
                    (sessionMode == eSessionMode.Titling ? _user_id : 0),
                    false,
                    0,
                    (sessionMode == eSessionMode.Verify ? _user_id : -1),
                                    metaTitleIDSessionID, workSeconds, station_id, startTimeStr, searchMode, 
                    ex.Message);
                throw;
            }
            return dsData;
        }


        /// <summary>
        /// Batch tag update for one category and field, tagged with the current tool session id,
        /// which is 0 before CAD_Login.
        /// </summary>
        public void CAD_UpdateTagsForGroup(int categoryID, string field, DataTable updates)
        {
            try
            {
                _webService.CAD_UpdateTagsForGroup2(_username, _password, categoryID, field, updates, _toolSessionID);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_UpdateTagsForGroup()\ncategoryID {0}\nfield {1}\n{2}", categoryID, field, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Fetches choices for one named field in a category and returns them unchanged.
        /// </summary>
        public DataSet CAD_GetFormChoicesForOneField(int categoryID, string fieldName) 
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_GetFormChoicesForOneField(_username, _password, categoryID, fieldName);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_GetFormChoicesForOneField()\ncategoryID {0}\nfieldName {1}\n{2}", categoryID, fieldName, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// One service call yields both the match count, returned here, and the result DataSet,
        /// handed back through myDS. It also sends the user id, tool session id and _useProxy.
        /// </summary>
        public int CAD_SearchCreative(int meta_title_id, int aircheck_id, out DataSet myDS) 
        {
            int searchCount = 0;
            try
            {
                searchCount = _webService.CAD_SearchCreative3(_username, _password, _user_id, meta_title_id, aircheck_id, _toolSessionID, _useProxy, out myDS);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_SearchCreative()\nmeta_title_id {0}\naircheck_id {1}\n_useProxy {2}\n{3}", meta_title_id, aircheck_id, _useProxy, ex.Message);
                throw;
            }
            return searchCount;
        }

        /// <summary>
        /// Opens a tool session and stores its id in _toolSessionID for later lock, search and tag
        /// calls. A second call replaces the stored id. On failure the previous id is kept, because
        /// the assignment never runs.
        /// </summary>
        public void CAD_Login(int mediaset_id, bool titlingMode, bool verifyMode, string applicationVersion, bool brandIdentificationMode, bool DrataViaMode, bool brandIDVerifyMode)
        {
            try
            {
                _toolSessionID = _webService.CAD_Login4(_username, _password, _user_id, mediaset_id, titlingMode, verifyMode, applicationVersion, brandIdentificationMode, DrataViaMode, brandIDVerifyMode);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_Login()\nuser_id {0}\nmediaset_id {1}\ntitlingMode {2}\nverifyMode {3}\napplicationVersion {4}\nbrandIdentificationMode {5}\nDrataViaMode {6}\nbrandIDVerifyMode {7}\n{8}", 
                    _user_id, mediaset_id, titlingMode, verifyMode, applicationVersion, brandIdentificationMode, DrataViaMode, brandIDVerifyMode, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Closes the tool session with the seconds worked.
        /// </summary>
        public void CAD_Logout(int workSeconds)
        {
            try
            {
                _webService.CAD_Logout(_username, _password, _toolSessionID, workSeconds);
                // Reset only after the service call returns. On failure the old id is kept,
                // appears in the error message and is sent again on a retry.
                _toolSessionID = 0;
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_Logout()\ntoolSessionID {0}\nworkSeconds {1}\n{2}", _toolSessionID, workSeconds, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Returns the service's DataSet for one record without inspecting it.
        /// </summary>
        public DataSet CAD_GetACIDsForMetaTitleID(int meta_title_id)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_GetACIDsForMetaTitleID(_username, _password, meta_title_id);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_GetACIDsForMetaTitleID()\nmeta_title_id {0}\n{1}", meta_title_id, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Brand-side counterpart of CAD_GetACIDsForMetaTitleID; the arguments are the same.
        /// </summary>
        public DataSet CAD_GetACIDsForMetaTitleIDForBrand(int meta_title_id)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_GetACIDsForMetaTitleIDForBrand(_username, _password, meta_title_id);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_GetACIDsForMetaTitleIDForBrand()\nmeta_title_id {0}\n{1}", meta_title_id, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Brand ids travel as a single string and are neither parsed nor checked here. The user
        /// id, record session and seconds worked go with them.
        /// </summary>
        public void CAD_MapBrandToMetaTitleID(int meta_title_id, string brand_Id_Str, int metaTitleIDSessionID, int workSeconds)
        {
            try
            {
                _webService.CAD_MapBrandToMetaTitleID(_username, _password, meta_title_id, brand_Id_Str, _user_id, metaTitleIDSessionID, workSeconds);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_MapBrandToMetaTitleID()\nmeta_title_id {0}\nbrand_Id_Str {1}\nuser_id {2}\nmetaTitleIDSessionID {3}\nworkSeconds {4}\n{5}", 
                    meta_title_id, brand_Id_Str, _user_id, metaTitleIDSessionID, workSeconds, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Sends the brand string, message text and two DataTables for message types and creative
        /// tags, together with the user id, record session and seconds worked.
        /// </summary>
        public void Brand_Insert_Meta_Title_Mapping2(int meta_title_id, int classID, string brand_Id_Str, int metaTitleIDSessionID, int workSeconds, string message, DataTable messageTypes, DataTable creativeTags)
        {
            try
            {
                _webService.Brand_Insert_Meta_Title_Mapping2(_username, _password, meta_title_id, classID, brand_Id_Str, _user_id, metaTitleIDSessionID, workSeconds, message, messageTypes, creativeTags);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Insert_Meta_Title_Mapping2()\nmeta_title_id {0}\nclassID {1}\nbrand_Id_Str {2}\nuser_id {3}\nmetaTitleIDSessionID {4}\nworkSeconds {5}\nmessage {6}\n{7}", 
                    meta_title_id, classID, brand_Id_Str, _user_id, metaTitleIDSessionID, workSeconds, message, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Same arguments as Brand_Insert_Meta_Title_Mapping2 but calls the update operation.
        /// </summary>
        public void Brand_Update_Meta_Title_Mapping(int meta_title_id, int classID, string brand_Id_Str, int metaTitleIDSessionID, int workSeconds, string message, DataTable messageTypes, DataTable creativeTags)
        {
            try
            {
                _webService.Brand_Update_Meta_Title_Mapping(_username, _password, meta_title_id, classID, brand_Id_Str, _user_id, metaTitleIDSessionID, workSeconds, message, messageTypes, creativeTags);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Update_Meta_Title_Mapping()\nmeta_title_id {0}\nclassID {1}\nbrand_Id_Str {2}\nuser_id {3}\nmetaTitleIDSessionID {4}\nworkSeconds {5}\nmessage {6}\n{7}", 
                    meta_title_id, classID, brand_Id_Str, _user_id, metaTitleIDSessionID, workSeconds, message, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Returns the brands under one parent id as the service's DataSet.
        /// </summary>
        public DataSet Brand_Find_For_Parent(int parentid)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.Brand_Find_For_Parent(_username, _password, parentid);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Find_For_Parent()\nparentid {0}\n{1}", parentid, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Returns the brand id the service reports for the new owner and brand pair.
        /// </summary>
        public int Brand_Insert_Manual(string owner_Str, string brand_Str)
        {
            int brandID = 0;
            try
            {
                brandID = _webService.Brand_Insert_Manual(_username, _password, owner_Str, brand_Str);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Insert_Manual()\nowner_Str {0}\nbrand_Str {1}\n{2}", owner_Str, brand_Str, ex.Message);
                throw;
            }
            return brandID;
        }

        /// <summary>
        /// Sends the user id and record id and returns the service's bool. It throws rather than
        /// answering false when the service is unreachable.
        /// </summary>
        public bool CAD_IsStillLocked(int meta_title_id)
        {
            bool isLocked = false;
            try
            {
                isLocked = _webService.CAD_IsStillLocked(_username, _password, _user_id, meta_title_id);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_IsStillLocked()\nmediaset_id {0}\n{1}", meta_title_id, ex.Message);
                throw;
            }
            return isLocked;
        }

        /// <summary>
        /// Returns the service's DataSet without inspecting it; no ids are sent.
        /// </summary>
        public DataSet Brand_Get_Available_Creative_Tags()
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.Brand_Get_Available_Creative_Tags(_username, _password);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Get_Available_Creative_Tags()\n{0}", ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Returns the message types DataSet as received.
        /// </summary>
        public DataSet Brand_Get_Message_Types()
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.Brand_Get_Message_Types(_username, _password);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Get_Message_Types()\n{0}", ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Passes the parameter name through and returns the service's DataSet.
        /// </summary>
        public DataSet load_admin_id_value(string parameter_name_parm)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.load_admin_id_value(_username, _password, parameter_name_parm);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.load_admin_id_value()\nparameter_name_parm {0}\n{1}", parameter_name_parm, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Returns the service's DataSet as received; no ids are sent.
        /// </summary>
        public DataSet Brand_Get_Parents_With_New_Brands()
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.Brand_Get_Parents_With_New_Brands(_username, _password);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Get_Parents_With_New_Brands()\n{0}", ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Old ids go as one string and the target as an int; no parsing happens here.
        /// </summary>
        public void Brand_Merge_Brands(string old_brand_id_str, int new_brand_id)
        {
            try
            {
                _webService.Brand_Merge_Brands(_username, _password, old_brand_id_str, new_brand_id);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Merge_Brands()\nold_brand_id_str {0}\nnew_brand_id {1}\n{2}", old_brand_id_str, new_brand_id, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Sends the user id, record session and seconds worked with the record id; nothing is
        /// returned.
        /// </summary>
        public void Brand_Verify(int meta_title_id, int metaTitleIDSessionID, int workSeconds)
        {
            try
            {
                _webService.Brand_Verify(_username, _password, meta_title_id, _user_id, metaTitleIDSessionID, workSeconds);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Verify()\nmeta_title_id {0}\nuser_id {1}\nmetaTitleIDSessionID {2}\nworkSeconds {3}\n{4}", meta_title_id, _user_id, metaTitleIDSessionID, workSeconds, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Sends only the record id; the result is not returned.
        /// </summary>
        public void Brand_Map_Meta_Title_To_Empty_Brand(int meta_title_id)
        {
            try
            {
                _webService.Brand_Map_Meta_Title_To_Empty_Brand(_username, _password, meta_title_id);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Map_Meta_Title_To_Empty_Brand()\nmeta_title_id {0}\n{1}", meta_title_id, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Returns the messages DataSet for one parent id.
        /// </summary>
        public DataSet Brand_Get_Messages_For_Parent(int parentid)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.Brand_Get_Messages_For_Parent(_username, _password, parentid);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Get_Messages()\n{0}", ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Also sends Application.ProductName, which Windows Forms takes from the running
        /// application's assembly attributes, so the value depends on which executable hosts this
        /// class.
        /// </summary>
        public DataSet CAD_RetitleMetaTitleIdAircheckIds(int meta_title_id, int newSegmentType, int newTitleID)
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.CAD_RetitleMetaTitleIdAircheckIds(_username, _password, meta_title_id, newSegmentType, newTitleID, _user_id, Application.ProductName);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_RetitleMetaTitleIdAircheckIds()\nmeta_title_id {0}\nnewSegmentType {1}\nnewTitleID {2}\n{3}", 
                    meta_title_id, newSegmentType, newTitleID, ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Returns the service's bool for the account and funding source pair.
        /// </summary>
        public bool CAD_IsFundingSourceOKForClass(int AccountID, string FundingSource)
        {
            bool isFundingSourceOK = false;
            try
            {
                isFundingSourceOK = _webService.CAD_IsFundingSourceOKForClass(_username, _password, AccountID, FundingSource);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAD_IsFundingSourceOKForClass()\nAccountID {0}\nFundingSource {1}\n{2}", AccountID, FundingSource, ex.Message);
                throw;
            }
            return isFundingSourceOK;
        }

        /// <summary>
        /// Returns the service's DataSet as received.
        /// </summary>
        public DataSet Brand_Get_Parents_With_Messages()
        {
            DataSet dsData = null;
            try
            {
                dsData = _webService.Brand_Get_Parents_With_Messages(_username, _password);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Get_Parents_With_Messages()\n{0}", ex.Message);
                throw;
            }
            return dsData;
        }

        /// <summary>
        /// Sends the old and new message text; nothing is returned.
        /// </summary>
        public void Brand_Update_Messages(string oldMessage, string newMessage)
        {
            try
            {
                _webService.Brand_Update_Messages(_username, _password, oldMessage, newMessage);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.Brand_Update_Messages()\noldMessage {0}\nnewMessage {1}\n{2}", oldMessage, newMessage, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Looks up one aircheck and returns meta_title_id from the first row of the first table.
        /// Returns 0 when the service gives null, no tables or no rows. A DBNull or non-int value
        /// in that column throws InvalidCastException instead.
        /// </summary>
        public int GetMetaTitleIDForAircheckID(int aircheck_id)
        {
            int meta_title_id = 0;
            try
            {
                DataSet dsData = _webService.get_one_aircheckID_for_review2(_username, _password, aircheck_id);
                if (dsData != null)
                {
                    if (dsData.Tables.Count > 0)
                    {
                        if (dsData.Tables[0].Rows.Count > 0)
                        {
                            meta_title_id = (int)dsData.Tables[0].Rows[0]["meta_title_id"];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.get_one_aircheckID_for_review2()\naircheck_id {0}\n{1}", aircheck_id, ex.Message);
                throw;
            }
            return meta_title_id;
        }

        /// <summary>
        /// Writes one tool-log row for a record using ten flags. The lock, unlock and multi-form
        /// save wrappers call it inside their own try blocks, so when it fails, its message is
        /// written first and then overwritten by the caller's catch before the exception reaches
        /// the caller.
        /// </summary>
        public void CAT_ToolLogging_Insert(int meta_title_id, int metaTitleIDSessionID, bool lockOp, bool lockToTitleOp, bool lockToVerifyOp,
            bool lockForManagerReview, bool saveOp, bool insertOp, bool updateOp, bool verifyDone, bool unlockOp, bool searchMode)
        {
            try
            {
                _webService.CAT_ToolLogging_Insert(_username, _password, _user_id, meta_title_id, metaTitleIDSessionID, 
                    lockOp, lockToTitleOp, lockToVerifyOp, lockForManagerReview, saveOp, insertOp, updateOp, verifyDone, unlockOp, searchMode );
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAT_ToolLogging_Insert()\nmeta_title_id {0}\nmetaTitleIDSessionID {1}\nlockOp {2}\nlockToTitleOp {3}\nlockToVerifyOp {4}\nlockForManagerReview {5}\nsaveOp {6}\ninsertOp {7}\nupdateOp {8}\nunlockOp {9}\nsearchMode {10}\n{11}",
                    meta_title_id, metaTitleIDSessionID, lockOp, lockToTitleOp, lockToVerifyOp, lockForManagerReview, saveOp, insertOp, updateOp, unlockOp, searchMode, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Application-level log entry tied to the user but not to a record, sending start-up and
        /// shut-down flags and two free-text values.
        /// </summary>
        public void CAT_ToolLogging_Insert2(bool appStartup, bool appShutdown, string buttonOrMenuClick, string operation)
        {
            try
            {
                _webService.CAT_ToolLogging_Insert2(_username, _password, _user_id, appStartup, appShutdown, buttonOrMenuClick, operation);
            }
            catch (Exception ex)
            {
                _LastError = string.Format("Error: clsWebService.CAT_ToolLogging_Insert2()\nappStartup {0}\nappShutdown {1}\nbuttonOrMenuClick {2}\noperation {3}\n{4}",
                    appStartup, appShutdown, buttonOrMenuClick, operation, ex.Message);
                throw;
            }
        }


        /// <summary>
        /// Instance method that writes the static field, so the text becomes visible through
        /// LastError for every instance.
        /// </summary>
        public void SetLastError(string lastError)
        {
            _LastError = lastError;
        }

        /// <summary>
        /// Static read access; returns an empty string until a failure or SetLastError sets the
        /// text.
        /// </summary>
        public static string LastError
        {
            get { return _LastError; }
        }

    }
}
