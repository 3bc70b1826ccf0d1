/*
 * Tests frmMain's brand modes (identification, "not available", verify and DrataVia) by driving
 * the form through its private handlers and controls, then reading back what the service stored.
 * BrandSteps holds the shared steps as MainHarness extensions; each looks up a control or handler
 * by its name through Priv. BrandModeTests save, mark and verify items, which changes the
 * fixture's data, so each test uses its own meta title ids. BrandRuleTests only skip, so their
 * asserts can rest on the data as seeded. Several tests call Start first, and the Stored reads
 * come after the harness has been disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CreativeAttributesDiscovery.Tests
{
    /// <summary>The user's steps in frmMain's brand group, through its own handlers.</summary>
    static class BrandSteps
    {
        /// <summary>
        /// The string is the form's field name for the control; T must match that control's type.
        /// </summary>
        public static T Ctl<T>(this MainHarness h, string name) { return Priv.Get<T>(h.Main, name); }
        public static bool On(this MainHarness h, string button) { return h.Ctl<Button>(button).Enabled; }
        public static string Shown(this MainHarness h) { return h.Ctl<TextBox>("txtMetaTitleID").Text; }
        /// <summary>
        /// Runs a handler by its method name, not by the button's name as On takes it.
        /// </summary>
        public static void Press(this MainHarness h, string handler) { Priv.Click(h.Main, handler); }
        public static void Start(this MainHarness h) { h.Press("miStartProcessingToolStripMenuItem_Click"); }

        public static void DoubleClickBrand(this MainHarness h, int row)
        {
            // The sender is the form itself and the column is always 0, so only the row index
            // matters to the handler.
            Priv.Call(h.Main, "dgvBrands_CellDoubleClick", h.Main, new DataGridViewCellEventArgs(0, row));
        }

        public static void PickTag(this MainHarness h, string tag)
        {
            h.Ctl<ListBox>("lstAvailable").SelectedItem = tag;
            h.Press("btnSelect_Click");
        }

        public static string[] Items(this MainHarness h, string list)
        {
            // Cast<string> throws if the list holds anything but strings.
            return h.Ctl<ListBox>(list).Items.Cast<string>().ToArray();
        }

        /// <summary>Sets the brand search text and lets its 1 s timer fire; returns the rows shown.</summary>
        public static int Filter(this MainHarness h, string text)
        {
            h.Ctl<TextBox>("txtBrandFilter").Text = text;
            // Calls the tick handler directly, so the test does not wait for the timer and the
            // grid is filtered before the rows are counted.
            Priv.Call(h.Main, "timer2_Tick", h.Main, EventArgs.Empty);
            return h.Ctl<DataGridView>("dgvBrands").Rows.Count;
        }

        /// <summary>What the service holds for a brand-identified meta title, read through a verify lock by admin.</summary>
        public static DataSet Stored(ServiceFixture service, int metaTitleID)
        {
            // Opens its own admin login, so the read does not depend on which user ran the
            // harness.
            var ws = service.Login("admin", "admin");
            var ds = ws.Brand_Lock_Meta_Title_Id_Verify(metaTitleID);
            // Releases the verify lock straight after the read, so the read leaves no lock on the
            // item for later sessions.
            ws.CAD_UnlockMetaTitleID(metaTitleID);
            return ds;
        }
    }

    /// <summary>
    /// The brand modes. The service's data is shared by the class, so each test works on its own items:
    /// "not available" by admin on mediaset 2; mapping and verifying by verifier on mediaset 1, whose
    /// verify queue leaves out what it mapped itself.
    /// </summary>
    public class BrandModeTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture _service;

        public BrandModeTests(ServiceFixture service)
        {
            _service = service;
        }

        [Fact]
        public void SaveAndNextStoresBrandsMessageTypesAndTags()
        {
            // The arguments are service URL, user name, password, session mode and mediaset id.
            using (var h = new MainHarness(_service.Url, "verifier", "verifier", eSessionMode.BrandIdentification, 1))
            {
                h.Start();
                Assert.Equal("5001", h.Shown());
                Assert.Equal("Ford Motor Co", h.Ctl<TextBox>("txtParentName").Text);
                Assert.Equal(5, h.Ctl<DataGridView>("dgvBrands").Rows.Count);
                // Sorted before comparing, because only the set of available tags is checked, not
                // the order the form shows them in.
                Assert.Equal(new[] { "Awards", "Lease Offer", "Price Offer", "Product Features", "Safety Rating" }, h.Items("lstAvailable").OrderBy(s => s));
                Assert.Equal(new[] { "Built Ford Tough", "Ford Spring Sales Event" }, h.Ctl<ComboBox>("cbMessage").Items.Cast<string>());

                h.DoubleClickBrand(0);
                // Typing in the tag filter narrows lstAvailable: "pri" leaves only "Price Offer"
                // of the five tags.
                h.Ctl<TextBox>("txtFilter").Text = "pri";
                Assert.Equal(new[] { "Price Offer" }, h.Items("lstAvailable"));
                h.PickTag("Price Offer");
                // Checking chkNew is what produces the stored message type "New Product" asserted
                // below.
                h.Ctl<CheckBox>("chkNew").Checked = true;
                h.Ctl<ComboBox>("cbMessage").Text = "Ford Spring Sales Event";
                h.Press("btnSaveNext_Click");
                Assert.Equal("5002", h.Shown());
            }
            // The tables are read by position: 2 holds the brand ids, 3 the message, 4 the message
            // types and 5 the creative tags.
            var ds = BrandSteps.Stored(_service, 5001);
            Assert.Equal(new[] { 1 }, ds.Tables[2].Rows.Cast<DataRow>().Select(r => (int)r["Brand_Id"]));
            Assert.Equal("Ford Spring Sales Event", ds.Tables[3].Rows[0][0]);
            Assert.Equal(new object[] { "New Product" }, ds.Tables[4].Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Equal(new object[] { "Price Offer" }, ds.Tables[5].Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void BrandNotAvailableMarksTheItemAndMovesOn()
        {
            using (var h = new MainHarness(_service.Url, "admin", "admin", eSessionMode.BrandIdentification, 2))
            {
                h.Start();
                Assert.Equal("5101", h.Shown());
                h.Press("btnBrandNotAvailable_Click");
                Assert.Equal("5102", h.Shown());
                h.Press("btnBrandNotAvailable_Click");
                // After the last item in the mediaset 2 queue, the meta title box is left empty.
                Assert.Equal("", h.Shown());
                // With the queue empty, Start Processing stays available to look again.
                h.Start();
                // Boxes.Shown is read for the last message box text the form raised.
                Assert.Equal("No meta_title_ids found to be processed.", Boxes.Shown.Last());
                Assert.True(h.Ctl<ToolStripMenuItem>("miStartProcessingToolStripMenuItem").Enabled);
            }
            foreach (int id in new[] { 5101, 5102 })
            {
                var ds = BrandSteps.Stored(_service, id);
                // Table 0 carries the flag, and no brand rows are stored for an item marked this
                // way.
                Assert.True((bool)ds.Tables[0].Rows[0]["brandNotAvailable"]);
                Assert.Equal(0, ds.Tables[2].Rows.Count);
            }
        }

        [Fact]
        public void VerifyShowsTheStoredMappingAndVerifiesIt()
        {
            using (var h = new MainHarness(_service.Url, "verifier", "verifier", eSessionMode.BrandIDVerify, 1))
            {
                h.Start();
                // 5203 is the first item in verifier's verify queue for mediaset 1; the stored
                // mapping is loaded into the selected grid, the message box, the checkboxes and
                // the selected tags.
                Assert.Equal("5203", h.Shown());
                Assert.Equal(1, h.Ctl<DataGridView>("dgvSelected").Rows.Count);
                Assert.Equal("Built Ford Tough", h.Ctl<ComboBox>("cbMessage").Text);
                Assert.True(h.Ctl<CheckBox>("chkNew").Checked);
                Assert.Equal(new[] { "Price Offer", "Product Features" }, h.Items("lstSelected").OrderBy(s => s));
                // A tag already selected is kept out of the available list.
                Assert.DoesNotContain("Price Offer", h.Items("lstAvailable"));
                h.Press("btnVerifyNext_Click");
                Assert.Equal("5204", h.Shown());
            }
            var queue = _service.Login("admin", "admin").Brand_Get_Meta_Title_Id_To_Verify(1);
            // Once verified, the item leaves the verify queue, checked here through a separate
            // admin login.
            Assert.DoesNotContain(5203, queue.Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["meta_title_id"]));
        }

        [Fact]
        public void ARemovedBrandStaysRemovedAndIsNotSaved()
        {
            using (var h = new MainHarness(_service.Url, "verifier", "verifier", eSessionMode.BrandIdentification, 1))
            {
                h.Start();
                // Skips forward until 5004 is shown, without saving anything on the items passed.
                while (h.Shown() != "5004")
                {
                    h.Press("btnSkipNext_Click");
                }
                var selected = h.Ctl<DataGridView>("dgvSelected");
                // Trace: brand rows 0, 1 and 2 are double-clicked into the selected grid. Selected
                // row 1 is removed by button, then the new selected row 1 is removed by
                // double-click. Brand row 2 is then added again by button, and the asserted result
                // is ids 40 and 42.
                h.DoubleClickBrand(0);
                h.DoubleClickBrand(1);
                h.DoubleClickBrand(2);
                selected.ClearSelection();
                selected.Rows[1].Selected = true;
                h.Press("btnBrandDeselect_Click");
                Priv.Call(h.Main, "dgvSelected_CellDoubleClick", h.Main, new DataGridViewCellEventArgs(0, 1));
                var brands = h.Ctl<DataGridView>("dgvBrands");
                brands.ClearSelection();
                brands.Rows[2].Selected = true;
                h.Press("btnBrandSelect_Click");
                // The brand removed with btnBrandDeselect does not come back, and the same list is
                // what the service stores below.
                Assert.Equal(new[] { 40, 42 }, selected.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["colSelBrandID"].Value));
                h.PickTag("Financing");
                h.Press("btnSaveStop_Click");
            }
            var ds = BrandSteps.Stored(_service, 5004);
            Assert.Equal(new[] { 40, 42 }, ds.Tables[2].Rows.Cast<DataRow>().Select(r => (int)r["Brand_Id"]));
        }
    }

    /// <summary>The rules the brand modes rest on. These tests only skip, so the data stays as seeded.</summary>
    public class BrandRuleTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture _service;

        public BrandRuleTests(ServiceFixture service)
        {
            _service = service;
        }

        [Fact]
        public void BrandGridFilterNeedsEveryWordInOneTickedColumnAndCountsTheRowsShown()
        {
            // Works on the five brands of the first item in mediaset 1.
            using (var h = new MainHarness(_service.Url, "brand", "brand", eSessionMode.BrandIdentification, 1))
            {
                h.Start();
                // "f-150" matches two rows. "lightning F-150" narrows that to one, so every word
                // must match, whatever its case. "ford f-150" matches none, since the test's name
                // says all words must fall in one ticked column.
                Assert.Equal(2, h.Filter("f-150"));
                Assert.Equal("Showing 2 of 5 items", h.Ctl<TextBox>("txtBrandCount").Text);
                Assert.Equal(1, h.Filter("lightning F-150"));
                Assert.Equal(0, h.Filter("ford f-150"));
                // A quote and the characters *, [ and % have meaning in ADO.NET filter
                // expressions. These searches are asserted only to return zero rows without
                // failing.
                Assert.Equal(0, h.Filter("o'neil"));
                Assert.Equal(0, h.Filter("f*150 [x%"));
                // With only the category column ticked, "suv" matches 2 rows. Ticking the owner
                // column as well lets "motor" match all 5.
                h.Ctl<CheckBox>("chkHigh").Checked = false;
                h.Ctl<CheckBox>("chkLow").Checked = false;
                h.Ctl<CheckBox>("chkCategory").Checked = true;
                Assert.Equal(2, h.Filter("suv"));
                h.Ctl<CheckBox>("chkOwner").Checked = true;
                Assert.Equal(5, h.Filter("motor"));

                // The owner column shows only for a parent whose brands have more than one owner.
                var owner = h.Ctl<DataGridView>("dgvBrands").Columns["colBrandOwner"];
                Assert.False(owner.Visible);
                // Gives row 4 a second owner name in the harness's brand table. PositionDropDowns
                // then shows the owner column, so the visibility check runs there.
                h.Creatives.DTBrandsForParentID.Rows[4]["Brand_Owner_High_Name"] = "Ford Credit";
                Priv.Call(h.Main, "PositionDropDowns");
                Assert.True(owner.Visible);
                h.Press("btnSkipStop_Click");
            }
        }

        [Fact]
        public void MessageTypesExcludeEachOtherAndAreSentByCaption()
        {
            // Built without harness or service, because only the checkboxes and
            // GetMessageTypeDataTable are used.
            using (var main = new frmMain(true))
            {
                Func<string, CheckBox> chk = name => Priv.Get<CheckBox>(main, name);
                // Trace of the rules: New and Extension exclude each other, while Comparison can
                // sit beside Extension. None clears the other types, and checking Comparison or
                // New clears None. The sequence ends with New and Comparison checked.
                chk("chkNew").Checked = true;
                chk("chkExtension").Checked = true;
                Assert.False(chk("chkNew").Checked);
                chk("chkComparison").Checked = true;
                Assert.True(chk("chkExtension").Checked);
                chk("chkNone").Checked = true;
                Assert.False(chk("chkExtension").Checked || chk("chkComparison").Checked);
                chk("chkComparison").Checked = true;
                Assert.False(chk("chkNone").Checked);
                chk("chkNone").Checked = true;
                chk("chkNew").Checked = true;
                Assert.False(chk("chkNone").Checked);
                chk("chkComparison").Checked = true;
                var sent = (DataTable)Priv.Call(main, "GetMessageTypeDataTable");
                // Rows are sent by checkbox caption, in the order asserted, not by control name.
                Assert.Equal(new object[] { "New Product", "Competitor Comparison" }, sent.Rows.Cast<DataRow>().Select(r => r["fieldValue"]));
            }
        }

        [Fact]
        public void SaveNeedsABrandAndATagOutsideDrataViaAndVerifyOnlyAnUnchangedItem()
        {
            using (var h = new MainHarness(_service.Url, "brand", "brand", eSessionMode.BrandIdentification, 1))
            {
                h.Start();
                // In identification, save needs both a brand and a tag. Removing the brand with a
                // double-click on selected row 0 turns save off again.
                Assert.False(h.On("btnSaveNext") || h.On("btnVerifyNext"));
                h.DoubleClickBrand(0);
                Assert.False(h.On("btnSaveNext"));
                h.PickTag("Awards");
                Assert.True(h.On("btnSaveNext") && h.On("btnSaveStop"));
                Priv.Call(h.Main, "dgvSelected_CellDoubleClick", h.Main, new DataGridViewCellEventArgs(0, 0));
                Assert.False(h.On("btnSaveNext"));
                h.Press("btnSkipStop_Click");
            }
            using (var h = new MainHarness(_service.Url, "brand", "brand", eSessionMode.DrataVia, 1))
            {
                h.Start();
                Assert.Equal("5201", h.Shown());
                // In DrataVia mode the message, message type and "brand not available" controls
                // are disabled, and one brand alone turns save on, with no tag.
                Assert.False(h.Ctl<ComboBox>("cbMessage").Enabled || h.Ctl<CheckBox>("chkNew").Enabled || h.On("btnBrandNotAvailable"));
                h.DoubleClickBrand(0);
                Assert.True(h.On("btnSaveNext"));
                h.Press("btnSkipStop_Click");
            }
            using (var h = new MainHarness(_service.Url, "verifier", "verifier", eSessionMode.BrandIDVerify, 1))
            {
                h.Start();
                Assert.Equal("5203", h.Shown());
                // A click on a brand row changes nothing.
                Priv.Call(h.Main, "dgvBrands_SelectionChanged", h.Main, EventArgs.Empty);
                Assert.True(h.On("btnVerifyNext") && h.On("btnVerifyStop"));
                Assert.False(h.On("btnSaveNext"));
                h.Ctl<ListBox>("lstSelected").SelectedItem = "Price Offer";
                // Removing a tag changes the item: verify turns off and save turns on, so a
                // changed item can only be saved.
                h.Press("btnDeselect_Click");
                Assert.False(h.On("btnVerifyNext"));
                Assert.True(h.On("btnSaveNext"));

                h.Press("btnSkipNext_Click");
                Assert.Equal("5204", h.Shown());
                Priv.Call(h.Main, "dgvBrands_SelectionChanged", h.Main, EventArgs.Empty);
                Assert.True(h.On("btnVerifyNext"));

                // "Brand not available" keeps the tags closed until a brand is chosen, by button or double-click.
                h.Press("btnSkipNext_Click");
                Assert.Equal("5205", h.Shown());
                Assert.False(h.Ctl<ListBox>("lstAvailable").Enabled);
                h.DoubleClickBrand(0);
                Assert.True(h.Ctl<ListBox>("lstAvailable").Enabled);
                Assert.False(h.On("btnVerifyNext") || h.On("btnSaveNext"));
                h.PickTag("Awards");
                Assert.True(h.On("btnSaveNext"));
                h.Press("btnSkipStop_Click");
            }
        }

        [Fact]
        public void VerifyStaysAvailableAfterSwitchAcid()
        {
            using (var h = new MainHarness(_service.Url, "verifier", "verifier", eSessionMode.BrandIDVerify, 1))
            {
                h.Start();
                Assert.Equal("5203", h.Shown());
                // The Switch ACID dialog is answered by the test as soon as it is up: second aircheck, OK.
                using (var answer = new Timer { Interval = 100 })
                {
                    answer.Tick += (s, e) =>
                    {
                        var select = Application.OpenForms.OfType<frmSelectACID>().FirstOrDefault();
                        if (select == null) return;
                        // Stopped before answering, so later ticks cannot select and press OK a
                        // second time.
                        answer.Stop();
                        var grid = Priv.Get<DataGridView>(select, "dataGridView1");
                        grid.ClearSelection();
                        grid.Rows[1].Selected = true;
                        Priv.Click(select, "btnOK_Click");
                    };
                    answer.Start();
                    h.Press("btnChangeACID_Click");
                }
                // The second aircheck's id is now shown, and the item is still treated as
                // unchanged for verify.
                Assert.Equal("52032", h.Ctl<TextBox>("txtAircheckID").Text);
                Priv.Call(h.Main, "dgvBrands_SelectionChanged", h.Main, EventArgs.Empty);
                Assert.True(h.On("btnVerifyNext") && h.On("btnVerifyStop"));
                Assert.False(h.On("btnSaveNext"));
                h.Press("btnSkipStop_Click");
            }
        }

        [Fact]
        public void CreativeTagsStayWithTheirClassAfterAClassWithoutTags()
        {
            using (var h = new MainHarness(_service.Url, "brand", "brand", eSessionMode.BrandIdentification, 1))
            {
                // Drops class 11's entry from the form's private tag map before Start loads the
                // first item.
                Priv.Get<Dictionary<int, List<string>>>(h.Main, "_mapBrandCreativeTagsForClassID").Remove(11);
                h.Start();
                Assert.Equal("5001", h.Shown());
                Assert.Equal(5, h.Items("lstAvailable").Length);
                h.Press("btnSkipNext_Click");
                h.Press("btnSkipNext_Click");
                Assert.Equal("5003", h.Shown());
                // The item reached after two skips shows an empty tag list.
                Assert.Empty(h.Items("lstAvailable"));
                h.Press("btnSkipStop_Click");
                // Starting again on 5001 brings back all five tags, so the empty list does not
                // carry over to the next item.
                h.Start();
                Assert.Equal("5001", h.Shown());
                Assert.Equal(5, h.Items("lstAvailable").Length);
                h.Press("btnSkipStop_Click");
            }
        }
    }
}
