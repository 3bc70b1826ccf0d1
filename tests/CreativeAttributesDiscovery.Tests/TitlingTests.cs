/*
 * Drives the titling and verify workflow of the desktop client without showing any window. Most
 * tests run against a shared service fixture; the Titling helpers replay frmMain's steps. Start
 * loads the queue and locks a creative. Open fills the header and builds frmAutomotive for that
 * creative. Tests then pick combo values and invoke private click handlers through Priv, and Save
 * replays frmMain's save. LockToVerify or Search then read the stored result back under another
 * login. Open must follow Start, because it reads the locked creative's ClassID, and Save belongs
 * only after a close with OK. TitlingRulesTests build clsFormChoices in memory to check dependency
 * order, filtering and when the save buttons are enabled.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace CreativeAttributesDiscovery.Tests
{
    /// <summary>
    /// Titling and Verify: the steps of frmMain.LaunchAutomotiveForm and BringUpAutomotiveForm,
    /// with frmAutomotive created but not shown and its buttons pressed.
    /// </summary>
    static class Titling
    {
        /// <summary>"Start Processing": the queue, then the first creative that locks.</summary>
        public static int Start(MainHarness h)
        {
            // Both calls are asserted, so a test stops here rather than working on a creative it
            // never locked; GetNextCreativeToProcess is what sets MetaTitleID.
            Assert.True(h.Creatives.Initialize(false, 0, h.Timing));
            Assert.True(h.Creatives.GetNextCreativeToProcess(false, null, null, false));
            return h.Creatives.MetaTitleID;
        }

        /// <summary>
        /// frmMain's pass for the locked creative: header, refreshed Attribute and Campaign choices, then
        /// the form, not shown.
        /// </summary>
        public static frmAutomotive Open(MainHarness h, eSessionMode mode)
        {
            // Fills frmMain's header text boxes, which Header reads back later, from the creative
            // Start locked.
            h.Main.DisplayMetaTitleIDData();
            // The layout comes from the locked creative's ClassID, and the same number goes to
            // both refreshes and to the form constructor, so the lists and the form describe one
            // layout.
            int layout = h.FormChoices.GetLayoutIDForClassID(h.Creatives.ClassID);
            // Only these two fields are refreshed, and both before the form is built from
            // h.FormChoices.
            Priv.Call(h.Main, "RefreshFormChoicesForOneField", layout, "Attribute");
            Priv.Call(h.Main, "RefreshFormChoicesForOneField", layout, "Campaign");
            // The form is built but never shown; Unshown makes its visible-only checks and its
            // Load handler run.
            return Unshown(new frmAutomotive(layout, h.FormChoices, h.Creatives, mode, h.User, false, false, true, h.Role, h.WS, h.Main));
        }

        /// <summary>
        /// Marks a form visible in Mono's own flag and raises its Load, as showing it would, but shows no
        /// window: the forms check and save only the fields that are visible.
        /// </summary>
        public static T Unshown<T>(T form) where T : Form
        {
            // Both the flag field and OnLoad are non-public instance members, so the public
            // binding defaults would not find them.
            const BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic;
            // Writing the field directly avoids the Visible setter, which would create a window.
            // GetField returns null where the runtime has no field of this name, and SetValue then
            // throws.
            typeof(Control).GetField("is_visible", all).SetValue(form, true);
            // Load runs after the flag is set, so its handlers already see the form as visible.
            typeof(Form).GetMethod("OnLoad", all).Invoke(form, new object[] { System.EventArgs.Empty });
            return form;
        }

        /// <summary>What frmMain does when the form closes with OK.</summary>
        public static void Save(MainHarness h, frmAutomotive form)
        {
            // Field values go first and tags second, the same order frmMain uses. Both read the
            // closed form that is passed in.
            Priv.Call(h.Main, "SaveFormData", form);
            Priv.Call(h.Main, "SaveFormTagData", form);
        }

        /// <summary>
        /// Controls are keyed by name, with product panel fields suffixed by panel index ("Brand0"
        /// for the first panel, "Brand1" for the second). A control that is not a ComboBox throws
        /// on the cast.
        /// </summary>
        public static ComboBox Combo(frmAutomotive form, string name)
        {
            return (ComboBox)form.MyControls[name].Ctl;
        }

        public static void Pick(frmAutomotive form, string name, string value)
        {
            // Setting SelectedItem goes through the combo's own selection handling, so dependent
            // lists and the status line update as they would for a user's pick.
            Combo(form, name).SelectedItem = value;
        }

        public static string[] Items(frmAutomotive form, string name)
        {
            // Sorted with the default string order so assertions do not depend on the order in
            // which the form filled the list; Cast throws if any item is not a string.
            return Combo(form, name).Items.Cast<string>().OrderBy(s => s).ToArray();
        }

        public static string Status(frmAutomotive form)
        {
            // Carries the form's validation message, for example "Missing Brand", and is empty
            // once nothing is missing, as the rules test shows.
            return Priv.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text;
        }

        public static bool Enabled(frmAutomotive form, string button)
        {
            // Reads the private button field by name; tests use it to check which of save, verify
            // and reopen are offered.
            return Priv.Get<Button>(form, button).Enabled;
        }

        public static string Header(MainHarness h, string textBox)
        {
            // Reads one of frmMain's private header text boxes, which DisplayMetaTitleIDData
            // fills.
            return Priv.Get<TextBox>(h.Main, textBox).Text;
        }

        /// <summary>Selects an available tag and presses ">>", as the user does.</summary>
        public static void SelectTag(ucTags2 tags, string tag)
        {
            // The handler acts on the current selection, so the tag has to be selected before the
            // click.
            Priv.Get<ListBox>(tags, "lbAvailable").SelectedItem = tag;
            Priv.Click(tags, "btnSelect_Click");
        }

        /// <summary>The fields of a creative as another user's verify lock reads them, then unlocked.</summary>
        public static clsCreatives LockToVerify(ServiceFixture service, int metaTitleID)
        {
            // A separate harness with the verifier's login and Verify mode, on the first mediaset;
            // its lock is what loads the stored fields into h.Creatives.
            var h = new MainHarness(service.Url, "verifier", "verifier", eSessionMode.Verify, 1);
            h.Creatives.Initialize(false, 0, h.Timing);
            // LockMetaTitleID is private and returns whether the lock was taken; a false fails
            // here before any field is read.
            Assert.True((bool)Priv.Call(h.Creatives, "LockMetaTitleID", metaTitleID));
            // The lock is released at once so later steps and tests can lock the same creative
            // again.
            h.Creatives.UnlockMetaTitleID();
            h.Dispose();
            // The harness is disposed, but its clsCreatives is still returned; callers only read
            // the field values it loaded while locked.
            return h.Creatives;
        }

        /// <summary>Table 0 (header with titler/verifier ids) and table 1 (fields) of a search, then unlocked.</summary>
        public static DataSet Search(ServiceFixture service, int metaTitleID)
        {
            // Searches under the admin login, independent of the harness user under test.
            var ws = service.Login("admin", "admin");
            DataSet ds;
            // The search is expected to return 1; ds then holds the header in table 0 and field
            // rows in table 1.
            Assert.Equal(1, ws.CAD_SearchCreative(metaTitleID, 0, out ds));
            ws.CAD_UnlockMetaTitleID(metaTitleID);
            return ds;
        }

        /// <summary>"name=value" of the first product's rows of a field table.</summary>
        public static string[] Fields(DataTable table)
        {
            // Rows of later product panels (formNumber 2 and up) are dropped, and the result is
            // sorted so two tables can be compared regardless of row order, for example "Funding
            // Source=Tier 2". The int cast throws if formNumber is DBNull.
            return table.Rows.Cast<DataRow>().Where(r => (int)r["formNumber"] == 1)
                .Select(r => r["fieldName"] + "=" + r["fieldValue"]).OrderBy(s => s).ToArray();
        }
    }

    /// <summary>
    /// One ServiceFixture is shared by all tests of the class, so each test's locks and saves
    /// change the same service data the others read.
    /// </summary>
    public class TitlingTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture _service;

        public TitlingTests(ServiceFixture service)
        {
            _service = service;
        }

        [Fact]
        public void TheSessionChosenShowsInTheCaption()
        {
            // The fifth argument is the mediaset; a user without the verification right opens a
            // titling session on mediaset 1.
            using (var h = new MainHarness(_service.Url, "titler", "titler", eSessionMode.Titling, 1))
            {
                // The session dialog is built from the mediasets of medium 13 for this user and
                // made visible without being shown.
                var session = Titling.Unshown(new frmSessionParameters(h.WS.GET_Mediasets_for_Medium(13), h.User));
                // Without the verification right the Verify option is disabled, and Titling is
                // preselected.
                Assert.False(Priv.Get<RadioButton>(session, "rbVerify").Enabled);
                Assert.True(Priv.Get<RadioButton>(session, "rbTitling").Checked);
                // Choosing the second tier is what yields _titlingTierID 2 after OK.
                Priv.Get<RadioButton>(session, "rbTier2").Checked = true;
                // OK accepts only with a mediaset chosen; here the first one, id 1, is taken.
                Priv.Click(session, "btnOK_Click");
                Assert.Equal(DialogResult.OK, session.DialogResult);
                Assert.Equal(eSessionMode.Titling, session._mode);
                Assert.Equal(1, session._mediaset_id);
                Assert.Equal(2, session._titlingTierID);

                // The caption is kept beforehand so the assertion checks only the suffix that
                // AddSessionModeToCaption appends.
                string caption = h.Main.Text;
                // The true argument appears as "Proxy mode" in the asserted caption, and the tier
                // id 2 appears as "Tier 2".
                Priv.Call(h.Main, "AddSessionModeToCaption", session._modeName, session._mediaset_name, true, session._titlingTierID);
                Assert.Equal(caption + " - Mode: Creative Titling - Proxy mode - Mediaset: Detroit Radio - April 2024 - Tier 2", h.Main.Text);
            }
        }

        [Fact]
        public void SessionParametersOfferNoModeWithoutItsRightAndNoSessionWithoutAMediaset()
        {
            using (var h = new MainHarness(_service.Url, "titler", "titler", eSessionMode.Titling, 1))
            {
                // A user with EnableCATVerification and nothing else set gets no mode preselected,
                // and OK stays disabled until one is chosen.
                var verifyOnly = Titling.Unshown(new frmSessionParameters(h.WS.GET_Mediasets_for_Medium(13), new clsUserInfo { EnableCATVerification = true }));
                Assert.False(Priv.Get<RadioButton>(verifyOnly, "rbTitling").Checked);
                Assert.False(Priv.Get<Button>(verifyOnly, "btnOK").Enabled);

                var mediasets = h.WS.GET_Mediasets_for_Medium(13);
                // Emptying the mediaset table leaves the dialog with nothing to choose.
                mediasets.Tables[0].Rows.Clear();
                var noMediaset = Titling.Unshown(new frmSessionParameters(mediasets, h.User));
                // Without a mediaset, OK does not close with DialogResult.OK and shows exactly one
                // message, which Boxes captures instead of displaying.
                Priv.Click(noMediaset, "btnOK_Click");
                Assert.NotEqual(DialogResult.OK, noMediaset.DialogResult);
                Assert.Equal(new[] { "Select a mediaset." }, Boxes.Shown);
            }
        }

        [Fact]
        public void SaveAndNextStoresFieldsAndSelectedTagsAndASecondLockReadsThemBack()
        {
            // The admin login is used to title; the queue for mediaset 1 is expected to lock
            // creative 5001 first.
            using (var h = new MainHarness(_service.Url, "admin", "admin", eSessionMode.Titling, 1))
            {
                Assert.Equal(5001, Titling.Start(h));
                var form = Titling.Open(h, eSessionMode.Titling);
                Assert.Equal("5001", Titling.Header(h, "txtMetaTitleID"));
                Assert.Equal("Ford F-150", Titling.Header(h, "txtAccountName"));
                // Items is sorted, so the expected list is alphabetical rather than in the form's
                // order.
                Assert.Equal(new[] { "Dealer Association", "Factory", "Local Dealer" }, Titling.Items(form, "FundingSource"));

                Titling.Pick(form, "FundingSource", "Factory");
                Titling.Pick(form, "MessageType", "Brand");
                Titling.Pick(form, "Brand0", "Ford");
                Titling.Pick(form, "Model0", "F-150");
                Titling.Pick(form, "Series0", "XLT");
                Titling.Pick(form, "Campaign", "Built Ford Tough");
                Titling.SelectTag(Priv.Get<ucTags2>(form, "ucTagsMandatory"), "Testimonial");
                Titling.SelectTag(Priv.Get<ucTags2>(form, "ucTagsOptional"), "Humor");
                // The save buttons come on only once no required field is missing, as
                // SaveStaysOff... checks step by step.
                Assert.True(Titling.Enabled(form, "btnSaveNext"));

                // SaveNext closes with OK and sets ProcessNext, which frmMain reads as "save, then
                // lock the next creative".
                Priv.Click(form, "btnSaveNext_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.True(form.ProcessNext);
                // The save is replayed only because the form closed with OK; no message box during
                // it means no error was reported.
                Titling.Save(h, form);
                Assert.Empty(Boxes.Shown);

                // The loop goes on to the next creative of the queue.
                Assert.True(h.Creatives.GetNextCreativeToProcess(false, null, null, false));
                // The next lock returns a different creative, 5002, so the queue moved past the
                // one just saved.
                Assert.Equal(5002, h.Creatives.MetaTitleID);
            }

            // The read-back happens after the titling harness is disposed, under the verifier's
            // login.
            var stored = Titling.LockToVerify(_service, 5001);
            Assert.Equal("Ada Admin", stored.Titler);
            // The stored funding source differs from the picked label: "Factory" reads back as
            // "Tier 1".
            Assert.Equal("Tier 1", stored.FieldValues["FundingSource"].FieldValue);
            Assert.Equal("Brand", stored.FieldValues["MessageType"].FieldValue);
            // Product panel fields come back in FormFieldValues under their suffixed names; header
            // fields such as Campaign are in FieldValues.
            Assert.Equal("Ford", stored.FormFieldValues["Brand0"].FieldValue);
            Assert.Equal("F-150", stored.FormFieldValues["Model0"].FieldValue);
            Assert.Equal("XLT", stored.FormFieldValues["Series0"].FieldValue);
            Assert.Equal("Built Ford Tough", stored.FieldValues["Campaign"].FieldValue);
            // Tags from both the mandatory and optional lists end up in Attributes; they are
            // sorted because their order is not checked.
            Assert.Equal(new[] { "Humor", "Testimonial" }, stored.Attributes.OrderBy(s => s));
        }

        [Fact]
        public void SkipNextAndSkipStopStoreNothing()
        {
            int first, second;
            // Titling tier 1 on mediaset 1.
            using (var h = new MainHarness(_service.Url, "admin", "admin", eSessionMode.Titling, 1, titlingTierID: 1))
            {
                first = Titling.Start(h);
                var form = Titling.Open(h, eSessionMode.Titling);
                Titling.Pick(form, "FundingSource", "Factory");
                Titling.Pick(form, "MessageType", "Brand");
                Titling.Pick(form, "Brand0", "Ford");
                Titling.Pick(form, "Model0", "Explorer");
                // Skip closes with Cancel but still sets ProcessNext, so frmMain moves on without
                // saving.
                Priv.Click(form, "btnSkipNext_Click");
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                Assert.True(form.ProcessNext);

                // The next creative is locked without any save, and it has to differ from the
                // skipped one.
                Assert.True(h.Creatives.GetNextCreativeToProcess(false, null, null, false));
                second = h.Creatives.MetaTitleID;
                Assert.NotEqual(first, second);
                form = Titling.Open(h, eSessionMode.Titling);
                Titling.Pick(form, "FundingSource", "Factory");
                // SkipStop also closes with Cancel but clears all three loop flags, which is how
                // frmMain ends the loop.
                Priv.Click(form, "btnSkipStop_Click");
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                Assert.False(form.ProcessNext || form.ChangeAircheckID || form.ReOpenSameAircheckID);
                h.Creatives.UnlockMetaTitleID();
            }

            foreach (int id in new[] { first, second })
            {
                var ds = Titling.Search(_service, id);
                // For both skipped creatives the search shows titler id 0 and no field rows for
                // the first product, so neither the fields picked nor the titler was stored.
                Assert.Equal(0, (int)ds.Tables[0].Rows[0]["titler_user_id"]);
                Assert.Empty(Titling.Fields(ds.Tables[1]));
            }
        }

        [Fact]
        public void AnEmptyQueueEndsWithItsMessage()
        {
            // Mediaset 2 has no untitled tier 3 creative.
            using (var h = new MainHarness(_service.Url, "admin", "admin", eSessionMode.Titling, 2, titlingTierID: 3))
            {
                // Runs frmMain's whole processing loop rather than the individual steps; the
                // arguments are passed as frmMain's start command passes them.
                Priv.Call(h.Main, "LaunchAutomotiveForm", eSessionMode.Titling, false, 0, 0, null, null, false, false);
                // An empty queue shows this one message, and the Start Processing menu item is
                // left enabled for another attempt.
                Assert.Equal(new[] { "No meta_title_ids found to be processed." }, Boxes.Shown);
                Assert.True(Priv.Get<ToolStripMenuItem>(h.Main, "miStartProcessingToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void SwitchAcidReopensTheCreativeOnTheChosenAircheck()
        {
            using (var h = new MainHarness(_service.Url, "admin", "admin", eSessionMode.Titling, 1, titlingTierID: 3))
            {
                // The tier 3 queue on mediaset 1 locks creative 5004, shown on aircheck 50041.
                Assert.Equal(5004, Titling.Start(h));
                var form = Titling.Open(h, eSessionMode.Titling);
                Assert.Equal("50041", Titling.Header(h, "txtAircheckID"));

                // ChangeACID closes with Cancel and sets ChangeAircheckID, telling frmMain to
                // offer the aircheck choice rather than save.
                Priv.Click(form, "btnChangeACID_Click");
                Assert.True(form.ChangeAircheckID);
                Assert.Equal(DialogResult.Cancel, form.DialogResult);

                // frmMain.SelectACIDForMetaTitleID: the airchecks of the meta title, one chosen, OK.
                var select = new frmSelectACID(h.WS, h.Creatives.MetaTitleID, eSessionMode.Titling);
                // The grid's DataSource lists the creative's airchecks, 50041 and 50042 in that
                // order.
                var grid = Priv.Get<DataGridView>(select, "dataGridView1");
                var rows = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { 50041, 50042 }, rows.Select(r => (int)r["aircheck_id"]));
                // The grid is on no shown form, so it gets a BindingContext here to build its rows
                // from DataSource; row 1 is then aircheck 50042.
                grid.BindingContext = new BindingContext();
                grid.Rows[1].Selected = true;
                Priv.Click(select, "btnOK_Click");
                Assert.Equal(DialogResult.OK, select.DialogResult);
                // The chosen aircheck's details are copied into h.Creatives, which Open reads from
                // next.
                h.Creatives.UpdateAircheckID(select.AircheckID, select.AccountID, select.ParentID, select.ClassID, select.AccountName,
                    select.ParentName, select.ClassName, select.StartTimeString, select.EndTimeString,
                    select.Duration, select.StationID, select.Station, select.FieldRecorderAddress);

                // Reopening shows the same meta title with the header and StationID of the newly
                // chosen aircheck.
                Titling.Open(h, eSessionMode.Titling);
                Assert.Equal("5004", Titling.Header(h, "txtMetaTitleID"));
                Assert.Equal("50042", Titling.Header(h, "txtAircheckID"));
                Assert.Equal("WKAB-AM", Titling.Header(h, "txtStation"));
                Assert.Equal("2024-04-12 16:34:45", Titling.Header(h, "txtStartTime"));
                Assert.Equal(302, h.Creatives.StationID);
            }
        }

        [Fact]
        public void AFundingSourceTheClassRefusesBringsTheConflictPromptAndNoStaysInTheForm()
        {
            // Tier 1 of mediaset 1; the funding source picked below conflicts with the class of
            // the product picked.
            using (var h = new MainHarness(_service.Url, "admin", "admin", eSessionMode.Titling, 1, titlingTierID: 1))
            {
                int id = Titling.Start(h);
                var form = Titling.Open(h, eSessionMode.Titling);
                Titling.Pick(form, "FundingSource", "Local Dealer");
                Titling.Pick(form, "MessageType", "Brand");
                Titling.Pick(form, "Brand0", "Toyota");
                Titling.Pick(form, "Model0", "Camry");

                // Message boxes shown from here on answer No.
                Boxes.Reset(DialogResult.No);
                Priv.Click(form, "btnSaveStop_Click");
                Assert.Single(Boxes.Shown);
                // Only the start of the prompt is checked; the conflict is detected on SaveStop
                // before anything closes.
                Assert.StartsWith("Conflict Detected!\nThe funding source is Local Dealer.\nThe Spot is titled as Automotive Manufacturers.", Boxes.Shown[0]);
                // Answering No leaves DialogResult at None, so the form stays open, and
                // DataChangesTable is empty, so there is nothing to save.
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal(0, form.DataChangesTable.Rows.Count);

                h.Creatives.UnlockMetaTitleID();
                // Titler id 0 in the search confirms nothing reached the service.
                Assert.Equal(0, (int)Titling.Search(_service, id).Tables[0].Rows[0]["titler_user_id"]);
            }
        }
    }

    public class VerifyTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture _service;

        public VerifyTests(ServiceFixture service)
        {
            _service = service;
        }

        [Fact]
        public void VerifyAndNextMarksTheTitledCreativeVerified()
        {
            int id;
            DataTable sent;
            // A verifier session on mediaset 1; its queue is expected to lock an already titled
            // creative.
            using (var h = new MainHarness(_service.Url, "verifier", "verifier", eSessionMode.Verify, 1))
            {
                id = Titling.Start(h);
                var form = Titling.Open(h, eSessionMode.Verify);
                // The label shows who titled the creative, and that name must not be empty.
                Assert.Equal("Titled by: " + h.Creatives.Titler, Priv.Get<Label>(form, "lblTitler").Text);
                Assert.NotEqual("", h.Creatives.Titler);
                // With nothing edited, only the verify buttons are offered; save and reopen stay
                // off.
                Assert.True(Titling.Enabled(form, "btnVerifyAndNext") && Titling.Enabled(form, "btnVerifyAndStop"));
                Assert.False(Titling.Enabled(form, "btnSaveNext") || Titling.Enabled(form, "btnSaveStop") || Titling.Enabled(form, "btnReOpenSameAircheckID"));

                // The handler's name differs in style from the other button handlers, so Priv must
                // be given it as written.
                Priv.Click(form, "BtnVerifyAndNextClick");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.True(form.ProcessNext);
                Assert.Equal(eSessionMode.Verify, form.SessionMode);
                sent = form.DataChangesTable;
                Assert.NotEqual(0, sent.Rows.Count);
                Titling.Save(h, form);
                Assert.Empty(Boxes.Shown);
                h.Creatives.UnlockMetaTitleID();
            }

            var ds = Titling.Search(_service, id);
            // The verifier's id, 2 in this fixture, is recorded, while the titler id stays someone
            // else's.
            Assert.Equal(2, (int)ds.Tables[0].Rows[0]["verifier_user_id"]);
            Assert.NotEqual(2, (int)ds.Tables[0].Rows[0]["titler_user_id"]);
            Assert.Equal(Titling.Fields(sent), Titling.Fields(ds.Tables[1]));
        }

        [Fact]
        public void AnEditTurnsVerifyToTitlingEscUndoesItResetReopensAndTheSaveUpdatesTheCreative()
        {
            using (var h = new MainHarness(_service.Url, "verifier", "verifier", eSessionMode.Verify, 1))
            {
                int id = Titling.Start(h);
                var form = Titling.Open(h, eSessionMode.Verify);
                // The original texts are kept so Escape and Reset can be checked against them.
                string campaign = Titling.Combo(form, "Campaign").Text;
                string funding = Titling.Combo(form, "FundingSource").Text;

                // Esc on the edited Campaign restores it and turns the form back to Verify.
                Titling.Combo(form, "Campaign").Text = "Something else";
                // A text edit alone turns the session to Titling, turning on save and reopen and
                // turning off verify.
                Assert.Equal(eSessionMode.Titling, form.SessionMode);
                Assert.True(Titling.Enabled(form, "btnSaveStop") && Titling.Enabled(form, "btnReOpenSameAircheckID"));
                Assert.False(Titling.Enabled(form, "btnVerifyAndStop"));
                // Escape is handled for the active control, so the edited combo is made active
                // first.
                form.ActiveControl = Titling.Combo(form, "Campaign");
                // The KeyDown handler is called directly because a form that is never shown
                // receives no keys.
                Priv.Call(form, "frmAutomotive_KeyDown", form, new KeyEventArgs(Keys.Escape));
                Assert.Equal(campaign, Titling.Combo(form, "Campaign").Text);
                Assert.Equal(eSessionMode.Verify, form.SessionMode);
                Assert.True(Titling.Enabled(form, "btnVerifyAndStop"));

                // Reset reopens the creative with its stored values.
                Titling.Pick(form, "FundingSource", "Dealer Association");
                Assert.Equal(eSessionMode.Titling, form.SessionMode);
                // Reset closes with Cancel and sets ReOpenSameAircheckID; frmMain then reopens the
                // same creative.
                Priv.Click(form, "btnReOpenSameAircheckID_Click");
                Assert.True(form.ReOpenSameAircheckID);
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                // The reopened form reads the stored values from h.Creatives, so the earlier
                // unsaved pick is gone and the mode is Verify again.
                form = Titling.Open(h, eSessionMode.Verify);
                Assert.Equal(funding, Titling.Combo(form, "FundingSource").Text);
                Assert.Equal(eSessionMode.Verify, form.SessionMode);

                Titling.Pick(form, "FundingSource", "Dealer Association");
                // SaveStop after an edit closes with OK but without ProcessNext, so frmMain saves
                // and stops.
                Priv.Click(form, "btnSaveStop_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.False(form.ProcessNext);
                Titling.Save(h, form);
                h.Creatives.UnlockMetaTitleID();

                var ds = Titling.Search(_service, id);
                // An edited verify is saved as titling: the verifier becomes the titler (id 2) and
                // the verifier id is cleared to 0.
                Assert.Equal(2, (int)ds.Tables[0].Rows[0]["titler_user_id"]);
                Assert.Equal(0, (int)ds.Tables[0].Rows[0]["verifier_user_id"]);
                // "Dealer Association" is stored as "Tier 2", just as "Factory" became "Tier 1"
                // above.
                Assert.Contains("Funding Source=Tier 2", Titling.Fields(ds.Tables[1]));
            }
        }
    }

    public class TitlingRulesTests
    {
        private static string DependsOn(string field, string value)
        {
            // One condition element in the format the service sends. Concatenating several
            // elements gives a field several conditions, each of which has to hold.
            return string.Format("<dependsOn fieldNumber=\"4\" fieldName=\"{0}\" fieldValue=\"{1}\" />", field, value);
        }

        /// <summary>A cut of layout 1, with the conditionalFields XML the service sends, loaded as frmMain loads its choices.</summary>
        private static clsFormChoices Choices()
        {
            // Built in memory with no service, so these tests need no fixture.
            var choices = new clsFormChoices();
            choices.AddOneLayoutIDClassIDPair(10, 1, "Automotive");
            var rows = new List<string[]>
            {
                new[] { "Funding Source", "Tier 1", null }, new[] { "Funding Source", "Tier 2", null },
                new[] { "Message Type", "Brand", null }, new[] { "Message Type", "Retail", null }, new[] { "Message Type", "Service", null },
                new[] { "Retail Type", "Lease", null }, new[] { "Brand", "Ford", null }, new[] { "Brand", "Toyota", null }, new[] { "Brand", "Lincoln", null },
                new[] { "Model", "F-150", DependsOn("Brand", "Ford") }, new[] { "Model", "Mustang", DependsOn("Brand", "Ford") },
                new[] { "Model", "Camry", DependsOn("Brand", "Toyota") },
                new[] { "Series", "XLT", DependsOn("Model", "F-150") }, new[] { "Series", "GT", DependsOn("Model", "Mustang") },
                new[] { "Engine", "5.0L V8", DependsOn("Brand", "Ford") + DependsOn("Model", "Mustang") },
                new[] { "Campaign", "Built Ford Tough", null }, new[] { "Attribute", "Testimonial", null },
            };
            foreach (var r in rows)
            {
                // The last argument is 0 for every row here; AFormWhoseSetupFails uses 3 for a tag
                // type the form has no list for.
                choices.AddOneChoiceForASourceControlValueForLayout(1, "Automotive", r[0], r[1], r[2], 0);
            }
            // The control sequence is computed once all choices are in; it has to run before the
            // sequence is read or the form is built.
            choices.CalculateControlSequenceForAllForms();
            return choices;
        }

        private static frmAutomotive Form(clsFormChoices choices)
        {
            // The form is given creatives with no service behind them and no main form, so only
            // behaviour inside the form itself can be tested.
            var creatives = new clsCreatives(null, eSessionMode.Titling, 1, 0, true);
            creatives.Initialize(true, 5001);
            return Titling.Unshown(new frmAutomotive(1, choices, creatives, eSessionMode.Titling, new clsUserInfo(), false, false, true,
                eUserRole.roleTitler, new clsWebService("titler", "titler", "http://127.0.0.1:9/", true), null));
        }

        private static clsConditionalFields Values(clsFormChoices choices, string field, params string[] values)
        {
            // Gets the condition set of a target field, and values are filled in condition order.
            // For Engine that order is Brand then Model, so Values(choices, "Engine", a, b) means
            // Brand=a, Model=b; more values than conditions throw on the index.
            var cf = choices.GetSourceControlForTargetControlforLayout(1, field);
            for (int i = 0; i < values.Length; i++)
            {
                cf._conditionalFields[i]._conditionalFieldValue = values[i];
            }
            return cf;
        }

        [Fact]
        public void DependentChoicesFollowTheirSourceFieldsInSequence()
        {
            var choices = Choices();
            // Fields with no source keep their insertion order; then Model follows Brand, Engine
            // follows Brand and Model, and Series follows Model.
            Assert.Equal(new[] { "Funding Source", "Message Type", "Retail Type", "Brand", "Campaign", "Attribute", "Model", "Engine", "Series" },
                choices.GetControlSequenceForLayout(1));
            // Brand is a source for both Model and Engine.
            Assert.Equal(new[] { "Model", "Engine" }, choices.GetTargetControlsForSourceControlForLayout(1, "Brand"));
            Assert.Equal(new[] { "Brand", "Model" }, choices.GetSourceControlForTargetControlforLayout(1, "Engine").GetConditionalFieldNames());

            // A Model condition set with Brand filled in returns only the models that name that
            // brand.
            Assert.Equal(new[] { "F-150", "Mustang" }, choices.GetTargetValuesForASourceControlValueForLayout(1, "Model", Values(choices, "Model", "Ford")));
            Assert.Equal(new[] { "Camry" }, choices.GetTargetValuesForASourceControlValueForLayout(1, "Model", Values(choices, "Model", "Toyota")));
            // An empty source value matches no model.
            Assert.Empty(choices.GetTargetValuesForASourceControlValueForLayout(1, "Model", Values(choices, "Model", "")));
            // Every condition has to hold, by name and value.
            Assert.Equal(new[] { "5.0L V8" }, choices.GetTargetValuesForASourceControlValueForLayout(1, "Engine", Values(choices, "Engine", "Ford", "Mustang")));
            Assert.Empty(choices.GetTargetValuesForASourceControlValueForLayout(1, "Engine", Values(choices, "Engine", "Ford", "F-150")));
            // Condition sets are matched by their exact names: a set missing Model, or one with an
            // extra condition, returns nothing.
            Assert.Empty(choices.GetTargetValuesForASourceControlValueForLayout(1, "Engine", new clsConditionalFields(DependsOn("Brand", "Ford"))));
            Assert.Empty(choices.GetTargetValuesForASourceControlValueForLayout(1, "Model", new clsConditionalFields(DependsOn("Brand", "Ford") + DependsOn("Model", "F-150"))));
            // The field names handed out are a copy: filling in values leaves the stored names alone.
            Assert.Equal("", choices.GetSourceControlForTargetControlforLayout(1, "Model")._conditionalFields[0]._conditionalFieldValue);

            // In the form Model follows Brand, and a new Brand empties Model and Series below it.
            var form = Form(choices);
            // In the form, each field of the first product panel has the suffix 0.
            Titling.Pick(form, "Brand0", "Ford");
            Assert.Equal(new[] { "F-150", "Mustang" }, Titling.Items(form, "Model0"));
            Titling.Pick(form, "Model0", "F-150");
            Assert.Equal(new[] { "XLT" }, Titling.Items(form, "Series0"));
            // A new Brand rebuilds Model's list from that brand, empties Series, and clears
            // Model's NewValue.
            Titling.Pick(form, "Brand0", "Toyota");
            Assert.Equal(new[] { "Camry" }, Titling.Items(form, "Model0"));
            Assert.Empty(Titling.Items(form, "Series0"));
            Assert.Equal("", form.MyControls["Model0"].NewValue);
        }

        [Fact]
        public void FieldsThatNameEachOtherAsSourcesAreSequencedOnce()
        {
            // Model and Trim each depend on the other.
            var choices = new clsFormChoices();
            choices.AddOneChoiceForASourceControlValueForLayout(1, "Automotive", "Brand", "Ford", null, 0);
            choices.AddOneChoiceForASourceControlValueForLayout(1, "Automotive", "Model", "F-150", DependsOn("Brand", "Ford") + DependsOn("Trim", "Base"), 0);
            choices.AddOneChoiceForASourceControlValueForLayout(1, "Automotive", "Trim", "Base", DependsOn("Model", "F-150"), 0);
            // Model and Trim name each other as sources. Running on a task with a 20 second wait
            // fails the test instead of hanging if sequencing never ends; the task itself keeps
            // running.
            Assert.True(Task.Run(() => choices.CalculateControlSequenceForAllForms()).Wait(20000));
            // Each field appears once even though the dependency is circular.
            Assert.Equal(new[] { "Brand", "Model", "Trim" }, choices.GetControlSequenceForLayout(1));
        }

        [Fact]
        public void APanelAddedUnderAMessageTypeOtherThanBrandKeepsRetailTypeOpen()
        {
            var form = Form(Choices());
            // The message type chosen here is not Brand.
            Titling.Pick(form, "MessageType", "Service");
            Titling.Pick(form, "RetailType0", "Lease");
            // Adds a second product panel with suffix 1.
            Priv.Click(form, "AddProductDetailClick");
            Assert.Equal("Lease", Titling.Combo(form, "RetailType0").Text);
            // The first panel keeps its retail type, and Retail Type stays enabled in both panels.
            Assert.True(Titling.Combo(form, "RetailType0").Enabled && Titling.Combo(form, "RetailType1").Enabled);
        }

        [Fact]
        public void AFormWhoseSetupFailsDoesNotOpen()
        {
            // A tag type the form has no list for.
            var choices = Choices();
            // A tag type the form has no list for, added after the sequence was already computed.
            choices.AddOneChoiceForASourceControlValueForLayout(1, "Automotive", "Attribute", "Jingle", null, 3);
            // Clears captured messages so only those raised while building the form are counted.
            Boxes.Reset();
            // Building the form throws after showing exactly one message.
            Assert.ThrowsAny<System.Exception>(() => Form(choices));
            Assert.Single(Boxes.Shown);
        }

        [Fact]
        public void SaveStaysOffWhileARequiredFieldIsMissingOrTwoProductPanelsAreAlike()
        {
            var form = Form(Choices());
            // Each step names a field, a value to pick, and the status expected afterwards.
            var steps = new[]
            {
                // A required list with no choices (Lincoln has no models) is not asked for.
                new[] { "Brand0", "Lincoln", "Missing FundingSource" }, new[] { "Brand0", "Ford", "Missing Model" }, new[] { "Model0", "F-150", "Missing FundingSource" },
                new[] { "FundingSource", "Factory", "Missing MessageType" },
                // Retail makes Retail Type required.
                new[] { "MessageType", "Retail", "Missing RetailType" }, new[] { "RetailType0", "Lease", "" },
            };
            // Before any pick, Brand is the first missing field reported.
            Assert.Equal("Missing Brand", Titling.Status(form));
            foreach (var step in steps)
            {
                // The save buttons stay off before every step, including just before the last one.
                Assert.False(Titling.Enabled(form, "btnSaveNext") || Titling.Enabled(form, "btnSaveStop"));
                // A brand with no models clears the Brand message without asking for Model;
                // picking a brand that has models then reports "Missing Model".
                Titling.Pick(form, step[0], step[1]);
                Assert.Equal(step[2], Titling.Status(form));
            }
            // After the last step the status is empty, and both save buttons come on.
            Assert.True(Titling.Enabled(form, "btnSaveNext") && Titling.Enabled(form, "btnSaveStop"));

            // A titler may only pick a listed campaign.
            Titling.Combo(form, "Campaign").Text = "Unlisted";
            // Text typed into Campaign that is not in its list blocks saving, and restoring a
            // listed value turns saving back on.
            Assert.Equal("Campaign not selected.", Titling.Status(form));
            Assert.False(Titling.Enabled(form, "btnSaveNext"));
            Titling.Combo(form, "Campaign").Text = "Built Ford Tough";
            Assert.True(Titling.Enabled(form, "btnSaveNext"));

            Priv.Click(form, "AddProductDetailClick");
            // The new panel's Brand is missing, so the status reports it again.
            Assert.Equal("Missing Brand", Titling.Status(form));
            Titling.Pick(form, "Brand1", "Ford");
            Titling.Pick(form, "Model1", "F-150");
            Titling.Pick(form, "RetailType1", "Lease");
            // Two panels with the same values count as a duplication and block saving; a different
            // model in the second panel clears it.
            Assert.Equal("Duplication in 2 sets of Product Details", Titling.Status(form));
            Assert.False(Titling.Enabled(form, "btnSaveNext"));
            Titling.Pick(form, "Model1", "Mustang");
            Assert.True(Titling.Enabled(form, "btnSaveNext"));

            // Remove on the second panel: its fields go, the first panel's stay.
            Titling.Pick(form, "Model1", "F-150");
            // This is the form's own list, so the Single check after removal sees the panel
            // removed from it.
            var panels = Priv.Get<List<UcProductDetails>>(form, "_productDetailsControls");
            // Removing the second panel drops its suffix-1 controls from MyControls, and the first
            // panel's values stay.
            Priv.Click(panels[1], "RemoveCtlClick");
            Assert.Single(panels);
            Assert.False(form.MyControls.ContainsKey("Brand1"));
            Assert.Equal("Ford", Titling.Combo(form, "Brand0").Text);
            Assert.True(Titling.Enabled(form, "btnSaveNext"));
        }
    }
}
