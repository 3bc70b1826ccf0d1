/*
 * Shows every aircheck_id the web service returns for one meta_title_id and lets the user pick
 * one, then exposes that row's values through public properties that the caller reads after the
 * dialog closes with OK. The constructor defines the grid's columns before loading the data, so
 * binding fills those named columns. Selecting a row copies its aircheck_id into the read-only box
 * and enables OK. OK copies the row's cells into the properties and parses the two time strings;
 * if any step fails, it shows the error and keeps the dialog open.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    public partial class frmSelectACID : Form
    {

        #region Event handlers

        private clsWebService _wService;
        private int _meta_title_id;
        /// <summary>
        /// Only used to choose which service call lists the aircheck ids.
        /// </summary>
        private eSessionMode _sessionMode;

        public int AircheckID { get; private set; }
        public string AccountName { get; private set; }
        public string ParentName { get; private set; }
        public string ClassName { get; private set; }
        public int AccountID { get; private set; }
        public int ParentID { get; private set; }
        public int ClassID { get; private set; }
        /// <summary>
        /// StartTime and EndTime are parsed from these strings with DateTime.Parse, so they follow
        /// the current culture's date format.
        /// </summary>
        public string StartTimeString { get; private set; }
        public DateTime StartTime { get; private set; }
        public string EndTimeString { get; private set; }
        public DateTime EndTime { get; private set; }
        public int Duration { get; private set; }
        public int StationID { get; private set; }
        public string Station { get; private set; }
        public string FieldRecorderAddress { get; private set; }

        public frmSelectACID(clsWebService wService, int meta_title_id, eSessionMode sessionMode)
        {
            InitializeComponent();

            _wService = wService;
            _meta_title_id = meta_title_id;
            _sessionMode = sessionMode;

            txtMetaTitleID.Text = _meta_title_id.ToString();

            // AddColumns runs first and turns off automatic generation, so binding fills these
            // named columns instead of creating its own.
            AddColumns();

            FillDataGrid();
        }

        /// <summary>
        /// Each column is bound by DataPropertyName and read back by Name, and the two are kept
        /// equal here. Hidden columns still carry their values, because btnOK_Click reads
        /// accountid, parentid, classid, station_id and the recorder address from them.
        /// </summary>
        private void AddColumns()
        {
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.Columns.Clear();
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "aircheck_id", DataPropertyName = "aircheck_id", HeaderText = "aircheck_id" });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "source_type", DataPropertyName = "source_type", HeaderText = "source_type" });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "segment_type", DataPropertyName = "segment_type", HeaderText = "segment_type" });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "accountid", DataPropertyName = "accountid", Visible = false });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "parentid", DataPropertyName = "parentid", Visible = false });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "classid", DataPropertyName = "classid", Visible = false });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "accountName", DataPropertyName = "accountName", HeaderText = "accountName" });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "parentName", DataPropertyName = "parentName", HeaderText = "parentName" });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "className", DataPropertyName = "className", HeaderText = "className" });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "external_field_recorder_address", DataPropertyName = "external_field_recorder_address", Visible = false });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "station_id", DataPropertyName = "station_id", Visible = false });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "station", DataPropertyName = "station", HeaderText = "station" });

            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "cntAirplays", DataPropertyName = "cntAirplays", HeaderText = "# of Airplays" });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "minAirplaySeconds", DataPropertyName = "minAirplaySeconds", HeaderText = "minimum airplay seconds" });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "maxAirplaySeconds", DataPropertyName = "maxAirplaySeconds", HeaderText = "maximum airplay seconds" });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "firstStartTimeStr", DataPropertyName = "firstStartTimeStr", HeaderText = "first start time" });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "lastStartTimeStr", DataPropertyName = "lastStartTimeStr", HeaderText = "last start time" });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "selectedStartTimeStr", DataPropertyName = "selectedStartTimeStr", HeaderText = "start time of selected airplay" });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "selectedEndTimeStr", DataPropertyName = "selectedEndTimeStr", HeaderText = "end time of selected airplay" });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "selectedDuration", DataPropertyName = "selectedDuration", HeaderText = "duration of selected airplay" });
        }

        private void FillDataGrid()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // OK stays disabled until SelectionChanged reports a selected row, so an empty or
                // missing table leaves it off.
                btnOK.Enabled = false;
                dataGridView1.DataSource = null;
                DataSet ds;
                // The brand-oriented session modes BrandIdentification, DrataVia and BrandIDVerify
                // use the brand variant of the lookup; every other mode uses the general one.
                if (_sessionMode == eSessionMode.BrandIdentification || _sessionMode == eSessionMode.DrataVia || _sessionMode == eSessionMode.BrandIDVerify)
                {
                    ds = _wService.CAD_GetACIDsForMetaTitleIDForBrand(_meta_title_id);
                }
                else
                {
                    ds = _wService.CAD_GetACIDsForMetaTitleID(_meta_title_id);
                }

                // A null set or one with no tables leaves the grid empty.
                if (ds != null && ds.Tables.Count > 0)
                {
                    dataGridView1.DataSource = ds.Tables[0];
                    dataGridView1.Focus();
                }

            }
            catch (Exception ex)
            {
                // The error is shown and the grid is left empty; the dialog stays open so the user
                // can cancel.
                MessageBox.Show("Error: " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// MultiSelect is off and whole rows are selected, so SelectedRows[0] is the single chosen
        /// row. Each cast needs the cell to hold exactly that type. A DBNull value, or a time
        /// string that DateTime.Parse cannot read, throws and is caught below, leaving DialogResult
        /// unset so the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                AircheckID = (int)dataGridView1.SelectedRows[0].Cells["aircheck_id"].Value;
                AccountName = (string)dataGridView1.SelectedRows[0].Cells["accountName"].Value;
                ParentName = (string)dataGridView1.SelectedRows[0].Cells["parentName"].Value;
                ClassName = (string)dataGridView1.SelectedRows[0].Cells["className"].Value;
                AccountID = (int)dataGridView1.SelectedRows[0].Cells["accountid"].Value;
                ParentID = (int)dataGridView1.SelectedRows[0].Cells["parentid"].Value;
                ClassID = (int)dataGridView1.SelectedRows[0].Cells["classid"].Value;
                StartTimeString = (string)dataGridView1.SelectedRows[0].Cells["selectedStartTimeStr"].Value;
                StartTime = DateTime.Parse(StartTimeString);
                EndTimeString = (string)dataGridView1.SelectedRows[0].Cells["selectedEndTimeStr"].Value;
                EndTime = DateTime.Parse(EndTimeString);
                Duration = (int)dataGridView1.SelectedRows[0].Cells["selectedDuration"].Value;
                StationID = (int)dataGridView1.SelectedRows[0].Cells["station_id"].Value;
                Station = (string)dataGridView1.SelectedRows[0].Cells["station"].Value;
                FieldRecorderAddress = (string)dataGridView1.SelectedRows[0].Cells["external_field_recorder_address"].Value;
                // Assigning DialogResult closes the modal dialog, and the caller then reads the
                // properties set above.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel, so a click closes the dialog
        /// either way.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Keeps the aircheck box and the OK button in step with the selection: with no selected
        /// row, such as after the grid is cleared, the box is emptied and OK is disabled.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows != null && dataGridView1.SelectedRows.Count > 0)
            {
                // The cast requires the aircheck_id column to hold an int.
                txtAircheckID.Text = ((int)dataGridView1.SelectedRows[0].Cells["aircheck_id"].Value).ToString();
                btnOK.Enabled = true;
            }
            else
            {
                txtAircheckID.Text = "";
                btnOK.Enabled = false;
            }
        }
        #endregion
    }
}
