/*
 * Provides an equality comparer that decides whether two product detail panels hold the same
 * entries, and a WinForms control for moving tags between an available list and a selected list.
 * The comparer reads control texts pair by pair: Brand fields are checked first and can settle the
 * result alone, then combobox texts are compared. The tag control keeps a master list of every tag
 * in _tags and derives the available list from it through a timer-delayed filter. Right-clicking
 * an available tag stores it in _currentTag, which the context menu handlers then use to delete,
 * rename or move it, and each change is reported to the host through events. New and renamed names
 * are checked for uniqueness by asking the host through eDoesNewNameExist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Security.Policy;
using System.Runtime.CompilerServices;
using JR.Utils.GUI.Forms;


namespace CreativeAttributesDiscovery
{
    /// <summary>
    /// Reads the displayed text of controls at equal positions in the two panels, so both panels
    /// are expected to list their controls in the same order.
    /// </summary>
    public class UcProductDetailsComparer : IEqualityComparer<UcProductDetails>
    {
        /// <summary>
        /// Runs two passes over index-aligned pairs, each stopping at the shorter list. The first
        /// pass looks only at pairs where both sides are Brand fields and can return early;
        /// otherwise the second pass compares the remaining combobox texts. Example: [Brand "A",
        /// combo "X"] against [Brand "A", combo "X"] gets through the first pass without returning,
        /// because the combo is not blank, and the second pass finds "X" equal to "X", so it
        /// returns true; with "Y" on one side it returns false.
        /// </summary>
        public bool Equals(UcProductDetails pDetail1, UcProductDetails pDetail2)
        {
            int idx1 = 0, idx2 = 0;
            // brandsEquatesAndPresentInAll becomes true on the first equal Brand pair and is not
            // reset later in the loop.
            bool brandsEquatesAndPresentInAll = false, isOtherControlsAreEmpty = false;

            for (; idx1 < pDetail1.GetControls().Count && idx2 < pDetail2.GetControls().Count; idx1++, idx2++)
            {
                if (pDetail1.GetControls()[idx1].DatabaseFieldName.Equals("Brand") && pDetail2.GetControls()[idx2].DatabaseFieldName.Equals("Brand"))
                {
                    if (pDetail1.GetControls()[idx1].Control.Text.Equals(pDetail2.GetControls()[idx2].Control.Text))
                    {
                        brandsEquatesAndPresentInAll = true;
                    }

                    // Works out whether every non-Brand control of the first panel is blank; if
                    // that panel has no non-Brand controls, the loop body never runs and the flag
                    // keeps its previous value.
                    foreach (bool isEmpty in pDetail1.GetControls().Where(oneControl => !oneControl.DatabaseFieldName.Equals("Brand")).Select(oneControl => string.IsNullOrWhiteSpace(oneControl.Control.Text)))
                    {
                        if (isEmpty == true)      // only when the all the other controls are empty then only check for the brands
                        {
                            isOtherControlsAreEmpty = true;
                        }
                        else
                        {
                            isOtherControlsAreEmpty = false;
                            break;
                        }
                    }
                    
                    // The second panel must also be blank apart from its Brand, so matching brands
                    // end the comparison only when neither panel has anything else filled in.
                    if (isOtherControlsAreEmpty == true)
                    {
                        if (pDetail2.GetControls().Where(oneControl => !oneControl.DatabaseFieldName.Equals("Brand")).Select(oneControl => string.IsNullOrWhiteSpace(oneControl.Control.Text)).Any(nullOrWhite => nullOrWhite == false))
                        {
                            isOtherControlsAreEmpty = false;
                        }
                    }

                    if (brandsEquatesAndPresentInAll && isOtherControlsAreEmpty)
                    {
                        return true;
                    }
                    if (!brandsEquatesAndPresentInAll)
                    {
                        // Return false when the Brands found are different (in the same hierarchial order)
                        return false;
                    }
                }
            }

            // Second pass: positions start again at zero, and a single differing pair ends the
            // loop with false; when no pair differs, including when either panel has no controls,
            // the result stays true.
            idx1 = 0; idx2 = 0;
            bool isMatching = true;

            while (idx1 < pDetail1.GetControls().Count && idx2 < pDetail2.GetControls().Count)
            {

                if (pDetail1.GetControls()[idx1].DatabaseFieldName.Equals("Brand") && pDetail2.GetControls()[idx2].DatabaseFieldName.Equals("Brand"))
                {
                    idx1++; idx2++;         // if both are brands, both can be skipped as they are already compared/ checked
                    continue;            
                }


                bool isControl1Combo = pDetail1.GetControls()[idx1].ControlType == eControlType.Combobox;
                bool isControl2Combo = pDetail2.GetControls()[idx2].ControlType == eControlType.Combobox;

                if (isControl1Combo == false || isControl2Combo == false)
                {
                    idx1++; idx2++;     // if either one is not combobox type then it should be considered as empty. So, both the control can be skipped for comparison
                    continue;
                }
                

                Control control1 = pDetail1.GetControls()[idx1].Control;
                Control control2 = pDetail2.GetControls()[idx2].Control;


                bool isControl1Disabled = control1.Enabled == false;
                bool isControl2Disabled = control2.Enabled == false;

                if (isControl1Disabled && isControl2Disabled)     // both are disabled then it should be considered as empty. So, both the control can be skipped for comparison
                {
                    idx1++; idx2++;
                    continue;
                }


                // A pair where only one side is disabled falls through to here and is compared by
                // its text.
                if (control1 != null && control2 != null)
                {
                    if (string.IsNullOrWhiteSpace(control1.Text) && string.IsNullOrWhiteSpace(control2.Text))       // both texts are empty so both are equal (empty). So, both the control can be skipped for comparison
                    {
                        idx1++; idx2++;
                        continue;
                    }

                    // The placeholder text is skipped only when both sides show it; if only one
                    // does, it is compared like any other text and makes the panels differ.
                    if (control1.Text == "No Model Specified" && control2.Text == "No Model Specified")
                    {
                        idx1++; idx2++;
                        continue;
                    }

                    // The comparison is ordinal and case-sensitive, so "Red" and "red" do not
                    // match.
                    if (control1.Text.Equals(control2.Text))
                    {
                        isMatching = true;
                    }
                    else if (!control1.Text.Equals(control2.Text))
                    {
                        isMatching = false;
                        break;
                    }
                }
                idx1++; idx2++;
            }
            return isMatching;
        }
        /// <summary>
        /// Hashes the brand text, which entries that Equals calls equal always share.
        /// </summary>
        public int GetHashCode(UcProductDetails productDetail)
        {
            // Uses the first Brand control found; with no Brand control, or a null text, the hash
            // is 0.
            return productDetail.GetControls().Where(oneControl => oneControl.DatabaseFieldName.Equals("Brand")).Select(oneControl => oneControl.Control.Text).FirstOrDefault()?.GetHashCode() ?? 0;
        }
    }



    /// <summary>
    /// Tags move between lbAvailable and lbSelected, and every change to the tag set itself is
    /// reported to the host through the events below.
    /// </summary>
    public class ucTags2 : UserControl
    {
        /// <summary>
        /// The host answers whether a name is taken; it receives the name trimmed and upper-cased
        /// by GetName.
        /// </summary>
        public delegate bool dDoesNewNameExist(string newName);
        public event dDoesNewNameExist eDoesNewNameExist;

        public delegate void dAddedTag(string tagName);
        public event dAddedTag eAddedTag;

        public delegate void dRemovedTag(string tagName);
        public event dRemovedTag eRemovedTag;

        public delegate void dRenamedTag(string oldName, string newName);
        public event dRenamedTag eRenamedTag;

        public delegate void dMoveToMandatory(string tagName);
        public event dMoveToMandatory eMoveToMandatory;

        public delegate void dMoveToOptional(string tagName);
        public event dMoveToOptional eMoveToOptional;

        /// <summary>
        /// Read only in the Load handler, so it must be set before the control is loaded.
        /// </summary>
        public bool ShowAddButton { get; set; }

        /// <summary>
        /// Used only by the right-click handler to decide which context menu items are offered.
        /// </summary>
        public eTagType TagType { get; set; }

        public delegate void dSelectedChanged(int numSelected);
        public event dSelectedChanged eSelectedChanged;

        /// <summary>
        /// Managers get the context menu on any available tag; other roles get it only on tags
        /// created here while TagType is New.
        /// </summary>
        public eUserRole UserRole { get; set; }

        /// <summary>
        /// Every tag known to the control, selected or not, in the order added; FilterListbox
        /// rebuilds lbAvailable from it, so a tag missing here drops out of the available list at
        /// the next filter.
        /// </summary>
        List<string> _tags;

        public int NumSelectedTags { get { return lbSelected.Items.Count; } }

        /// <summary>
        /// Builds a new list on each call, so changing the result does not change the list box.
        /// </summary>
        public List<string> SelectedTags {
            get
            {
                List<string> retval = new List<string>();
                foreach (string v in lbSelected.Items)
                {
                    retval.Add(v);
                }
                return retval; 
            } 
        }


        public ucTags2()
        {
            InitializeComponent();
            _tags = new List<string>();
            _tagNamesJustCreated = new HashSet<string>();
        }

        private void ucTags2_Load(object sender, EventArgs e)
        {
            btnAddTag.Visible = ShowAddButton;

            EnableButtons();
            timer1.Enabled = false;
        }

        /// <summary>
        /// Trims the name, places it in the selected or available list and records it in _tags; it
        /// always reports success with an empty errorMessage and does not raise eAddedTag.
        /// </summary>
        public bool AddTag(string newName, eTagType tagType, bool selected, string toolTipString, out string errorMessage)
        {
            errorMessage = "";
            string tagName = newName.Trim();

            ListBox lb;
            if (selected)
            {
                lb = lbSelected;
            }
            else
            {
                lb = lbAvailable;
            }

            lb.Items.Add(tagName);

            _tags.Add(tagName);

            return true;
        }

        /// <summary>
        /// Reachable only while an available item is selected, because EnableButtons disables the
        /// button otherwise; the moved item stays in _tags.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            string s = (string)lbAvailable.SelectedItem;
            lbSelected.Items.Add(s);
            lbAvailable.Items.Remove(s);

            FireSelectedChanged(lbSelected.Items.Count);
        }

        private void btnDeselect_Click(object sender, EventArgs e)
        {
            string s = (string)lbSelected.SelectedItem;
            
            // A deselected tag returns to the available list only if it passes the current filter
            // as a case-insensitive substring; otherwise it stays only in _tags and reappears once
            // the filter matches it again.
            if (string.IsNullOrWhiteSpace(tbFilterAvailable.Text) || s.ToUpper().Contains(tbFilterAvailable.Text.Trim().ToUpper()))
            {
                lbAvailable.Items.Add(s);
            }
            lbSelected.Items.Remove(s);

            FireSelectedChanged(lbSelected.Items.Count);
        }

        private void lbAvailable_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableButtons();
        }

        private void lbSelected_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableButtons();
        }

        /// <summary>
        /// Called on every selection change and on Load, so the arrow buttons are usable only when
        /// their source list has a selected item, which the click handlers rely on.
        /// </summary>
        private void EnableButtons()
        {
            btnSelect.Enabled = (lbAvailable.SelectedItem != null);
            btnDeselect.Enabled = (lbSelected.SelectedItem != null);
        }

        /// <summary>
        /// The timer is one-shot: it switches itself off so the filter runs once per pause in
        /// typing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            FilterListbox();
        }

        /// <summary>
        /// Rebuilds lbAvailable from _tags each time rather than narrowing its current contents.
        /// Example: _tags {"Red", "Bread", "Blue"} with filter "re" becomes "RE" and keeps Red and
        /// Bread; if Bread is selected, the final loop leaves only Red.
        /// </summary>
        private void FilterListbox()
        {
            // BeginUpdate and EndUpdate hold off redrawing while the list is cleared and refilled.
            lbAvailable.BeginUpdate();
            lbAvailable.Items.Clear();

            if (string.IsNullOrWhiteSpace(tbFilterAvailable.Text))
            {
                lbAvailable.Items.AddRange(_tags.ToArray());
            }
            else
            {
                string filter = tbFilterAvailable.Text.Trim().ToUpper();
                foreach (string s in _tags)
                {
                    if (s.ToUpper().Contains(filter))
                    {
                        lbAvailable.Items.Add(s);
                    }
                }
            }

            // Don't include anything that is selected
            foreach (string s in lbSelected.Items)
            {
                if (lbAvailable.FindStringExact(s) != ListBox.NoMatches)
                {
                    lbAvailable.Items.Remove(s);
                }
            }

            lbAvailable.EndUpdate();
        }

        /// <summary>
        /// Turning the timer off and on restarts its 1000 ms countdown, so the filter runs one
        /// second after the last keystroke.
        /// </summary>
        private void tbFilterAvailable_TextChanged(object sender, EventArgs e)
        {
            timer1.Enabled = false;     // throbbing
            timer1.Enabled = true;      // throbbing
        }

        private void btnStopFilterAvailable_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, so the full list comes back through the same
            // timer path.
            tbFilterAvailable.Text = "";
        }


        /// <summary>
        /// Upper-cased names of tags added or renamed in this control, used to let non-managers
        /// right-click their own new tags.
        /// </summary>
        private HashSet<string> _tagNamesJustCreated;
        /// <summary>
        /// The tag last right-clicked; every context menu handler reads it, and delete and move set
        /// it back to null.
        /// </summary>
        private string _currentTag;

        private void lbAvailable_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // IndexFromPoint gives NoMatches when the click lands on empty space, and then no
                // menu opens.
                int idx = lbAvailable.IndexFromPoint(e.Location);
                if (idx == ListBox.NoMatches)
                {
                    return;
                }
                _currentTag = lbAvailable.Items[idx] as string;

                bool isNewTag = _tagNamesJustCreated.Contains(_currentTag.ToUpper());

                // if admin or in the category tab and clicked on "newly created" tags, then only, "right-click" should be allowed 
                if ((UserRole == eUserRole.roleManager) || (TagType == eTagType.New && isNewTag))
                {
                    msTag.Show(lbAvailable, e.Location);        // Open context strip at mouse position

                    // Managers lose only the move item for the tab they are already on; other
                    // roles have both move items hidden, leaving Delete and Rename.
                    if (UserRole == eUserRole.roleManager)
                    {
                        if (TagType == eTagType.Mandatory)
                        {
                            miMandatory.Visible = false;
                        }
                        if (TagType == eTagType.Optional)
                        {
                            miOptional.Visible = false;
                        }
                    }
                    else
                    {
                        miMandatory.Visible = false;
                        miOptional.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// A created tag goes straight into the selected list; the host hears about it through
        /// eAddedTag before the list changes, and eSelectedChanged follows.
        /// </summary>
        private void btnAddTag_Click(object sender, EventArgs e)
        {
            string tagName = null;
            if (GetName(null, ref tagName))
            {
                _tagNamesJustCreated.Add(tagName.ToUpper());
                _tags.Add(tagName);
                FireAddedTag(tagName);
                lbSelected.Items.Add(tagName);
                
                FireSelectedChanged(lbSelected.Items.Count);
            }
        }

        /// <summary>
        /// Returns true only when the dialog is confirmed with a non-blank name that differs from
        /// oldName and the host does not report it as existing; then newName holds the trimmed
        /// name. The difference test is ordinal on the untrimmed text, so renaming "red" to "Red"
        /// passes it. On false the caller ignores newName, which may still hold the dialog text.
        /// </summary>
        private bool GetName(string oldName, ref string newName)
        {
            bool retval = false;
            newName = null;
            EnterTagName dlg = null;
            if (oldName == null)
            {
                dlg = new EnterTagName();
            }
            else
            {
                dlg = new EnterTagName(oldName);
            }

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                newName = dlg._newName;
                if (! string.IsNullOrWhiteSpace(newName))
                {
                    if (oldName != newName)
                    {
                        if (FireDoesNewNameExist(newName.Trim().ToUpper()))
                        {
                            // A taken name shows a message and leaves the result false, so the
                            // caller makes no change.
                            JR.Utils.GUI.Forms.FlexibleMessageBox.Show(this, string.Format("Name \"{0}\" already exists!", newName));
                        }
                        else
                        {
                            newName = newName.Trim();
                            retval = true;
                        }
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// With no subscriber every name counts as free; with several, the delegate call yields the
        /// last handler's answer.
        /// </summary>
        private bool FireDoesNewNameExist(string newName)
        {
            bool retval = false;
            if (eDoesNewNameExist != null)
            {
                retval = eDoesNewNameExist(newName);
            }
            return retval;
        }

        /// <summary>
        /// Each Fire helper checks for subscribers first, so raising an event no one listens to
        /// does nothing.
        /// </summary>
        private void FireAddedTag(string tagName)
        {
            if (eAddedTag != null)
            {
                eAddedTag(tagName);
            }
        }

        private void FireRemovedTag(string tagName)
        {
            if (eRemovedTag != null)
            {
                eRemovedTag(tagName);
            }
        }

        private void FireRenamedTag(string oldName, string newName)
        {
            if (eRenamedTag != null)
            {
                eRenamedTag(oldName, newName);
            }
        }

        private void FireMoveToMandatory(string tagName)
        {
            if (eMoveToMandatory != null)
            {
                eMoveToMandatory(tagName);
            }
        }

        private void FireMoveToOptional(string tagName)
        {
            if (eMoveToOptional != null)
            {
                eMoveToOptional(tagName);
            }
        }

        private void FireSelectedChanged(int numSelected)
        {
            if (eSelectedChanged != null)
            {
                eSelectedChanged(numSelected);
            }
        }

        /// <summary>
        /// The host is told before the local removal; the tag is then dropped from _tags, the
        /// just-created set and whichever list holds it.
        /// </summary>
        private void miTagDelete_Click(object sender, EventArgs e)
        {
            if (JR.Utils.GUI.Forms.FlexibleMessageBox.Show(
                this,
                string.Format("Are you sure you want to delete tag \"{0}\"?", _currentTag),
                "Confirm Deletion",
                MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                FireRemovedTag(_currentTag);

                if (_tagNamesJustCreated.Contains(_currentTag.ToUpper()))
                {
                    _tagNamesJustCreated.Remove(_currentTag.ToUpper());
                }
                if (_tags.Contains(_currentTag))
                {
                    _tags.Remove(_currentTag);
                }

                if (lbSelected.FindStringExact(_currentTag) != ListBox.NoMatches)
                {
                    lbSelected.Items.Remove(_currentTag);
                }
                if (lbAvailable.FindStringExact(_currentTag) != ListBox.NoMatches)
                {
                    lbAvailable.Items.Remove(_currentTag);
                }

                _currentTag = null;
            }
        }

        /// <summary>
        /// Swaps the old name for the new one in _tags and the just-created set, so any renamed tag
        /// can afterwards be right-clicked by non-managers on the New tab, then tells the host
        /// through eRenamedTag.
        /// </summary>
        private void miRename_Click(object sender, EventArgs e)
        {
            string tagName = null;
            if (GetName(_currentTag, ref tagName))
            {
                _tagNamesJustCreated.Add(tagName.ToUpper());

                if (_tagNamesJustCreated.Contains(_currentTag.ToUpper()))
                {
                    _tagNamesJustCreated.Remove(_currentTag.ToUpper());
                }
                
                _tags.Add(tagName);
                if (_tags.Contains(_currentTag))
                {
                    _tags.Remove(_currentTag);
                }

                FireRenamedTag(_currentTag, tagName);

                lbAvailable.Items.Add(tagName);
                if (lbAvailable.FindStringExact(_currentTag) != ListBox.NoMatches)
                {
                    lbAvailable.Items.Remove(_currentTag);
                }
                if (lbSelected.FindStringExact(_currentTag) != ListBox.NoMatches)
                {
                    lbSelected.Items.Add(tagName);
                    lbSelected.Items.Remove(_currentTag);
                }

                // Keeps _currentTag pointing at the renamed entry so a further menu action on it
                // uses the new name.
                _currentTag = tagName;
            }
        }

        /// <summary>
        /// After the host is asked to move the tag, it is removed from every local collection and
        /// both lists, so this control stops offering it.
        /// </summary>
        private void miMandatory_Click(object sender, EventArgs e)
        {
            FireMoveToMandatory(_currentTag);

            if (_tagNamesJustCreated.Contains(_currentTag.ToUpper()))
            {
                _tagNamesJustCreated.Remove(_currentTag.ToUpper());
            }
            if (_tags.Contains(_currentTag))
            {
                _tags.Remove(_currentTag);
            }

            if (lbAvailable.FindStringExact(_currentTag) != ListBox.NoMatches)
            {
                lbAvailable.Items.Remove(_currentTag);
            }
            if (lbSelected.FindStringExact(_currentTag) != ListBox.NoMatches)
            {
                lbSelected.Items.Remove(_currentTag);
            }

            _currentTag = null;
        }

        /// <summary>
        /// Same steps as miMandatory_Click, but raising eMoveToOptional.
        /// </summary>
        private void miOptional_Click(object sender, EventArgs e)
        {
            FireMoveToOptional(_currentTag);

            if (_tagNamesJustCreated.Contains(_currentTag.ToUpper()))
            {
                _tagNamesJustCreated.Remove(_currentTag.ToUpper());
            }
            if (_tags.Contains(_currentTag))
            {
                _tags.Remove(_currentTag);
            }

            if (lbAvailable.FindStringExact(_currentTag) != ListBox.NoMatches)
            {
                lbAvailable.Items.Remove(_currentTag);
            }
            if (lbSelected.FindStringExact(_currentTag) != ListBox.NoMatches)
            {
                lbSelected.Items.Remove(_currentTag);
            }

            _currentTag = null;
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns timer1 and msTag, which InitializeComponent creates with it, so
            // disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbAvailable = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbSelected = new System.Windows.Forms.ListBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnDeselect = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tbFilterAvailable = new System.Windows.Forms.TextBox();
            this.btnStopFilterAvailable = new System.Windows.Forms.Button();
            this.btnAddTag = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.msTag = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miTagDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.miMandatory = new System.Windows.Forms.ToolStripMenuItem();
            this.miOptional = new System.Windows.Forms.ToolStripMenuItem();
            this.miRename = new System.Windows.Forms.ToolStripMenuItem();
            this.msTag.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAvailable
            // 
            this.lbAvailable.FormattingEnabled = true;
            this.lbAvailable.Location = new System.Drawing.Point(8, 74);
            this.lbAvailable.Name = "lbAvailable";
            this.lbAvailable.Size = new System.Drawing.Size(148, 251);
            this.lbAvailable.Sorted = true;
            this.lbAvailable.TabIndex = 0;
            this.lbAvailable.SelectedIndexChanged += new System.EventHandler(this.lbAvailable_SelectedIndexChanged);
            this.lbAvailable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbAvailable_MouseDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Available";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(213, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Selected";
            // 
            // lbSelected
            // 
            this.lbSelected.FormattingEnabled = true;
            this.lbSelected.Location = new System.Drawing.Point(216, 74);
            this.lbSelected.Name = "lbSelected";
            this.lbSelected.Size = new System.Drawing.Size(148, 251);
            this.lbSelected.Sorted = true;
            this.lbSelected.TabIndex = 2;
            this.lbSelected.SelectedIndexChanged += new System.EventHandler(this.lbSelected_SelectedIndexChanged);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(162, 138);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(47, 32);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = ">>";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDeselect
            // 
            this.btnDeselect.Location = new System.Drawing.Point(162, 204);
            this.btnDeselect.Name = "btnDeselect";
            this.btnDeselect.Size = new System.Drawing.Size(47, 32);
            this.btnDeselect.TabIndex = 5;
            this.btnDeselect.Text = "<<";
            this.btnDeselect.UseVisualStyleBackColor = true;
            this.btnDeselect.Click += new System.EventHandler(this.btnDeselect_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Filter";
            // 
            // tbFilterAvailable
            // 
            this.tbFilterAvailable.Location = new System.Drawing.Point(8, 42);
            this.tbFilterAvailable.Name = "tbFilterAvailable";
            this.tbFilterAvailable.Size = new System.Drawing.Size(116, 20);
            this.tbFilterAvailable.TabIndex = 7;
            this.tbFilterAvailable.TextChanged += new System.EventHandler(this.tbFilterAvailable_TextChanged);
            // 
            // btnStopFilterAvailable
            // 
            this.btnStopFilterAvailable.Location = new System.Drawing.Point(128, 42);
            this.btnStopFilterAvailable.Name = "btnStopFilterAvailable";
            this.btnStopFilterAvailable.Size = new System.Drawing.Size(28, 20);
            this.btnStopFilterAvailable.TabIndex = 8;
            this.btnStopFilterAvailable.Text = "X";
            this.btnStopFilterAvailable.UseVisualStyleBackColor = true;
            this.btnStopFilterAvailable.Click += new System.EventHandler(this.btnStopFilterAvailable_Click);
            // 
            // btnAddTag
            // 
            this.btnAddTag.Location = new System.Drawing.Point(297, 39);
            this.btnAddTag.Name = "btnAddTag";
            this.btnAddTag.Size = new System.Drawing.Size(67, 25);
            this.btnAddTag.TabIndex = 9;
            this.btnAddTag.Text = "Add Tag";
            this.btnAddTag.UseVisualStyleBackColor = true;
            this.btnAddTag.Click += new System.EventHandler(this.btnAddTag_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // msTag
            // 
            this.msTag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miTagDelete,
            this.miMandatory,
            this.miOptional,
            this.miRename});
            this.msTag.Name = "msButton";
            this.msTag.Size = new System.Drawing.Size(180, 114);
            // 
            // miTagDelete
            // 
            this.miTagDelete.Name = "miTagDelete";
            this.miTagDelete.Size = new System.Drawing.Size(179, 22);
            this.miTagDelete.Text = "Delete";
            this.miTagDelete.Click += new System.EventHandler(this.miTagDelete_Click);
            // 
            // miMandatory
            // 
            this.miMandatory.Name = "miMandatory";
            this.miMandatory.Size = new System.Drawing.Size(179, 22);
            this.miMandatory.Text = "Move to Mandatory";
            this.miMandatory.Click += new System.EventHandler(this.miMandatory_Click);
            // 
            // miOptional
            // 
            this.miOptional.Name = "miOptional";
            this.miOptional.Size = new System.Drawing.Size(179, 22);
            this.miOptional.Text = "Move to Optional";
            this.miOptional.Click += new System.EventHandler(this.miOptional_Click);
            // 
            // miRename
            // 
            this.miRename.Name = "miRename";
            this.miRename.Size = new System.Drawing.Size(179, 22);
            this.miRename.Text = "Rename";
            this.miRename.Click += new System.EventHandler(this.miRename_Click);
            // 
            // ucTags2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAddTag);
            this.Controls.Add(this.btnStopFilterAvailable);
            this.Controls.Add(this.tbFilterAvailable);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnDeselect);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbSelected);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbAvailable);
            this.Name = "ucTags2";
            this.Size = new System.Drawing.Size(373, 333);
            this.Load += new System.EventHandler(this.ucTags2_Load);
            this.msTag.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Child controls assigned in InitializeComponent; the labels only show fixed captions.
        /// </summary>
        private System.Windows.Forms.ListBox lbAvailable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lbSelected;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnDeselect;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbFilterAvailable;
        private System.Windows.Forms.Button btnStopFilterAvailable;
        private System.Windows.Forms.Button btnAddTag;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip msTag;
        private System.Windows.Forms.ToolStripMenuItem miTagDelete;
        private System.Windows.Forms.ToolStripMenuItem miMandatory;
        private System.Windows.Forms.ToolStripMenuItem miOptional;
        private System.Windows.Forms.ToolStripMenuItem miRename;
    }
}
