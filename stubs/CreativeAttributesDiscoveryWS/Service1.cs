// Stand-in for the CreativeAttributesDiscoveryWS web service, which can't be had here: the SOAP
// operations that the client calls, with the proxy's names and parameters (src/localhost),
// each computing its answer from the in-memory Store. Every call checks the user name and password;
// with wrong ones it changes nothing and answers empty (no rows, 0 or false; search answers -1).
// Seeded users (user/password): admin/admin and verifier/verifier (all rights), titler/titler
// (titling only), brand/brand (brand identification only), disabled/disabled (disabled account).
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;

[ServiceContract(Namespace = "http://discovery.elreria.com/CreativeAttributesDiscoveryWS")]
public class Service1
{
    static readonly string[] Rights = { "EnableProgrammingTitleCreation", "EnableSpotTitleCreation", "EnableCleanupTitles", "EnableVerifyMusic",
        "EnableVerifySpots", "EnableVerifyJunk", "EnableVerifyVerifier", "EnableAltFingerprinting", "EnableImportEdit", "AllowFAA", "EnableCATTitling",
        "EnableCATVerification", "EnableCATManagerReview", "EnableCATBrandIdentification", "EnableCATCampaignCreation" };
    const string AirplayColumns = "meta_title_id:int aircheck_id:int accountid:int parentid:int classid:int accountName parentName className start_time end_time " +
        "duration:int station_id:int station external_field_recorder_address hasVideo:bool metaTitleIDSessionID:int titler brandNotAvailable:bool " +
        "titler_user_id:int verifier_user_id:int creativeDifferentiationCategoryID:int categoryName";
    const string FieldColumns = "formNumber:int creativeDifferentiationID:int fieldNumber:int fieldName fieldValue formFieldName";
    const string BrandColumns = "Brand_Id:int Brand_Owner_High_Name Brand_High_Name Brand_Low_Name Brand_Category_Name";
    const string AircheckColumns = "aircheck_id:int source_type segment_type:int accountid:int parentid:int classid:int accountName parentName className " +
        "external_field_recorder_address station_id:int station cntAirplays:int minAirplaySeconds:int maxAirplaySeconds:int firstStartTimeStr lastStartTimeStr " +
        "selectedStartTimeStr selectedEndTimeStr selectedDuration:int";

    readonly Store _s;
    public Service1(Store store) { _s = store; }

    // ---- Login / session ----

    [OperationContract]
    [return: XmlElement("VerifyUserAndGetUsersRightsResult")]
    public DataSet VerifyUserAndGetUsersRights(string username, string password)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var t = Store.Table(ds, "verifyCode:int user_id:int " + string.Join(" ", Rights.Select(r => r + ":bool")));
            var u = _s.Data.Users.FirstOrDefault(x => string.Equals(x.Name, username, StringComparison.OrdinalIgnoreCase) && x.Password == password);
            if (u != null)
                t.Rows.Add(new object[] { u.Disabled ? -1 : 1, u.Id }.Concat(Rights.Select(r => (object)u.Rights.Contains(r))).ToArray());
            return ds;
        }
    }

    [OperationContract]
    [return: XmlElement("load_admin_id_valueResult")]
    public DataSet load_admin_id_value(string username, string password, string parameter_name_parm)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var t = Store.Table(ds, "parameter_value");
            if (_s.Auth(username, password) != null && _s.Data.Admin.TryGetValue(parameter_name_parm ?? "", out var value))
                t.Rows.Add(value);
            return ds;
        }
    }

    [OperationContract]
    [return: XmlElement("GET_Mediasets_for_MediumResult")]
    public DataSet GET_Mediasets_for_Medium(string username, string password, int medium_id)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var t = Store.Table(ds, "mediaset_id:int description");
            if (_s.Auth(username, password) != null)
                foreach (var m in _s.Data.Mediasets.Where(m => m.Medium == medium_id))
                    t.Rows.Add(m.Id, m.Description);
            return ds;
        }
    }

    [OperationContract]
    public int CAD_Login4(string username, string password, int user_id, int mediaset_id, bool titlingMode, bool verifyMode, string applicationVersion,
        bool brandIdentificationMode, bool DrataViaMode, bool brandIDVerifyMode)
    {
        lock (_s.Gate)
        {
            var u = _s.Auth(username, password);
            if (u == null) return 0;
            string mode = titlingMode ? "title" : verifyMode ? "verify" : brandIdentificationMode ? "brand" : DrataViaMode ? "dratavia" : brandIDVerifyMode ? "brandverify" : "";
            var ts = new ToolSession { Id = _s.NextId(), User = u.Id, Mediaset = mediaset_id, Mode = mode, Version = applicationVersion, Start = DateTime.Now };
            _s.ToolSessions[ts.Id] = ts;
            return ts.Id;
        }
    }

    [OperationContract]
    public void CAD_Logout(string username, string password, int toolSessionID, int workSeconds)
    {
        lock (_s.Gate)
        {
            var u = _s.Auth(username, password);
            if (u == null || !_s.ToolSessions.TryGetValue(toolSessionID, out var ts) || ts.User != u.Id) return;
            ts.End = DateTime.Now;
            ts.WorkSeconds = workSeconds;
            foreach (var id in _s.Locks.Where(l => l.Value.ToolSession == toolSessionID).Select(l => l.Key).ToList())
                _s.Locks.Remove(id);
        }
    }

    // ---- Form choices and tags ----

    [OperationContract]
    [return: XmlElement("CAD_GetFormChoicesXResult")]
    public DataSet CAD_GetFormChoicesX(string username, string password)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var classes = Store.Table(ds, "classid:int creativeDifferentiationLayoutID:int categoryName");
            var choices = Store.Table(ds, "creativeDifferentiationLayoutID:int categoryName fieldName possibleValue conditionalFields isMandatoryOrOptionalOrNew:int");
            if (_s.Auth(username, password) == null) return ds;
            foreach (var c in _s.Data.Classes.Where(c => _s.Layout(c.Layout) != null))
                classes.Rows.Add(c.Id, c.Layout, _s.Layout(c.Layout).Category);
            foreach (var c in _s.Choices)
                choices.Rows.Add(c.Layout, _s.Layout(c.Layout)?.Category ?? "", c.Field, c.Value, c.Conditions, c.Type);
            return ds;
        }
    }

    [OperationContract]
    [return: XmlElement("CAD_GetFormChoicesForOneFieldResult")]
    public DataSet CAD_GetFormChoicesForOneField(string username, string password, int categoryID, string fieldName)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var t = Store.Table(ds, "possibleValue isMandatoryOrOptionalOrNew:int");
            if (_s.Auth(username, password) != null)
                foreach (var c in _s.Choices.Where(c => c.Layout == categoryID && c.Field == fieldName && c.Conditions == null))
                    t.Rows.Add(c.Value, c.Type);
            return ds;
        }
    }

    // categoryID is the layout id. Each row deletes, renames, merges (rename onto an existing value)
    // or re-types one independent choice of the field; stored creatives follow deletes and renames.
    [OperationContract]
    public void CAD_UpdateTagsForGroup2(string username, string password, int categoryID, string field, DataTable updates, int toolSessionID)
    {
        lock (_s.Gate)
        {
            var u = _s.Auth(username, password);
            if (u == null) return;
            Choice Find(string value) => _s.Choices.FirstOrDefault(c => c.Layout == categoryID && c.Field == field && c.Conditions == null && c.Value == value);
            foreach (var r in Store.Rows(updates))
            {
                string tag = Store.Str(r, "tag"), replacement = Store.Str(r, "replacementTag");
                int oldType = Store.Int(r, "isMandatoryOrOptionalOrNew"), newType = Store.Int(r, "newIsMandatoryOrOptionalOrNew");
                if (tag == "") continue;
                if (Store.Bool(r, "removeTag"))
                {
                    _s.Choices.Remove(Find(tag));
                    RewriteStoredValues(categoryID, field, tag, null);
                    replacement = "";
                }
                else if (replacement != "" && replacement != tag)
                {
                    var existing = Find(tag);
                    if (Find(replacement) != null) _s.Choices.Remove(existing);
                    else if (existing != null) existing.Value = replacement;
                    RewriteStoredValues(categoryID, field, tag, replacement);
                }
                else replacement = tag;
                if (replacement != "" && newType != oldType && newType is >= 0 and <= 2)
                {
                    var c = Find(replacement);
                    if (c == null) _s.Choices.Add(new Choice { Layout = categoryID, Field = field, Value = replacement, Type = newType });
                    else c.Type = newType;
                }
                _s.Log.Add($"{DateTime.Now:s} tags user {u.Id} session {toolSessionID} layout {categoryID} {field}: '{tag}' -> '{replacement}' type {oldType}->{newType}");
            }
        }
    }

    // Renames (or with null removes) a value of a field in the creatives whose class uses the layout.
    void RewriteStoredValues(int layout, string field, string from, string to)
    {
        foreach (var mt in _s.Data.MetaTitles.Where(m => _s.ClassOf(m)?.Layout == layout))
        {
            foreach (var f in mt.Fields.Where(f => f.Name == field && f.Value == from))
                f.Value = to;
            mt.Fields = mt.Fields.Where(f => f.Value != null).GroupBy(f => (f.Form, f.Name, f.Value)).Select(g => g.First()).ToList();
        }
    }

    // ---- Titling/verify queues, locks, airchecks ----

    DataSet Queue(string username, string password, Func<MetaTitle, User, bool> wanted)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var t = Store.Table(ds, "meta_title_id:int");
            var u = _s.Auth(username, password);
            if (u != null)
                foreach (var mt in _s.Data.MetaTitles.Where(m => !_s.LockedByOther(m, u) && wanted(m, u)).OrderBy(m => m.Id))
                    t.Rows.Add(mt.Id);
            return ds;
        }
    }

    [OperationContract]
    [return: XmlElement("CAD_GetMetaTitleIDsToTitle3Result")]
    public DataSet CAD_GetMetaTitleIDsToTitle3(string username, string password, int mediaset_id, bool useProxy, int titlingTierID) =>
        Queue(username, password, (m, u) => m.Mediaset == mediaset_id && m.Titler == 0 && TierMatches(m, titlingTierID));

    // Titled and unverified, leaving out what the caller titled.
    [OperationContract]
    [return: XmlElement("CAD_GetMetaTitleIDsToVerify2Result")]
    public DataSet CAD_GetMetaTitleIDsToVerify2(string username, string password, int user_id, int mediaset_id, bool useProxy) =>
        Queue(username, password, (m, u) => m.Mediaset == mediaset_id && m.Titler != 0 && m.Verifier == 0 && m.Titler != u.Id);

    bool TierMatches(MetaTitle mt, int tier) => tier == 0 || _s.ClassOf(mt)?.Tier == tier;

    DataSet Lock(string username, string password, int meta_title_id, int toolSessionID, string kind, bool brandTables, Func<MetaTitle, bool> lockable)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var airplay = Store.Table(ds, AirplayColumns);
            if (brandTables)
            {
                Store.Table(ds, BrandColumns);
                Store.Table(ds, BrandColumns);
                Store.Table(ds, "message");
                Store.Table(ds, "messageType");
                Store.Table(ds, "creativeTag");
            }
            else Store.Table(ds, FieldColumns);
            var u = _s.Auth(username, password);
            var mt = _s.MetaTitle(meta_title_id);
            if (u == null || mt == null || mt.Airchecks.Count == 0 || !lockable(mt) || !_s.TryLock(mt, u, toolSessionID, kind))
                return ds;
            AddAirplayRow(airplay, mt, mt.Airchecks[0], _s.OpenWorkSession(mt, u, toolSessionID, kind));
            if (brandTables) AddBrandTables(ds, mt);
            else AddFieldRows(ds.Tables[1], mt);
            return ds;
        }
    }

    [OperationContract]
    [return: XmlElement("CAD_LockMetaTitleIDToTitle4Result")]
    public DataSet CAD_LockMetaTitleIDToTitle4(string username, string password, int meta_title_id, int user_id, int toolSessionID, bool useProxy, int titlingTierID) =>
        Lock(username, password, meta_title_id, toolSessionID, "title", false, m => m.Titler == 0 && TierMatches(m, titlingTierID));

    [OperationContract]
    [return: XmlElement("CAD_LockMetaTitleIDToVerify3Result")]
    public DataSet CAD_LockMetaTitleIDToVerify3(string username, string password, int meta_title_id, int user_id, int toolSessionID, bool useProxy) =>
        Lock(username, password, meta_title_id, toolSessionID, "verify", false, m => m.Titler != 0 && m.Verifier == 0);

    void AddAirplayRow(DataTable t, MetaTitle mt, Aircheck a, int workSession)
    {
        var acct = _s.Account(a.Account);
        var parent = _s.Parent(acct?.Parent ?? 0);
        var cls = _s.Class(acct?.Class ?? 0);
        var station = _s.Data.Stations.FirstOrDefault(s => s.Id == a.Station);
        var play = a.Airplays.FirstOrDefault() ?? new[] { "", "" };
        t.Rows.Add(mt.Id, a.Id, acct?.Id ?? 0, parent?.Id ?? 0, cls?.Id ?? 0, acct?.Name ?? "", parent?.Name ?? "", cls?.Name ?? "", play[0], play[1],
            play[0] == "" ? 0 : Store.Seconds(play), a.Station, station?.Name ?? "", station?.Recorder ?? "", mt.Video, workSession,
            _s.UserName(mt.Titler), mt.BrandNA, mt.Titler, mt.Verifier, cls?.Layout ?? 0, _s.Layout(cls?.Layout ?? 0)?.Category ?? "");
    }

    void AddFieldRows(DataTable t, MetaTitle mt)
    {
        int n = 0;
        foreach (var f in mt.Fields)
            t.Rows.Add(f.Form, mt.CreativeId, ++n, f.Name, f.Value, f.Name + (f.Form - 1));
    }

    [OperationContract]
    public void CAD_UnlockMetaTitleID(string username, string password, int meta_title_id)
    {
        lock (_s.Gate)
        {
            if (_s.Auth(username, password) == null) return;
            _s.Locks.Remove(meta_title_id);
            foreach (var ws in _s.WorkSessions.Values.Where(w => w.MetaTitle == meta_title_id && w.End == null))
                ws.End = DateTime.Now;
        }
    }

    [OperationContract]
    public void CAD_UnlockMetaTitleID2(string username, string password, int meta_title_id, int metaTitleIDSessionID, int workSeconds)
    {
        lock (_s.Gate)
        {
            var u = _s.Auth(username, password);
            if (u == null) return;
            if (_s.Locks.TryGetValue(meta_title_id, out var l) && l.User == u.Id)
                _s.Locks.Remove(meta_title_id);
            var ws = _s.Work(metaTitleIDSessionID, u, workSeconds);
            if (ws != null) ws.End = DateTime.Now;
        }
    }

    [OperationContract]
    public bool CAD_IsStillLocked(string username, string password, int user_id, int meta_title_id)
    {
        lock (_s.Gate)
        {
            var u = _s.Auth(username, password);
            return u != null && _s.Locks.TryGetValue(meta_title_id, out var l) && l.User == u.Id;
        }
    }

    [OperationContract]
    [return: XmlElement("get_one_aircheckID_for_review2Result")]
    public DataSet get_one_aircheckID_for_review2(string username, string password, int aircheck_id)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var t = Store.Table(ds, "meta_title_id:int");
            var mt = _s.Auth(username, password) == null ? null : _s.MetaTitleOfAircheck(aircheck_id);
            if (mt != null) t.Rows.Add(mt.Id);
            return ds;
        }
    }

    [OperationContract]
    [return: XmlElement("CAD_GetACIDsForMetaTitleIDResult")]
    public DataSet CAD_GetACIDsForMetaTitleID(string username, string password, int meta_title_id) => Airchecks(username, password, meta_title_id);

    [OperationContract]
    [return: XmlElement("CAD_GetACIDsForMetaTitleIDForBrandResult")]
    public DataSet CAD_GetACIDsForMetaTitleIDForBrand(string username, string password, int meta_title_id) => Airchecks(username, password, meta_title_id);

    // One row per aircheck of the meta title; the selected airplay is its first one.
    DataSet Airchecks(string username, string password, int meta_title_id)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var t = Store.Table(ds, AircheckColumns);
            var mt = _s.Auth(username, password) == null ? null : _s.MetaTitle(meta_title_id);
            foreach (var a in mt?.Airchecks.Where(a => a.Airplays.Count > 0) ?? Enumerable.Empty<Aircheck>())
            {
                var acct = _s.Account(a.Account);
                var parent = _s.Parent(acct?.Parent ?? 0);
                var cls = _s.Class(acct?.Class ?? 0);
                var station = _s.Data.Stations.FirstOrDefault(s => s.Id == a.Station);
                var secs = a.Airplays.Select(Store.Seconds).ToList();
                var starts = a.Airplays.Select(p => p[0]).OrderBy(s => s).ToList();
                t.Rows.Add(a.Id, a.Source, a.Segment, acct?.Id ?? 0, parent?.Id ?? 0, cls?.Id ?? 0, acct?.Name ?? "", parent?.Name ?? "", cls?.Name ?? "",
                    station?.Recorder ?? "", a.Station, station?.Name ?? "", a.Airplays.Count, secs.Min(), secs.Max(), starts[0], starts[^1],
                    a.Airplays[0][0], a.Airplays[0][1], secs[0]);
            }
            return ds;
        }
    }

    // ---- Saving creatives, funding source, retitle ----

    [OperationContract]
    [return: XmlElement("CAD_InsertCreativeMultiForm3Result")]
    public DataSet CAD_InsertCreativeMultiForm3(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id,
        int verifier_user_id, DataTable values, int metaTitleIDSessionID, int workSeconds, int station_id, string startTimeStr) =>
        SaveCreative(username, password, meta_title_id, titler_user_id, verifier_user_id, values, metaTitleIDSessionID, workSeconds, station_id, startTimeStr, true);

    // titler_user_id > 0 sets the titler (the editor); verifier_user_id > 0 marks it verified, while 0 or -1
    // (a correction by a verifier) leaves the verifier as it was. A never titled creative is inserted.
    [OperationContract]
    [return: XmlElement("CAD_UpdateCreativeMultiForm3Result")]
    public DataSet CAD_UpdateCreativeMultiForm3(string username, string password, int meta_title_id, int titler_user_id, bool managerReviewNeeded, int manager_user_id,
        int verifier_user_id, DataTable values, int metaTitleIDSessionID, int workSeconds, int station_id, string startTimeStr) =>
        SaveCreative(username, password, meta_title_id, titler_user_id, verifier_user_id, values, metaTitleIDSessionID, workSeconds, station_id, startTimeStr, false);

    DataSet SaveCreative(string username, string password, int meta_title_id, int titler, int verifier, DataTable values,
        int workSession, int workSeconds, int station_id, string startTimeStr, bool insert)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var t = Store.Table(ds, "creativeDifferentiationID:int");
            var u = _s.Auth(username, password);
            var mt = _s.MetaTitle(meta_title_id);
            if (u == null || mt == null || _s.LockedByOther(mt, u)) return ds;
            mt.Fields = Store.Rows(values)
                .Select(r => new Field { Form = Store.Int(r, "formNumber"), Name = Store.Str(r, "fieldName"), Value = Store.Str(r, "fieldValue") })
                .Where(f => f.Form > 0 && f.Name != "" && f.Value != "").ToList();
            if (mt.CreativeId == 0) mt.CreativeId = 9000 + mt.Id;
            if (insert || mt.Titler == 0) mt.Titler = titler > 0 ? titler : u.Id;
            else if (titler > 0) mt.Titler = titler;
            if (verifier > 0) mt.Verifier = verifier;
            else if (insert) mt.Verifier = 0;
            // Attribute and Campaign values that are not yet choices of the layout become New (type 2) choices.
            int layout = _s.ClassOf(mt)?.Layout ?? 0;
            foreach (var f in mt.Fields.Where(f => f.Name is "Attribute" or "Campaign"))
                if (layout != 0 && !_s.Choices.Any(c => c.Layout == layout && c.Field == f.Name && c.Conditions == null && c.Value == f.Value))
                    _s.Choices.Add(new Choice { Layout = layout, Field = f.Name, Value = f.Value, Type = 2 });
            var ws = _s.Work(workSession, u, workSeconds);
            if (ws != null) { ws.Station = station_id; ws.StartTime = startTimeStr; }
            t.Rows.Add(mt.CreativeId);
            return ds;
        }
    }

    static readonly Dictionary<string, string> FundingTiers = new(StringComparer.OrdinalIgnoreCase)
    {
        ["Factory"] = "Tier 1", ["Dealer Association"] = "Tier 2", ["Local Dealer"] = "Tier 3",
        ["Tier 1"] = "Tier 1", ["Tier 2"] = "Tier 2", ["Tier 3"] = "Tier 3",
    };

    [OperationContract]
    public bool CAD_IsFundingSourceOKForClass(string username, string password, int AccountID, string FundingSource)
    {
        lock (_s.Gate)
        {
            if (_s.Auth(username, password) == null) return false;
            var cls = _s.Class(_s.Account(AccountID)?.Class ?? 0);
            if (cls == null || cls.Funding.Count == 0 || !FundingTiers.TryGetValue((FundingSource ?? "").Trim(), out var tier)) return true;
            return cls.Funding.Contains(tier);
        }
    }

    // Moves the meta title and its airchecks to account newTitleID and answers that account's parent and class.
    [OperationContract]
    [return: XmlElement("CAD_RetitleMetaTitleIdAircheckIdsResult")]
    public DataSet CAD_RetitleMetaTitleIdAircheckIds(string username, string password, int meta_title_id, int newSegmentType, int newTitleID, int user_id, string toolName)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var t = Store.Table(ds, "AccountId:int ParentId:int CorpClassId:int AccountName ParentName CorpClassDesc");
            var u = _s.Auth(username, password);
            var mt = _s.MetaTitle(meta_title_id);
            var acct = _s.Account(newTitleID);
            if (u == null || mt == null || acct == null) return ds;
            _s.Log.Add($"{DateTime.Now:s} retitle user {u.Id} ({toolName}) meta_title_id {mt.Id} account {mt.Account} -> {acct.Id} segment {newSegmentType}");
            mt.Account = acct.Id;
            foreach (var a in mt.Airchecks) { a.Account = acct.Id; a.Segment = newSegmentType; }
            t.Rows.Add(acct.Id, acct.Parent, acct.Class, acct.Name, _s.Parent(acct.Parent)?.Name ?? "", _s.Class(acct.Class)?.Name ?? "");
            return ds;
        }
    }

    // ---- Search ----

    // 1 with the creative (locked for the caller); -1 no or both ids (or a wrong login), -2 unknown or not
    // an Automotive class, -3 locked by another user.
    [OperationContract]
    public int CAD_SearchCreative3(string username, string password, int user_id, int meta_title_id, int aircheck_id, int toolSessionID, bool useProxy, out DataSet myDS)
    {
        lock (_s.Gate)
        {
            myDS = new DataSet();
            var u = _s.Auth(username, password);
            if (u == null || (meta_title_id != 0) == (aircheck_id != 0)) return -1;
            var mt = meta_title_id != 0 ? _s.MetaTitle(meta_title_id) : _s.MetaTitleOfAircheck(aircheck_id);
            var layout = mt == null ? null : _s.Layout(_s.ClassOf(mt)?.Layout ?? 0);
            if (layout?.Category != "Automotive" || mt.Airchecks.Count == 0) return -2;
            if (!_s.TryLock(mt, u, toolSessionID, "search")) return -3;
            var a = mt.Airchecks.FirstOrDefault(x => x.Id == aircheck_id) ?? mt.Airchecks[0];
            AddAirplayRow(Store.Table(myDS, AirplayColumns), mt, a, _s.OpenWorkSession(mt, u, toolSessionID, "search"));
            AddFieldRows(Store.Table(myDS, FieldColumns), mt);
            return 1;
        }
    }

    // ---- Brands and brand messages ----

    [OperationContract]
    [return: XmlElement("Brand_Get_Meta_Title_Id2Result")]
    public DataSet Brand_Get_Meta_Title_Id2(string username, string password, int mediaset_id, int HD_Flag) =>
        Queue(username, password, (m, u) => m.Mediaset == mediaset_id && !m.BrandIdentified && m.Hd == HD_Flag);

    // Brand-mapped (or brand-not-available) and unverified, leaving out what the caller mapped.
    [OperationContract]
    [return: XmlElement("Brand_Get_Meta_Title_Id_To_VerifyResult")]
    public DataSet Brand_Get_Meta_Title_Id_To_Verify(string username, string password, int user_id, int mediaset_id) =>
        Queue(username, password, (m, u) => m.Mediaset == mediaset_id && m.BrandIdentified && m.BrandVerifiedBy == 0 && m.BrandBy != u.Id);

    [OperationContract]
    [return: XmlElement("Brand_Lock_Meta_Title_IdResult")]
    public DataSet Brand_Lock_Meta_Title_Id(string username, string password, int meta_title_id, int user_id, int toolSessionID) =>
        Lock(username, password, meta_title_id, toolSessionID, "brand", true, m => !m.BrandIdentified);

    [OperationContract]
    [return: XmlElement("Brand_Lock_Meta_Title_Id_VerifyResult")]
    public DataSet Brand_Lock_Meta_Title_Id_Verify(string username, string password, int meta_title_id, int user_id, int toolSessionID) =>
        Lock(username, password, meta_title_id, toolSessionID, "brandverify", true, m => m.BrandIdentified && m.BrandVerifiedBy == 0);

    // Tables 1-5 of a brand lock: the parent's brands, the mapped brands, message, message types, creative tags.
    void AddBrandTables(DataSet ds, MetaTitle mt)
    {
        int parent = _s.Account(mt.Account)?.Parent ?? 0;
        AddBrandRows(ds.Tables[1], _s.Data.Brands.Where(b => b.Parent == parent));
        AddBrandRows(ds.Tables[2], mt.Brands.Select(id => _s.Data.Brands.FirstOrDefault(b => b.Id == id)).Where(b => b != null));
        if (mt.Message != "") ds.Tables[3].Rows.Add(mt.Message);
        foreach (var m in mt.MessageTypes) ds.Tables[4].Rows.Add(m);
        foreach (var c in mt.Tags) ds.Tables[5].Rows.Add(c);
    }

    static void AddBrandRows(DataTable t, IEnumerable<Brand> brands)
    {
        foreach (var b in brands) t.Rows.Add(b.Id, b.Owner, b.High, b.Low, b.Category);
    }

    [OperationContract]
    [return: XmlElement("Brand_Get_Messages_For_ParentResult")]
    public DataSet Brand_Get_Messages_For_Parent(string username, string password, int parentid)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var t = Store.Table(ds, "message");
            var p = _s.Auth(username, password) == null ? null : _s.Parent(parentid);
            foreach (var m in p?.Messages ?? new List<string>()) t.Rows.Add(m);
            return ds;
        }
    }

    [OperationContract]
    [return: XmlElement("Brand_Get_Available_Creative_TagsResult")]
    public DataSet Brand_Get_Available_Creative_Tags(string username, string password)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var t = Store.Table(ds, "classID:int creativeTag");
            if (_s.Auth(username, password) != null)
                foreach (var c in _s.Data.CreativeTags) t.Rows.Add(c.Class, c.Tag);
            return ds;
        }
    }

    [OperationContract]
    public void Brand_Insert_Meta_Title_Mapping2(string username, string password, int meta_title_id, int classID, string brand_Id_Str, int user_id,
        int metaTitleIDSessionID, int workSeconds, string message, DataTable messageTypes, DataTable creativeTags) =>
        MapBrands(username, password, meta_title_id, brand_Id_Str, metaTitleIDSessionID, workSeconds, message, messageTypes, creativeTags, false);

    // A verifier's corrected mapping: stored as in Brand_Insert_Meta_Title_Mapping2 and marked verified by the caller.
    [OperationContract]
    public void Brand_Update_Meta_Title_Mapping(string username, string password, int meta_title_id, int classID, string brand_Id_Str, int user_id,
        int metaTitleIDSessionID, int workSeconds, string message, DataTable messageTypes, DataTable creativeTags) =>
        MapBrands(username, password, meta_title_id, brand_Id_Str, metaTitleIDSessionID, workSeconds, message, messageTypes, creativeTags, true);

    void MapBrands(string username, string password, int meta_title_id, string brandIds, int workSession, int workSeconds, string message,
        DataTable messageTypes, DataTable creativeTags, bool verified)
    {
        lock (_s.Gate)
        {
            var u = _s.Auth(username, password);
            var mt = _s.MetaTitle(meta_title_id);
            if (u == null || mt == null || _s.LockedByOther(mt, u)) return;
            mt.Brands = ParseIds(brandIds).Where(id => _s.Data.Brands.Any(b => b.Id == id)).ToList();
            mt.BrandNA = false;
            mt.Message = (message ?? "").Trim();
            mt.MessageTypes = Store.Rows(messageTypes).Select(r => Store.Str(r, "fieldValue")).Where(_s.Data.MessageTypes.Contains).Distinct().ToList();
            mt.Tags = Store.Rows(creativeTags).Select(r => Store.Str(r, "fieldValue")).Where(s => s != "").Distinct().ToList();
            mt.BrandBy = u.Id;
            mt.BrandVerifiedBy = verified ? u.Id : 0;
            var parent = _s.Parent(_s.Account(mt.Account)?.Parent ?? 0);
            if (parent != null && mt.Message != "" && !parent.Messages.Contains(mt.Message)) parent.Messages.Add(mt.Message);
            _s.Work(workSession, u, workSeconds);
        }
    }

    static IEnumerable<int> ParseIds(string s) =>
        (s ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).Select(x => int.TryParse(x, out var i) ? i : 0).Where(i => i > 0).Distinct();

    [OperationContract]
    public void Brand_Verify(string username, string password, int meta_title_id, int user_id, int metaTitleIDSessionID, int workSeconds)
    {
        lock (_s.Gate)
        {
            var u = _s.Auth(username, password);
            var mt = _s.MetaTitle(meta_title_id);
            if (u == null || mt == null || !mt.BrandIdentified || _s.LockedByOther(mt, u)) return;
            mt.BrandVerifiedBy = u.Id;
            _s.Work(metaTitleIDSessionID, u, workSeconds);
        }
    }

    // "Brand not available": no brands, message, types or tags; identified by the caller, to be verified.
    [OperationContract]
    public void Brand_Map_Meta_Title_To_Empty_Brand(string username, string password, int meta_title_id)
    {
        lock (_s.Gate)
        {
            var u = _s.Auth(username, password);
            var mt = _s.MetaTitle(meta_title_id);
            if (u == null || mt == null || _s.LockedByOther(mt, u)) return;
            mt.Brands.Clear();
            mt.MessageTypes.Clear();
            mt.Tags.Clear();
            mt.Message = "";
            mt.BrandNA = true;
            mt.BrandBy = u.Id;
            mt.BrandVerifiedBy = 0;
        }
    }

    [OperationContract]
    [return: XmlElement("Brand_Find_For_ParentResult")]
    public DataSet Brand_Find_For_Parent(string username, string password, int ParentId)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var t = Store.Table(ds, BrandColumns);
            if (_s.Auth(username, password) != null) AddBrandRows(t, _s.Data.Brands.Where(b => b.Parent == ParentId));
            return ds;
        }
    }

    // Parents with new (not yet merged: no Brand_High_Name) brands.
    [OperationContract]
    [return: XmlElement("Brand_Get_Parents_With_New_BrandsResult")]
    public DataSet Brand_Get_Parents_With_New_Brands(string username, string password)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var t = Store.Table(ds, "parentID:int parentChoice parentName");
            if (_s.Auth(username, password) != null)
                foreach (var p in _s.Data.Parents)
                {
                    int n = _s.Data.Brands.Count(b => b.Parent == p.Id && b.High == null);
                    if (n > 0) t.Rows.Add(p.Id, $"{p.Name} ({n} new)", p.Name);
                }
            return ds;
        }
    }

    // Maps every meta title from the old brands to the new one, then deletes the old brands.
    [OperationContract]
    public void Brand_Merge_Brands(string username, string password, string old_brand_id_str, int new_brand_id)
    {
        lock (_s.Gate)
        {
            if (_s.Auth(username, password) == null || !_s.Data.Brands.Any(b => b.Id == new_brand_id)) return;
            var old = ParseIds(old_brand_id_str).Where(id => id != new_brand_id).ToList();
            foreach (var mt in _s.Data.MetaTitles.Where(m => m.Brands.Any(old.Contains)))
                mt.Brands = mt.Brands.Select(id => old.Contains(id) ? new_brand_id : id).Distinct().ToList();
            _s.Data.Brands.RemoveAll(b => old.Contains(b.Id));
        }
    }

    [OperationContract]
    [return: XmlElement("Brand_Get_Parents_With_MessagesResult")]
    public DataSet Brand_Get_Parents_With_Messages(string username, string password)
    {
        lock (_s.Gate)
        {
            var ds = new DataSet();
            var t = Store.Table(ds, "parentID:int parentChoice parentName");
            if (_s.Auth(username, password) != null)
                foreach (var p in _s.Data.Parents.Where(p => p.Messages.Count > 0))
                    t.Rows.Add(p.Id, $"{p.Name} ({p.Messages.Count} messages)", p.Name);
            return ds;
        }
    }

    // Renames a message everywhere: in every parent's message list (merging duplicates) and every meta title.
    [OperationContract]
    public void Brand_Update_Messages(string username, string password, string oldMessage, string newMessage)
    {
        lock (_s.Gate)
        {
            string to = (newMessage ?? "").Trim();
            if (_s.Auth(username, password) == null || string.IsNullOrEmpty(oldMessage) || to == "") return;
            foreach (var p in _s.Data.Parents)
                p.Messages = p.Messages.Select(m => m == oldMessage ? to : m).Distinct().ToList();
            foreach (var mt in _s.Data.MetaTitles.Where(m => m.Message == oldMessage))
                mt.Message = to;
        }
    }

    // ---- Logging: appends to the in-memory log and never fails ----

    [OperationContract]
    public void CAT_ToolLogging_Insert(string username, string password, int user_id, int meta_title_id, int metaTitleIDSessionID, bool lockOp, bool lockToTitleOp,
        bool lockToVerifyOp, bool lockForManagerReview, bool saveOp, bool insertOp, bool updateOp, bool verifyDone, bool unlockOp, bool searchMode)
    {
        try
        {
            lock (_s.Gate)
                if (_s.Auth(username, password) != null)
                    _s.Log.Add($"{DateTime.Now:s} user {user_id} meta_title_id {meta_title_id} session {metaTitleIDSessionID} lock {lockOp} title {lockToTitleOp} " +
                        $"verify {lockToVerifyOp} review {lockForManagerReview} save {saveOp} insert {insertOp} update {updateOp} verified {verifyDone} unlock {unlockOp} search {searchMode}");
        }
        catch (Exception) { }
    }

    [OperationContract]
    public void CAT_ToolLogging_Insert2(string username, string password, int user_id, bool appStartup, bool appShutdown, string buttonOrMenuClick, string operation)
    {
        try
        {
            lock (_s.Gate)
                if (_s.Auth(username, password) != null)
                    _s.Log.Add($"{DateTime.Now:s} user {user_id} startup {appStartup} shutdown {appShutdown} click '{buttonOrMenuClick}' op '{operation}'");
        }
        catch (Exception) { }
    }
}
