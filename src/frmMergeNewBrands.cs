/*
 * Runs a WinForms screen for merging brands for one parent through the web service. Load fills the
 * parent list, and "Get Brands" fetches that parent's brands into one table. That table is split
 * between two grids: rows without Brand_High_Name are the new brands, and rows with one are the
 * Caltavia brands. The Caltavia grid can be narrowed by a word search over the checked columns.
 * The search is rebuilt one second after typing stops, or at once when a checkbox changes. "Do
 * Merge" sends the selected new brand IDs and the single selected Caltavia ID to the service, then
 * reloads both grids.
 */
using JR.Utils.GUI.Forms;
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    public partial class frmMergeNewBrands : Form
    {
        #region Member Vars

        /// <summary>
        /// Service client passed in by the creator; the load, fetch and merge calls all go through
        /// it.
        /// </summary>
        private clsWebService _wService;
        private int _parentID;
        private DataTable _parents;
        /// <summary>
        /// Last table fetched by GetBrands; each grid binds to its own copy of it.
        /// </summary>
        private DataTable _brandsForParent;
        /// <summary>
        /// Gate for the search handlers; they do nothing until a brand table exists and GetBrands
        /// has finished resetting the search controls.
        /// </summary>
        private bool _initialized;

        #endregion


        #region Event Declarations

        // called for any mouse movement or key press
        public delegate void dMouseOrKeyActivity();
        /// <summary>
        /// Raised from the form's KeyDown and MouseMove handlers so a listener can track user
        /// activity.
        /// </summary>
        public event dMouseOrKeyActivity eMouseOrKeyActivity;

        #endregion

        public frmMergeNewBrands(clsWebService wService)
        {
            InitializeComponent();
            _wService = wService;
            _initialized = false;
        }

        private void frmMergeNewBrands_Load(object sender, EventArgs e)
        {
            // If the service returns null or no tables, the combo stays unbound and GetBrands
            // later reads a parent ID of 0, so nothing loads.
            DataSet parents = _wService.Brand_Get_Parents_With_New_Brands();
            if ((parents != null) && (parents.Tables.Count > 0))
            {
                _parents = parents.Tables[0];
                cbParents.DataSource = _parents;
                cbParents.DisplayMember = "parentChoice";
                cbParents.ValueMember = "parentID";
            }
            // The debounce timer stays off until the search box is edited after brands are loaded.
            timer1.Enabled = false;

            // No rows are selected yet, so the merge button starts disabled.
            EnableDisableMergeButton();
        }

        private void cbParents_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnGetBrands_Click(object sender, EventArgs e)
        {
            GetBrands();
        }

        private void GetBrands()
        {
            // This stays false while the search controls are reset, so their CheckedChanged and
            // TextChanged handlers do not rebuild the grid once for each control. It is set back
            // to true at the end once a parent's brands have been loaded.
            _initialized = false;
            // SelectedValue is null or a non-int when nothing is bound or selected; that becomes
            // 0, and only positive IDs fetch brands.
            _parentID = (cbParents.SelectedValue is int) ? (int)cbParents.SelectedValue : 0;
            if (_parentID > 0)
            {
                txtBrandFilter.Text = "";
                chkCategory.Checked = false;
                chkOwner.Checked = false;
                // The search defaults to the Brand High and Brand Low columns; owner and category
                // are off.
                chkHigh.Checked = true;
                chkLow.Checked = true;
                DataSet brands = _wService.Brand_Find_For_Parent(_parentID);
                // When the service returns no table, the previous parent's table stays in
                // _brandsForParent.
                if ((brands != null) && (brands.Tables.Count > 0))
                {
                    _brandsForParent = brands.Tables[0];
                }
                // Both grids bind to the same fetched data with opposite filters, so each brand
                // shows in exactly one grid; only the Caltavia side applies the search.
                SetGridDataSource(dgvNewBrands, "(Brand_High_Name is null)", false);
                SetGridDataSource(dgvCaltaviaBrands, "(Brand_High_Name is not null)", true);
            }
            // A table left over from an earlier parent also counts, so the handlers stay live when
            // this call loaded nothing new.
            _initialized = (_brandsForParent != null);
        }

        private void SetGridDataSource(DataGridView dgv, string rowFilter, bool useSearch)
        {
            // A DataTable has only one DefaultView, so copying gives each grid its own view;
            // without it, setting the second grid's RowFilter would also refilter the first.
            DataTable dt = _brandsForParent.Copy();
            
            if (useSearch)
            {
                rowFilter = GetRowFilterForSearch(rowFilter);
            }

            DataView dv = dt.DefaultView;
            dv.RowFilter = rowFilter;
            dgv.DataSource = dv;

            // Rebinding changes the grid's rows and selection, so the button state is rechecked
            // here.
            EnableDisableMergeButton();
        }

        private void txtBrandFilter_TextChanged(object sender, EventArgs e)
        {
            // Restarting the timer on each keystroke means the grid is rebuilt once, 1000 ms (the
            // designer's interval) after the last change to the text.
            if (_initialized)
            {
                timer1.Enabled = false;
                timer1.Enabled = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer stops itself so it rebuilds the grid once per burst of typing.
            timer1.Enabled = false;

            SetGridDataSource(dgvCaltaviaBrands, "(Brand_High_Name is not null)", true);
        }

        private void chkHigh_CheckedChanged(object sender, EventArgs e)
        {
            // Checkbox changes rebuild the Caltavia grid immediately, with no debounce.
            if (_initialized)
            {
                SetGridDataSource(dgvCaltaviaBrands, "(Brand_High_Name is not null)", true);
            }
        }

        private void chkLow_CheckedChanged(object sender, EventArgs e)
        {
            if (_initialized)
            {
                SetGridDataSource(dgvCaltaviaBrands, "(Brand_High_Name is not null)", true);
            }
        }

        private void chkCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (_initialized)
            {
                SetGridDataSource(dgvCaltaviaBrands, "(Brand_High_Name is not null)", true);
            }
        }

        private void chkOwner_CheckedChanged(object sender, EventArgs e)
        {
            if (_initialized)
            {
                SetGridDataSource(dgvCaltaviaBrands, "(Brand_High_Name is not null)", true);
            }
        }

        private void dgvNewBrands_SelectionChanged(object sender, EventArgs e)
        {
            EnableDisableMergeButton();
        }

        private void dgvCaltaviaBrands_SelectionChanged(object sender, EventArgs e)
        {
            EnableDisableMergeButton();
        }

        private string GetRowFilterForSearch(string rowFilter)
        {
            // A single quote is doubled so that it stays inside the quoted LIKE literal of the
            // RowFilter expression, and *, %, [ and ] are bracketed so LIKE takes them literally.
            string filterText = Regex.Replace(txtBrandFilter.Text.Trim().Replace("'", "''"), @"[*%\[\]]", "[$0]");
            // Words split on single spaces, so an empty box yields one empty word and doubled
            // spaces yield empty words. An empty word becomes the pattern '**'.
            string[] filterWords = filterText.Split(' ');

            string ownerRowFilterPortion = GetRowFilterPortion(chkOwner, "Brand_Owner_High_Name", filterWords);
            string highRowFilterPortion = GetRowFilterPortion(chkHigh, "Brand_High_Name", filterWords);
            string lowRowFilterPortion = GetRowFilterPortion(chkLow, "Brand_Low_Name", filterWords);
            string categoryRowFilterPortion = GetRowFilterPortion(chkCategory, "Brand_Category_Name", filterWords);

            // Example: with text "red cola" and only High and Low checked, the result is
            // "(Brand_High_Name is not null) AND (((Brand_High_Name LIKE '*red*') AND
            // (Brand_High_Name LIKE '*cola*')) OR ((Brand_Low_Name LIKE '*red*') AND
            // (Brand_Low_Name LIKE '*cola*')))". Every word must appear in the same column, and
            // any checked column may supply the match.
            string searchRowFilter = "";
            searchRowFilter = AddPortionToRowFilterString(searchRowFilter, ownerRowFilterPortion);
            searchRowFilter = AddPortionToRowFilterString(searchRowFilter, highRowFilterPortion);
            searchRowFilter = AddPortionToRowFilterString(searchRowFilter, lowRowFilterPortion);
            searchRowFilter = AddPortionToRowFilterString(searchRowFilter, categoryRowFilterPortion);
            // With no box checked, every portion is empty and the base filter is returned
            // unchanged.
            if (!string.IsNullOrWhiteSpace(searchRowFilter))
            {
                rowFilter = rowFilter + " AND (" + searchRowFilter + ")";
            }

            return rowFilter;
        }

        private string GetRowFilterPortion(CheckBox cb, string colID, string[] words)
        {
            string rowFilterPortion = "";
            // An unchecked box contributes an empty string, which AddPortionToRowFilterString then
            // skips.
            if (cb.Checked && (words != null) && (words.Length > 0))
            {
                for (int i = 0; i < words.Length; i++)
                {
                    if (i > 0)
                    {
                        rowFilterPortion += " AND ";
                    }
                    // The asterisks on both sides make each word a substring match anywhere in the
                    // column value.
                    rowFilterPortion += String.Format("({0} LIKE '*{1}*')", colID, words[i]);
                }
            }
            return rowFilterPortion;
        }

        private string AddPortionToRowFilterString(string rowFilter, string portion)
        {
            string newRowFilter;
            // Empty portions are dropped; the first non-empty one opens the string, and later ones
            // are joined with OR, each in its own parentheses.
            if (string.IsNullOrWhiteSpace(portion))
            {
                newRowFilter = rowFilter;
            }
            else if (string.IsNullOrWhiteSpace(rowFilter))
            {
                newRowFilter = "(" + portion + ")";
            }
            else
            {
                newRowFilter = rowFilter + " OR (" + portion + ")";
            }
            return newRowFilter;
        }

        private void EnableDisableMergeButton()
        {
            DataGridViewSelectedRowCollection selectedNewBrands = dgvNewBrands.SelectedRows;
            DataGridViewSelectedRowCollection selectedCaltaviaBrand = dgvCaltaviaBrands.SelectedRows;
            // Enabled only when at least one new brand row and one Caltavia row are selected; the
            // Caltavia grid has MultiSelect off, so it can hold at most one.
            btnMerge.Enabled = (selectedNewBrands != null) && (selectedNewBrands.Count > 0) &&
                               (selectedCaltaviaBrand != null) && (selectedCaltaviaBrand.Count > 0);
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            int intoBrandID;
            string fromBrandIDs;
            int count = 0;

            try
            {
                // Reads the hidden Brand_Id columns: one ID from the Caltavia grid and all
                // selected IDs from the new-brands grid as a comma list.
                if (GetOneSelectedGridRowValue(dgvCaltaviaBrands, "colBrandID2", out intoBrandID) &&
                    GetValuesForIntColumnForAllSelectedRows(dgvNewBrands, "colBrandID", out fromBrandIDs))
                {
                    // a Caltavia brand and at least one New brand are selected
                    count = dgvNewBrands.SelectedRows.Count;
                    if (FlexibleMessageBox.Show(this, String.Format("Merge {0} selected New brand(s) into selected Caltavia brand?", count),
                                                      "Do Merge ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // fromBrandIDs looks like "12,15,30" for three selected rows; intoBrandID
                        // is the single target.
                        _wService.Brand_Merge_Brands(fromBrandIDs, intoBrandID);
                        // Reloading refetches the parent's brands so both grids show the state
                        // after the merge and the search controls return to their defaults.
                        GetBrands();
                    }
                }
                else
                {
                    FlexibleMessageBox.Show(this, "Error getting selected values from grids.");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the service call or from reading the cells ends here, and the
                // grids are not reloaded.
                FlexibleMessageBox.Show(this, "Error merging brands: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool GetValueFromGridRow(DataGridViewRow r, string colName, out int colValue)
        {
            bool gotValue = false;
            colValue = 0;
            if ((r != null) && (r.Cells != null) && (r.Cells[colName] != null) && (r.Cells[colName].Value != null))
            {
                // The cast expects a boxed int; a value of another type throws, which
                // btnMerge_Click reports through its catch.
                colValue = (int)r.Cells[colName].Value;
                gotValue = true;
            }
            return gotValue;
        }

        private bool GetValueFromGridRow(DataGridViewRow r, string colName, out string colValue)
        {
            bool gotValue = false;
            colValue = "";
            if ((r != null) && (r.Cells != null) && (r.Cells[colName] != null) && (r.Cells[colName].Value != null))
            {
                colValue = (string)r.Cells[colName].Value;
                gotValue = true;
            }
            return gotValue;
        }

        /// <summary>
        /// Returns true whenever a row is selected and reads the value from the first selected row.
        /// When that cell yields nothing, colValue stays 0.
        /// </summary>
        private bool GetOneSelectedGridRowValue(DataGridView dgv, string colName, out int colValue)
        {
            bool gotValue = false;
            colValue = 0;

            DataGridViewSelectedRowCollection selectedRows = dgv.SelectedRows;
            if ((selectedRows != null) && (selectedRows.Count > 0))
            {
                GetValueFromGridRow(selectedRows[0], colName, out colValue);
                gotValue = true;
            }
            return gotValue;
        }

        private bool GetOneSelectedGridRowValue(DataGridView dgv, string colName, out string colValue)
        {
            bool gotValue = false;
            colValue = "";

            DataGridViewSelectedRowCollection selectedRows = dgv.SelectedRows;
            if ((selectedRows != null) && (selectedRows.Count > 0))
            {
                GetValueFromGridRow(selectedRows[0], colName, out colValue);
                gotValue = true;
            }
            return gotValue;
        }

        /// <summary>
        /// Joins the int value of every selected row into a comma-separated string in SelectedRows
        /// order. A row with no value contributes "0", and the returned flag comes from the last
        /// row read.
        /// </summary>
        private bool GetValuesForIntColumnForAllSelectedRows(DataGridView dgv, string colName, out string colValue)
        {
            bool gotValues = false;
            colValue = "";

            int iColValue = 0;
            string sColValue = "";
            DataGridViewSelectedRowCollection selectedRows = dgv.SelectedRows;
            if ((selectedRows != null) && (selectedRows.Count > 0))
            {
                foreach(DataGridViewRow r in selectedRows)
                {
                    gotValues = GetValueFromGridRow(r, colName, out iColValue);
                    sColValue = iColValue.ToString();
                    // The first value starts the list and later ones are appended after a comma.
                    if (string.IsNullOrWhiteSpace(colValue))
                    {
                        colValue = sColValue;
                    }
                    else
                    {
                        colValue = colValue + "," + sColValue;
                    }
                }
            }
            return gotValues;
        }

        /// <summary>
        /// Same joining as the int version, but with the cell read as a string.
        /// </summary>
        private bool GetValuesForStringColumnForAllSelectedRows(DataGridView dgv, string colName, out string colValue)
        {
            bool gotValues = false;
            colValue = "";

            string sColValue = "";
            DataGridViewSelectedRowCollection selectedRows = dgv.SelectedRows;
            if ((selectedRows != null) && (selectedRows.Count > 0))
            {
                foreach (DataGridViewRow r in selectedRows)
                {
                    gotValues = GetValueFromGridRow(r, colName, out sColValue);
                    if (string.IsNullOrWhiteSpace(colValue))
                    {
                        colValue = sColValue;
                    }
                    else
                    {
                        colValue = colValue + "," + sColValue;
                    }
                }
            }
            return gotValues;
        }

        /// <summary>
        /// The form sets KeyPreview in its designer, so key presses reach this handler even while a
        /// child control has focus.
        /// </summary>
        private void frmMergeNewBrands_KeyDown(object sender, KeyEventArgs e)
        {
            FireMouseOrKeyActivityEvent();
        }

        /// <summary>
        /// MouseMove fires only while the pointer is over the form's own surface, not over its
        /// child controls.
        /// </summary>
        private void frmMergeNewBrands_MouseMove(object sender, MouseEventArgs e)
        {
            FireMouseOrKeyActivityEvent();
        }

        private void FireMouseOrKeyActivityEvent()
        {
            // The null check skips raising the event when no handler is attached.
            if (eMouseOrKeyActivity != null)
            {
                eMouseOrKeyActivity();
            }
        }
    }
}
