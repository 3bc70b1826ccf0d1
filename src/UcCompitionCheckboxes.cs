/*
 * Shows a set of competitor check boxes under a master "Competitor Comparison" check box, built
 * from a list of names when first needed. The caller supplies names with SetCompetitionList or
 * AddtoCompetitionList before the master box is first checked. Checking it then creates one box
 * per name, lays the boxes out in columns of five, applies the stored brand exclusions and raises
 * InitSelectedCheckboxesEvent so the host can restore choices with SetSelectedCheckboxes.
 * Unchecking hides and clears the boxes, and checking again only shows them. A change to any child
 * box raises eCheckboxChanged, and GetSelectedCheckboxes reads back the checked, enabled names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    public partial class UcCompitionCheckboxes : UserControl
    {
        /// <summary>
        /// Raised from the master box's handler whenever no child boxes exist at check time; the
        /// args' First flag is left at its default there.
        /// </summary>
        public event EventHandler<InitSelectedCheckboxesEventArgs> InitSelectedCheckboxesEvent;

        public delegate void dCheckboxChanged(UcCompitionCheckboxes control);
        /// <summary>
        /// Raised with this control each time any child box's Checked state changes, including
        /// changes made by SetSelectedCheckboxes, DisableCheckboxes and unchecking the master box.
        /// </summary>
        public event dCheckboxChanged eCheckboxChanged;

        protected virtual void InitSelectedCheckboxes(InitSelectedCheckboxesEventArgs e)
        {
            EventHandler<InitSelectedCheckboxesEventArgs> handler = InitSelectedCheckboxesEvent;
            if (handler != null) handler(this, e);
        }

        public class InitSelectedCheckboxesEventArgs : EventArgs
        {
            public bool First { get; set; }
        }

        /// <summary>
        /// Read only when the master box is checked while no child boxes exist, so names added
        /// after the boxes are built never appear.
        /// </summary>
        private List<string> _competition = new List<string>();
        /// <summary>
        /// Child boxes in creation order; DrawCheckBoxes relies on this order for the layout.
        /// </summary>
        private readonly List<CheckBox> _competitors = new List<CheckBox>();
        /// <summary>
        /// Brand names last passed to DisableCheckboxes, kept so they can be applied when the boxes
        /// are first built.
        /// </summary>
        private List<string> _selectedBrands = new List<string>();

        public UcCompitionCheckboxes()
        {
            InitializeComponent();
        }
        public void SetCompetitionList(List<string> competition)
        {
            // The field now refers to the caller's list, so later AddtoCompetitionList calls add
            // to that same list.
            _competition = competition;
        }
        public void AddtoCompetitionList(string competitor)
        {
            _competition.Add(competitor);
        }

        public List<string> GetSelectedCheckboxes()
        {
            List<string> retVal = new List<string>();
            // A box disabled by DisableCheckboxes is skipped even if it is checked.
            foreach (CheckBox c in _competitors)
            {
                if (c.Checked && c.Enabled)
                    retVal.Add(c.Text);
            }
            return retVal;
        }
        public void SetSelectedCheckboxes(List<string> selected)
        {
            if (selected != null)
            {
                // Matching is exact, and boxes are only ever checked here; boxes not named keep
                // their state, and each newly checked box raises eCheckboxChanged.
                foreach (CheckBox c in _competitors)
                {
                    if (selected.Contains(c.Text))
                        c.Checked = true;
                }
            }
        }

        public void DisableCheckboxes(List<string> brandNames)
        {
            _selectedBrands = brandNames;
            // The names are stored even while the master box is off, because the boxes may not
            // exist yet; the handler applies the stored names once it builds them.
            if (chkCompetitor.Checked)
            {
                // Everything is re-enabled first, so a brand dropped from the new list becomes
                // usable again.
                foreach (CheckBox c in _competitors)
                {
                    c.Enabled = true;
                }
                foreach (var t in _competitors)
                {
                    foreach (string n in _selectedBrands)
                    {
                        // This is a substring match, so "Cola" also disables "Cola Zero". Blank
                        // names are skipped because every text contains the empty string.
                        if (n != "" && t.Text.Contains(n))
                        {
                            t.Checked = false;
                            t.Enabled = false;
                        }
                    }
                }
            }
        }
        public void CheckCompetitionCheckBox()
        {
            chkCompetitor.Checked = true;
        }

        private void ChkCompetitorCheckedChanged(object sender, EventArgs e)
        {
            if (chkCompetitor.Checked)
            {
                if (_competitors.Count > 0)
                {
                    foreach (var c in _competitors)
                    {
                        c.Visible = true;
                    }
                }
                else
                {
                    if (_competition.Count > 0)
                    {
                        foreach (var comp in _competition)
                        {
                            var newCb = new CheckBox { Text = comp };
                            newCb.CheckedChanged += newCb_CheckedChanged;
                            _competitors.Add(newCb);
                            Controls.Add(_competitors.Last());
                            _competitors.Last().Visible = false;
                        }
                        DrawCheckBoxes();
                    }
                    // Runs after building so the stored exclusions reach the new boxes; the event
                    // then lets the host check saved choices. If the name list was empty, no boxes
                    // exist, so this branch and the event recur on every check.
                    DisableCheckboxes(_selectedBrands);
                    InitSelectedCheckboxes(new InitSelectedCheckboxesEventArgs());
                }
            }
            else
            {
                if (_competitors.Count > 0)
                {
                    foreach (var checkBox in _competitors)
                    {
                        checkBox.Visible = false;
                        // Unchecking raises eCheckboxChanged for each box that was checked, so the
                        // host sees the cleared state.
                        checkBox.Checked = false;
                    }
                }
            }
        }

        void newCb_CheckedChanged(object sender, EventArgs e)
        {
            FireCheckboxChanged();
        }

        private void DrawCheckBoxes()
        {
            // Concat with 0 keeps Max from failing on an empty list; the widest box sets the
            // column spacing.
            int maxWidth = (from compo in _competitors select compo.Width).Concat(new[] { 0 }).Max();
            _competitors[0].Location = new Point(chkCompetitor.Location.X + 20, chkCompetitor.Location.Y + chkCompetitor.Height);
            _competitors[0].Visible = true;
            int currentRow = 1;
            int currentColumnX = _competitors[0].Location.X;
            for (int i = 1; i < _competitors.Count; i++)
            {
                // currentRow counts the boxes in the current column. After five, a new column
                // starts maxWidth+10 pixels to the right, back at the first box's height. With 12
                // boxes, indices 0–4, 5–9 and 10–11 form three columns.
                if (currentRow == 5)
                {
                    currentRow = 1;
                    currentColumnX = currentColumnX + maxWidth + 10;
                    _competitors[i].Location = new Point(currentColumnX, _competitors[0].Location.Y);
                }
                else
                {
                    _competitors[i].Location = new Point(currentColumnX, _competitors[i - 1].Location.Y + _competitors[i - 1].Height);
                    currentRow++;
                }
                _competitors[i].Visible = true;
            }
        }

        private void FireCheckboxChanged()
        {
            if (eCheckboxChanged != null)
            {
                eCheckboxChanged(this);
            }
        }
    }
}
