/*
 * Exercises the search dialog against the stub service: each test logs a user in, types a meta
 * title id or aircheck id and presses OK. It then checks the dialog's result, flags, messages and
 * loaded tables. A successful search leaves the creative locked by the searcher, which
 * LockedForOthers probes as a third user. Tests release each lock they take, so later tests on the
 * shared service find the creatives free. The first test also follows the found row into the
 * creative list and the entry form, as frmMain does after a search.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CreativeAttributesDiscovery.Tests
{
    /// <summary>
    /// Search a creative by meta_title_id or aircheck_id (FrmSearch → CAD_SearchCreative3) and open
    /// it as frmMain.CreateSearchDialog does.
    /// </summary>
    public class SearchTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture _service;

        public SearchTests(ServiceFixture service)
        {
            _service = service;
        }

        /// <summary>The dialog as frmMain creates it, for a logged-in user, not shown.</summary>
        private FrmSearch Dialog(string user, eSessionMode mode, out clsWebService ws)
        {
            // Clears shown messages so that each test sees only its own.
            Boxes.Reset();
            ws = new clsWebService(user, user, _service.Url, true);
            clsUserInfo userInfo;
            ws.VerifyUserAndGetUsersRights(out userInfo);
            // Starts a tool session; the two flags say whether it is for titling or for verifying.
            ws.CAD_Login(1, mode == eSessionMode.Titling, mode == eSessionMode.Verify, Application.ProductVersion, false, false, false);
            return new FrmSearch(ws, mode, userInfo, true);
        }

        /// <summary>Types into the dialog's boxes and presses OK.</summary>
        private static void Search(FrmSearch dialog, string metaTitleId, string aircheckId = "")
        {
            Priv.Get<TextBox>(dialog, "txtMetaTitleID").Text = metaTitleId;
            Priv.Get<TextBox>(dialog, "txtAirCheckID").Text = aircheckId;
            Priv.Click(dialog, "BtnOkClick");
        }

        /// <summary>Whether another user's search finds the creative locked (-3); a lock it takes is released.</summary>
        private bool LockedForOthers(int metaTitleId)
        {
            // A different login, so its search meets any lock the tested user holds.
            var other = _service.Login("brand", "brand");
            DataSet ds;
            int result = other.CAD_SearchCreative(metaTitleId, 0, out ds);
            // A non-negative result means this probe took the lock itself, so it releases it at
            // once to leave the creative as it was.
            if (result >= 0)
            {
                other.CAD_UnlockMetaTitleID(metaTitleId);
            }
            return result == -3;
        }

        [Fact]
        public void SearchByMetaTitleIdOpensAnUntitledCreativeForTitlingWithNextButtonsOff()
        {
            using (var h = new MainHarness(_service.Url, "titler", "titler", eSessionMode.Titling, 1))
            using (var dialog = new FrmSearch(h.WS, eSessionMode.Titling, h.User, true))
            {
                Search(dialog, "5001");

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Empty(Boxes.Shown);
                Assert.False(dialog.Titled || dialog.Verified);
                // The search left 5001 locked to the titler.
                Assert.True(LockedForOthers(5001));

                // LaunchAutomotiveForm(isSearching: true) as CreateSearchDialog calls it.
                int classId = int.Parse(dialog.FirstTableData["ClassId"]);
                // Initialize with true and the id, then GetNextCreativeToProcess with the dialog's
                // tables, builds the creative from the search result instead of the queue.
                Assert.True(h.Creatives.Initialize(true, 5001, h.Timing));
                Assert.True(h.Creatives.GetNextCreativeToProcess(true, dialog.FirstTableData, dialog.SecondTableData, dialog.HasVideo));
                Assert.Equal(5001, h.Creatives.MetaTitleID);
                Assert.Equal(50011, h.Creatives.AircheckID);
                Assert.Equal("Ford F-150", h.Creatives.AccountName);
                int layoutID = h.FormChoices.GetLayoutIDForClassID(classId);
                Assert.Equal("Automotive", h.FormChoices.GetCategoryNameForClassID(classId));
                // The sixth argument is isSearching; with it Save&Next and Skip&Next are off and
                // only Skip&Stop stays on.
                using (var form = new frmAutomotive(layoutID, h.FormChoices, h.Creatives, eSessionMode.Titling, h.User, true, dialog.Verified,
                    true, h.Role, h.WS, h.Main))
                {
                    Assert.Empty(Boxes.Shown);
                    Assert.False(Priv.Get<Button>(form, "btnSaveNext").Enabled);
                    Assert.False(Priv.Get<Button>(form, "btnSkipNext").Enabled);
                    Assert.True(Priv.Get<Button>(form, "btnSkipStop").Enabled);
                }

                h.Creatives.UnlockMetaTitleID();
                // After unlocking, the probe finds 5001 free.
                Assert.False(LockedForOthers(5001));
            }
        }

        [Fact]
        public void AircheckSearchFindsItsMetaTitleAndOkIsOffWhileBothFieldsHaveText()
        {
            clsWebService ws;
            using (var dialog = Dialog("admin", eSessionMode.Titling, out ws))
            {
                Priv.Get<TextBox>(dialog, "txtMetaTitleID").Text = "5002";
                Priv.Get<TextBox>(dialog, "txtAirCheckID").Text = "50022";
                // A key up in the aircheck box while both boxes have text turns OK off, since only
                // one id may be searched.
                Priv.Call(dialog, "TxtAirCheckIdKeyUp", dialog, new KeyEventArgs(Keys.D2));
                Assert.False(Priv.Get<Button>(dialog, "btnOK").Enabled);

                Priv.Get<TextBox>(dialog, "txtMetaTitleID").Text = "";
                // Return in the aircheck box, with only that box filled, runs the search as OK
                // would.
                Priv.Call(dialog, "TxtAirCheckIdKeyUp", dialog, new KeyEventArgs(Keys.Return));

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(FrmSearch.SearchType.AircheckSearch, dialog.InputType);
                Assert.Equal("5002", dialog.FirstTableData["MetaTitleId"]);
                Assert.Equal("50022", dialog.FirstTableData["AircheckId"]);
                Assert.True(dialog.HasVideo);
                ws.CAD_UnlockMetaTitleID(5002);
            }
        }

        [Fact]
        public void RefusedSearchesShowTheirMessages()
        {
            clsWebService ws;
            using (var dialog = Dialog("verifier", eSessionMode.Verify, out ws))
            {
                // Not digits: refused before the service is asked; the dialog stays open.
                Search(dialog, "12a");
                Assert.Equal(new[] { "Invalid meta_title_id or aircheck_id" }, Boxes.Shown);
                Assert.Equal(DialogResult.None, dialog.DialogResult);

                // No such creative: the service answers -2.
                Boxes.Reset();
                Search(dialog, "9999");
                Assert.Equal(new[] { "Aircheck_id or meta_title_id doesn't have a valid account class for this tool." }, Boxes.Shown);
                // A refusal from the service sets Cancel, whereas the local check left None.
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            }

            // Locked by another user: -3.
            var other = _service.Login("admin", "admin");
            DataSet ds;
            // By LockedForOthers' reading of the result, admin now holds the lock on 5004.
            Assert.Equal(1, other.CAD_SearchCreative(5004, 0, out ds));
            using (var dialog = Dialog("verifier", eSessionMode.Verify, out ws))
            {
                Search(dialog, "5004");
                Assert.Equal(new[] { "Aircheck_id or meta_title_id already locked" }, Boxes.Shown);
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            }
            // Releases admin's lock so later tests find 5004 free.
            other.CAD_UnlockMetaTitleID(5004);
        }

        [Fact]
        public void TitledCreativeInTitlingIsRefusedAndUnlockedAndTheNextSearchStartsClean()
        {
            clsWebService ws;
            using (var dialog = Dialog("titler", eSessionMode.Titling, out ws))
            {
                Search(dialog, "5006");
                Assert.True(dialog.Titled);
                // A creative that is already titled can't be titled again: the dialog shows the
                // goodbye message, isn't OK and drops the lock it took.
                Assert.Equal(new[] { "This Meta Title Id has already been titled. Goodbye." }, Boxes.Shown);
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
                Assert.False(LockedForOthers(5006));

                // The dialog stays open; an untitled hit must not bring the refused one's stored values.
                Boxes.Reset();
                // The same dialog searches again, and none of 5006's stored field values may carry
                // over, so SecondTableData is empty for the untitled 5003.
                Search(dialog, "5003");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.False(dialog.Titled);
                Assert.Empty(dialog.SecondTableData);
                ws.CAD_UnlockMetaTitleID(5003);
            }
        }

        [Fact]
        public void VerifySearchSetsTitledVerifiedAndTitledByThisUserAndLoadsStoredValues()
        {
            using (var h = new MainHarness(_service.Url, "verifier", "verifier", eSessionMode.Verify, 1))
            using (var dialog = new FrmSearch(h.WS, eSessionMode.Verify, h.User, true))
            {
                Search(dialog, "5008");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.True(dialog.Titled && dialog.Verified);
                // 5008 was titled by another user and verified, so TitledByThisUser stays false
                // for the verifier.
                Assert.False(dialog.TitledByThisUser);
                Assert.True(LockedForOthers(5008));

                Assert.True(h.Creatives.Initialize(true, 5008, h.Timing));
                Assert.True(h.Creatives.GetNextCreativeToProcess(true, dialog.FirstTableData, dialog.SecondTableData, dialog.HasVideo));
                // The titler's name, the attributes and the stored field rows all come from the
                // search tables.
                Assert.Equal("Tom Titler", h.Creatives.Titler);
                Assert.Contains("Testimonial", h.Creatives.Attributes);
                Assert.Contains(dialog.SecondTableData, row => row["FieldName"] == "Model" && row["FieldValue"] == "F-150");
                h.Creatives.UnlockMetaTitleID();
            }

            clsWebService ws;
            using (var dialog = Dialog("admin", eSessionMode.Verify, out ws))
            {
                Search(dialog, "5007");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                // 5007 was titled by admin itself and is not yet verified.
                Assert.True(dialog.Titled && dialog.TitledByThisUser);
                Assert.False(dialog.Verified);
                ws.CAD_UnlockMetaTitleID(5007);
            }
        }

        [Fact]
        public void VerifiedCreativeIsUnlockedForATitlingOnlyUser()
        {
            clsWebService ws;
            // Verify mode, so that only the verified rule can release the lock.
            using (var dialog = Dialog("titler", eSessionMode.Verify, out ws))
            {
                Search(dialog, "5008");
                Assert.True(dialog.Verified);
                // A titling-only user finds 5008 verified, and the dialog releases the lock
                // without a message.
                Assert.Empty(Boxes.Shown);
                Assert.False(LockedForOthers(5008));
            }
        }
    }
}
