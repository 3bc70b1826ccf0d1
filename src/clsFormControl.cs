/*
 * Describes one data-entry control on a form: its name and parent container, its type, its
 * original and edited value, whether it is required or flagged for manager review, the database
 * field it maps to, whether it was saved and which form number it belongs to.
 */
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    public class clsFormControl
    {
        public string Name { get; set; }
        public string ParentName { get; set; }
        public eControlType CType { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public bool Required { get; set; }
        public bool NeedsManagerReview { get; set; }
        public Control Ctl { get; set; }
        public string DatabaseFieldName { get; private set; }
        public bool Saved { get; private set; }
        public int FormNumber { get; private set; }

        public clsFormControl(Form thisForm, string name, string parentName, eControlType ctype, Control control, string oldValue, bool required, string databaseFieldName, bool saved, int formNumber)
        {
            Name = name;
            ParentName = parentName;
            CType = ctype;
            OldValue = oldValue;
            // NewValue starts equal to OldValue and NeedsManagerReview starts false, so the two
            // values differ only after NewValue is assigned.
            NewValue = oldValue;
            Required = required;
            NeedsManagerReview = false;
            Ctl = control;
            DatabaseFieldName = databaseFieldName;
            Saved = saved;
            FormNumber = formNumber;
        }

        public clsFormControl(Form thisForm, string name, string parentName, eControlType ctype, string oldValue, bool required, string databaseFieldName, bool saved, int formNumber)
        {
            Name = name;
            ParentName = parentName;
            CType = ctype;
            OldValue = oldValue;
            NewValue = oldValue;
            Required = required;
            NeedsManagerReview = false;
            // Finds the control by key, so parentName must name a direct child of thisForm and
            // name must name a child of that container. A missing parent makes this lookup throw,
            // and a missing child leaves Ctl null.
            Ctl = thisForm.Controls[parentName].Controls[name];
            DatabaseFieldName = databaseFieldName;
            Saved = saved;
            FormNumber = formNumber;
        }

        public override string ToString()
        {
            return $"Name: {Name} \nParentName: {ParentName} \nCType: {CType} \nOldValue: {OldValue} \nNewValue: {NewValue} \nRequired: {Required} \nNeedsManagerReview: {NeedsManagerReview} \nCtl: {Ctl} \nDatabaseFieldName: {DatabaseFieldName}";
        }
    }
}
