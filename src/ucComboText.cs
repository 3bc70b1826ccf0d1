/*
 * A drop-down list of fixed choices plus "Other"; picking "Other" shows a text box for a free
 * entry. LoadSelections fills the list and SelectString preselects a value. Every change to the
 * list or the text box goes through CalculateSelectionMade, which recomputes SelectionMade,
 * ExistingChoiceSelected and SelectedText and raises eSelectionMade whenever the result is a
 * usable selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    public partial class ucComboText : UserControl
    {
        public delegate void dSelectionMade(bool existingChoiceSelected, string selectedText);
        /// <summary>
        /// Raised on each recomputation that yields a selection, including every keystroke in the
        /// Other text box while its text is not blank.
        /// </summary>
        public event dSelectionMade eSelectionMade; 

        private bool    _selectionMade;
        public bool SelectionMade { get { return _selectionMade; } }
        private bool    _existingChoiceSelected;
        public bool ExistingChoiceSelected { get { return _existingChoiceSelected; } }
        private string  _selectedText;
        public string SelectedText { get { return _selectedText; } }
        
        public ucComboText()
        {
            InitializeComponent();
        }

        public bool LoadSelections(List<string> lStrings)
        {
            bool rc = false;
            comboBox1.Items.Clear();
            if (lStrings != null)
            {
                // "Other" is added to the caller's list itself when it is absent.
                if (!lStrings.Contains("Other"))
                {
                    lStrings.Add("Other");
                }
                comboBox1.Items.AddRange(lStrings.ToArray());
                rc = true;
            }
            // The text box stays hidden until "Other" is chosen. With a null list the combo is
            // empty and the properties reset to no selection.
            textBox1.Visible = false;
            CalculateSelectionMade();
            return rc;
        }

        public bool SelectString(string selection)
        {
            bool rc = false;
            if (comboBox1.Items.Count > 0)
            {
                // On an empty list the call does nothing.
                if (comboBox1.Items.Contains(selection))
                {
                    comboBox1.SelectedItem = selection;
                    return rc;
                }
                else
                {
                    // The order matters: selecting "Other" clears the text box in
                    // comboBox1_SelectedIndexChanged, so the text is set afterwards, and setting
                    // it triggers a recomputation with the given value.
                    comboBox1.SelectedItem = "Other";
                    textBox1.Text = selection;
                }
            }
            return rc;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selection = comboBox1.Text;
            textBox1.Visible = selection == "Other";

            if (textBox1.Visible)
            {
                // Each switch to "Other" starts with a blank entry, so earlier text is discarded.
                textBox1.Clear();
                textBox1.Focus();
            }

            CalculateSelectionMade();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            CalculateSelectionMade();
        }

        private void CalculateSelectionMade()
        {
            string option = comboBox1.Text;
            // With the DropDownList style, the text is empty only when nothing is chosen.
            if (option == "")
            {
                _selectionMade = false;
                _existingChoiceSelected = false;
                _selectedText = "";
            }
            else if (option == "Other")
            {
                // A whitespace-only entry is not a selection; "  foo " is reported as "foo".
                _selectionMade = !string.IsNullOrWhiteSpace(textBox1.Text);
                _existingChoiceSelected = false;
                _selectedText = textBox1.Text.Trim();
            }
            else // Existing choice picked
            {
                _selectionMade = true;
                _existingChoiceSelected = true;
                _selectedText = option;
            }
            if (_selectionMade)
            {
                FireSelectionMadeEvent(_existingChoiceSelected, _selectedText);
            }
        }

        private void FireSelectionMadeEvent(bool existingChoiceSelected, string selectedText)
        {
            if (eSelectionMade != null)
            {
                eSelectionMade(existingChoiceSelected, selectedText);
            }
        }

        
    }
}
