/*
 * Runs the manager dialogs against the fixture's service. TagDialogTests builds a MainHarness in
 * Verify mode for mediaset 1 and opens frmMergeDeleteTags on the form's own choices. Child dialogs
 * are closed through their OK handlers, then change rows are built, sent and the lists refreshed
 * through Store. Each change is checked in three places: the dialog's lists, the rows the service
 * now stores and the values the shared choices offer. BrandDialogTests logs in through the
 * fixture, runs the brand forms' Load handlers on created but hidden forms, and checks grids,
 * confirmation texts and stored brand data, plus the menu item that is turned off during brand
 * processing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CreativeAttributesDiscovery.Tests
{
    /// <summary>
    /// Edit Tags / Edit Campaigns (frmMergeDeleteTags, frmMergeSelect, EnterTagName) against the service,
    /// joined to frmMain's form choices as its Edit menu joins them. The target and name dialogs are
    /// answered unshown; the steps their callers take after ShowDialog are then taken in the same order.
    /// </summary>
    public class TagDialogTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture _service;

        public TagDialogTests(ServiceFixture service)
        {
            _service = service;
        }

        /// <summary>
        /// Read from frmMain at each call; every service call and choice lookup in these tests uses
        /// this layout id.
        /// </summary>
        private static int Layout(MainHarness h) => Priv.Get<int>(h.Main, "_oneLayoutID");

        /// <summary>
        /// The dialog is constructed but never shown; its handlers are called directly.
        /// </summary>
        private static frmMergeDeleteTags Dialog(MainHarness h, string field) =>
            new frmMergeDeleteTags(h.WS, Layout(h), h.FormChoices, field);

        /// <summary>
        /// Items are cast to string, so a list holding any other kind of object fails the cast.
        /// </summary>
        private static List<string> Items(Form f, string list) => Priv.Get<ListBox>(f, list).Items.Cast<string>().ToList();

        private static void Select(Form f, string list, string item)
        {
            var lst = Priv.Get<ListBox>(f, list);
            // A missing item gives IndexOf -1, which SetSelected rejects with an exception, so a
            // mistyped tag fails the test instead of selecting nothing.
            lst.SetSelected(lst.Items.IndexOf(item), true);
        }

        /// <summary>value -> isMandatoryOrOptionalOrNew, as the service now holds them.</summary>
        private static Dictionary<string, int> Stored(MainHarness h, string field) =>
            h.WS.CAD_GetFormChoicesForOneField(Layout(h), field).Tables[0].Rows.Cast<DataRow>()
                .ToDictionary(r => (string)r["possibleValue"], r => (int)r["isMandatoryOrOptionalOrNew"]);

        /// <summary>The tags the titling form offers (frmAutomotive reads the same shared choices).</summary>
        private static List<string> Offered(MainHarness h, string field) =>
            h.FormChoices.GetTargetValueTypesForASourceControlValue(Layout(h), field, new clsConditionalFields("")).Select(t => t.TargetValue).ToList();

        /// <summary>Calls one overload of a private row builder, picked by the argument types.</summary>
        private static DataTable Rows(frmMergeDeleteTags f, string method, params object[] args)
        {
            // Matches parameter types exactly against the runtime types of the arguments. For
            // example, a List<string> picks the list overload of GetDataTableForDelete and a
            // string picks the single-tag one; a null argument would fail on GetType.
            var m = typeof(frmMergeDeleteTags).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(x => x.Name == method && x.GetParameters().Select(p => p.ParameterType).SequenceEqual(args.Select(a => a.GetType())));
            // Unlike Priv.Call, this Invoke does not unwrap TargetInvocationException.
            return (DataTable)m.Invoke(f, args);
        }

        private static void Store(MainHarness h, frmMergeDeleteTags f, string field, DataTable dt)
        {
            // The update goes to the service first, then the field's choices are reloaded from it,
            // then the lists are refilled. Offered reads the same shared choices, so the titling
            // side sees the change without a new harness.
            h.WS.CAD_UpdateTagsForGroup(Layout(h), field, dt);
            Priv.Call(f, "RefreshFormChoicesForOneField", Layout(h), field);
            Priv.Call(f, "FillLists", field);
        }

        [Fact]
        public void MergeTagsIntoTheOneChosenInMergeSelect()
        {
            using (var h = new MainHarness(_service.Url, "admin", "admin", eSessionMode.Verify, 1))
            using (var f = Dialog(h, "Attribute"))
            {
                // The caption follows the field: Attribute gives "Edit Tags", Campaign gives "Edit
                // Campaigns".
                Assert.Equal("Edit Tags", f.Text);
                // One optional and one new tag selected together enable Merge.
                Select(f, "lstOptional", "Humor");
                Select(f, "lstNew", "Jingle");
                Assert.True(Priv.Get<Button>(f, "btnMerge").Enabled);

                // Tags selected across all lists become the merge candidates offered as targets.
                var tags = (List<string>)Priv.Call(f, "GetSelectedItems");
                using (var pick = new frmMergeSelect(tags))
                {
                    Assert.Equal(tags, Items(pick, "lstTags"));
                    Priv.Get<ListBox>(pick, "lstTags").SelectedItem = "Humor";
                    // The OK handler sets DialogResult and leaves the chosen target in
                    // SelectedTag.
                    Priv.Click(pick, "btnOK_Click");
                    Assert.Equal(DialogResult.OK, pick.DialogResult);
                    // With Humor as the target only Jingle gets a row, since the target itself is
                    // left out of merge rows.
                    Store(h, f, "Attribute", Rows(f, "GetDataTableForMerge", tags, pick.SelectedTag));
                }

                Assert.DoesNotContain("Jingle", Items(f, "lstNew"));
                Assert.Contains("Humor", Items(f, "lstOptional"));
                var stored = Stored(h, "Attribute");
                Assert.False(stored.ContainsKey("Jingle"));
                // Stored type values are 0 mandatory, 1 optional and 2 new, so Humor keeps its
                // optional type after absorbing Jingle.
                Assert.Equal(1, stored["Humor"]);
                Assert.DoesNotContain("Jingle", Offered(h, "Attribute"));
            }
        }

        [Fact]
        public void RenameCampaignThroughEnterTagName()
        {
            using (var h = new MainHarness(_service.Url, "admin", "admin", eSessionMode.Verify, 1))
            using (var f = Dialog(h, "Campaign"))
            {
                Assert.Equal("Edit Campaigns", f.Text);
                // The names in _tagNames are kept in upper case.
                Assert.Contains("DRIVE ELECTRIC WEEK", Priv.Get<HashSet<string>>(f, "_tagNames"));
                using (var name = new EnterTagName("Drive Electric Week"))
                {
                    Priv.Get<TextBox>(name, "txtName").Text = "EV Week";
                    Priv.Click(name, "btnOK_Click");
                    Assert.Equal(DialogResult.OK, name.DialogResult);
                    // Rename gives one row from the old name to the new one with removeTag false.
                    Store(h, f, "Campaign", Rows(f, "GetDataTableForRename", "Drive Electric Week", name._newName));
                }

                Assert.Equal(new[] { "EV Week" }, Items(f, "lstNew"));
                // The duplicate check's names follow the change: the old name no longer blocks a rename.
                var names = Priv.Get<HashSet<string>>(f, "_tagNames");
                Assert.Contains("EV WEEK", names);
                Assert.DoesNotContain("DRIVE ELECTRIC WEEK", names);
                // The renamed campaign keeps type 2, new.
                Assert.Equal(2, Stored(h, "Campaign")["EV Week"]);
                Assert.Contains("EV Week", Offered(h, "Campaign"));
            }
        }

        [Fact]
        public void DeleteSelectedAsksFirstAndCancelSendsNothing()
        {
            using (var h = new MainHarness(_service.Url, "admin", "admin", eSessionMode.Verify, 1))
            using (var f = Dialog(h, "Attribute"))
            {
                // A single mandatory tag enables Delete but not Merge.
                Select(f, "lstMandatory", "Dramatization");
                Assert.False(Priv.Get<Button>(f, "btnMerge").Enabled);
                Assert.True(Priv.Get<Button>(f, "btnDelete").Enabled);

                // Cancel at the confirmation ends the handler, and the tag is still stored
                // afterwards.
                Boxes.Reset(DialogResult.Cancel);
                Priv.Click(f, "btnDelete_Click");
                Assert.Contains("Dramatization", Stored(h, "Attribute").Keys);

                // Resetting also clears the texts from the cancelled round, so the assert below
                // sees only this round's question.
                Boxes.Reset(DialogResult.OK);
                Priv.Click(f, "btnDelete_Click");
                Assert.Equal(new[] { "Are you sure you want to delete tag or tags \"Dramatization\"?" }, Boxes.Shown);
                Assert.DoesNotContain("Dramatization", Items(f, "lstMandatory"));
                Assert.DoesNotContain("Dramatization", Stored(h, "Attribute").Keys);
                Assert.DoesNotContain("Dramatization", Offered(h, "Attribute"));
            }
        }

        [Fact]
        public void MoveNewTagToMandatoryThenOptional()
        {
            using (var h = new MainHarness(_service.Url, "admin", "admin", eSessionMode.Verify, 1))
            using (var f = Dialog(h, "Attribute"))
            {
                Boxes.Reset(DialogResult.OK);
                // As a right-click on the tag in the New list leaves them.
                Priv.Set(f, "_currentTag", "Pet in Spot");
                // 2 is the new type; the Mandatory item moves the tag to type 0.
                Priv.Set(f, "_currentTagType", 2);
                Priv.Click(f, "miMandatory_Click");
                Assert.Contains("Pet in Spot", Items(f, "lstMandatory"));
                Assert.Equal(0, Stored(h, "Attribute")["Pet in Spot"]);

                // Set by hand to match the tag's type after the first move, as a fresh right-click
                // on it in the Mandatory list would.
                Priv.Set(f, "_currentTagType", 0);
                Priv.Click(f, "miOptional_Click");
                Assert.Contains("Pet in Spot", Items(f, "lstOptional"));
                Assert.DoesNotContain("Pet in Spot", Items(f, "lstMandatory"));
                Assert.Equal(1, Stored(h, "Attribute")["Pet in Spot"]);
            }
        }

        [Fact]
        public void ChangeRowsForEachAction()
        {
            using (var h = new MainHarness(_service.Url, "admin", "admin", eSessionMode.Verify, 1))
            using (var f = Dialog(h, "Attribute"))
            {
                // Each row becomes tag|removeTag|replacementTag|old type|new type.
                Func<DataTable, string[]> show = dt => dt.Rows.Cast<DataRow>().Select(r =>
                    $"{r["tag"]}|{r["removeTag"]}|{r["replacementTag"]}|{r["isMandatoryOrOptionalOrNew"]}|{r["newIsMandatoryOrOptionalOrNew"]}").ToArray();

                // Merge: one row per merged-away tag, the target itself is left out.
                Assert.Equal(new[] { "A|False|B|0|0", "C|False|B|0|0" },
                    show(Rows(f, "GetDataTableForMerge", new List<string> { "A", "B", "C" }, "B")));
                // Delete marks each tag for removal with itself as replacement and leaves both
                // types 0.
                Assert.Equal(new[] { "A|True|A|0|0", "C|True|C|0|0" }, show(Rows(f, "GetDataTableForDelete", new List<string> { "A", "C" })));
                // The single-tag overload gives the same row for one tag.
                Assert.Equal(new[] { "A|True|A|0|0" }, show(Rows(f, "GetDataTableForDelete", "A")));
                Assert.Equal(new[] { "A|False|Z|0|0" }, show(Rows(f, "GetDataTableForRename", "A", "Z")));
                // A type change leaves the name and sets both type columns, here from 2, new, to
                // 1, optional.
                Assert.Equal(new[] { "A|False|A|2|1" }, show(Rows(f, "GetDataTableForTypeChange", "A", 2, 1)));
            }
        }
    }

    /// <summary>
    /// Merge New Brands (frmMergeNewBrands) and Message data (frmMessageData), created unshown and run
    /// through their handlers, and the Edit menu's Merge New Brands item around brand processing.
    /// </summary>
    public class BrandDialogTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture _service;

        public BrandDialogTests(ServiceFixture service)
        {
            _service = service;
        }

        private static void Load(Form f, string handler)
        {
            // Creates the form's controls without showing it, then calls its Load handler as
            // showing the form would.
            f.CreateControl();
            Priv.Call(f, handler, f, EventArgs.Empty);
        }

        private static List<int> Ids(Form f, string grid) =>
            Priv.Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[grid == "dgvNewBrands" ? "colBrandID" : "colBrandID2"].Value).ToList();

        private static void SelectId(Form f, string grid, int id)
        {
            var dgv = Priv.Get<DataGridView>(f, grid);
            // Cleared first so only the one row is selected; an id not in the grid gives Rows[-1],
            // which throws.
            dgv.ClearSelection();
            dgv.Rows[Ids(f, grid).IndexOf(id)].Selected = true;
        }

        /// <summary>
        /// Reads the parent's brands from the service directly, apart from either grid.
        /// </summary>
        private static List<int> BrandIds(clsWebService ws, int parent) =>
            ws.Brand_Find_For_Parent(parent).Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["Brand_Id"]).ToList();

        [Fact]
        public void MergeNewBrandIntoExistingBrand()
        {
            var ws = _service.Login("admin", "admin");
            using (var f = new frmMergeNewBrands(ws))
            {
                Load(f, "frmMergeNewBrands_Load");
                // Choosing parent 101 and pressing Get Brands loads its new brand 13 in one grid
                // and existing brands 10 to 12 in the other.
                Priv.Get<ComboBox>(f, "cbParents").SelectedValue = 101;
                Priv.Click(f, "btnGetBrands_Click");
                Assert.Equal(new[] { 13 }, Ids(f, "dgvNewBrands"));
                Assert.Equal(new[] { 10, 11, 12 }, Ids(f, "dgvCaltaviaBrands"));

                SelectId(f, "dgvNewBrands", 13);
                SelectId(f, "dgvCaltaviaBrands", 10);
                // Answering No leaves brand 13 under parent 101.
                Boxes.Reset(DialogResult.No);
                Priv.Click(f, "btnMerge_Click");
                Assert.Contains(13, BrandIds(ws, 101));

                Boxes.Reset(DialogResult.Yes);
                Priv.Click(f, "btnMerge_Click");
                // Only the Yes round's question is recorded, since Reset cleared the first one.
                Assert.Equal(new[] { "Merge 1 selected New brand(s) into selected Caltavia brand?" }, Boxes.Shown);
                Assert.Empty(Ids(f, "dgvNewBrands"));
                Assert.Equal(new[] { 10, 11, 12 }, BrandIds(ws, 101));
                // Once its only new brand is merged, parent 101 drops out of the parents that have
                // new brands.
                Assert.DoesNotContain(101, ws.Brand_Get_Parents_With_New_Brands().Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["parentID"]));
            }
        }

        [Fact]
        public void BrandSearchNeedsEveryWordInAnyCheckedColumn()
        {
            var ws = _service.Login("admin", "admin");
            using (var f = new frmMergeNewBrands(ws))
            {
                Load(f, "frmMergeNewBrands_Load");
                Priv.Get<ComboBox>(f, "cbParents").SelectedValue = 104;
                Priv.Click(f, "btnGetBrands_Click");
                Assert.Equal(new[] { 40, 41 }, Ids(f, "dgvCaltaviaBrands"));

                Priv.Get<TextBox>(f, "txtBrandFilter").Text = "smith chev";
                // Each word must match within one checked column, the columns are joined with OR,
                // and the base condition passed in is kept in front.
                Assert.Equal("(Brand_High_Name is not null) AND (((Brand_High_Name LIKE '*smith*') AND (Brand_High_Name LIKE '*chev*')) OR " +
                    "((Brand_Low_Name LIKE '*smith*') AND (Brand_Low_Name LIKE '*chev*')))",
                    Priv.Call(f, "GetRowFilterForSearch", "(Brand_High_Name is not null)"));
                // Called directly to apply the filter at once instead of waiting for the timer.
                Priv.Call(f, "timer1_Tick", f, EventArgs.Empty);
                Assert.Equal(new[] { 40 }, Ids(f, "dgvCaltaviaBrands"));
                // The new brands' grid is not narrowed by the search.
                Assert.Equal(new[] { 42 }, Ids(f, "dgvNewBrands"));

                // Words containing *, [ and % still filter without an error and here match no
                // brand.
                Priv.Get<TextBox>(f, "txtBrandFilter").Text = "smith* [x%";
                Priv.Call(f, "timer1_Tick", f, EventArgs.Empty);
                Assert.Empty(Ids(f, "dgvCaltaviaBrands"));

                Priv.Get<CheckBox>(f, "chkHigh").Checked = false;
                Priv.Get<CheckBox>(f, "chkLow").Checked = false;
                // No tick is called, so unchecking the column boxes clears the filter by itself
                // and both brands return.
                Assert.Equal(new[] { 40, 41 }, Ids(f, "dgvCaltaviaBrands"));
            }
            // Get Brands with no parent chosen loads nothing, and the search boxes then have nothing to filter.
            using (var f = new frmMergeNewBrands(ws))
            {
                // The Load handler is not run, so no parent is chosen and Get Brands loads
                // nothing.
                f.CreateControl();
                Priv.Click(f, "btnGetBrands_Click");
                // Checking a column box with nothing loaded leaves the grid empty without an
                // error.
                Priv.Get<CheckBox>(f, "chkOwner").Checked = true;
                Assert.Empty(Ids(f, "dgvCaltaviaBrands"));
            }
        }

        [Fact]
        public void RenameMessageOfAParent()
        {
            var ws = _service.Login("admin", "admin");
            using (var f = new frmMessageData(ws))
            {
                Load(f, "frmMessageData_Load");
                // Choosing the parent loads its messages with no button press.
                Priv.Get<ComboBox>(f, "cbParents").SelectedValue = 102;
                var list = Priv.Get<ListBox>(f, "lstMessages");
                Assert.Equal(new[] { "Toyotathon", "Let's Go Places" }, list.Items.Cast<string>());

                // Selecting a message copies it into the new-message box.
                list.SelectedItem = "Let's Go Places";
                var text = Priv.Get<TextBox>(f, "txtNewMessage");
                Assert.Equal("Let's Go Places", text.Text);
                // The padded text is trimmed before it is listed and stored, and the message keeps
                // its place in the list.
                text.Text = "  Let's Go Places Together ";
                Priv.Click(f, "btnRename_Click");

                Assert.Equal(new[] { "Toyotathon", "Let's Go Places Together" }, list.Items.Cast<string>());
                Assert.Equal(new[] { "Toyotathon", "Let's Go Places Together" },
                    ws.Brand_Get_Messages_For_Parent(102).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["message"]));
            }
        }

        [Theory]
        [InlineData(eSessionMode.BrandIdentification, "btnSaveStop_Click")]
        [InlineData(eSessionMode.BrandIDVerify, "btnVerifyStop_Click")]
        public void MergeNewBrandsIsOffOnlyWhileAnItemIsProcessed(eSessionMode mode, string stop)
        {
            using (var h = new MainHarness(_service.Url, "admin", "admin", mode, 1))
            {
                var item = Priv.Get<ToolStripMenuItem>(h.Main, "miMergeNewBrandsToolStripMenuItem");
                // A nonzero MetaTitleID shows an item was fetched; the Merge New Brands item stays
                // off until the mode's stop handler runs.
                Priv.Call(h.Main, "StartProcessForBrand");
                Assert.NotEqual(0, h.Creatives.MetaTitleID);
                Assert.False(item.Enabled);

                Priv.Click(h.Main, stop);
                Assert.True(item.Enabled);
            }
        }
    }
}
