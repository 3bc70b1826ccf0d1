/*
 * Holds the settings for one input on a dynamically built form: the WinForms control itself plus
 * its group, kind, required flag, database field name and numeric input limits.
 */
using System;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    public class OneControl
    {
        public string Name { get; set; }
        public string GroupName { get; set; }
        public eControlType ControlType { get; set; }
        public bool IsRequired { get; set; }
        public string DatabaseFieldName { get; set; }
        public int MaxInputLength { get; set; }
        public int MaxDigitsToLeftOfDecimal { get; set; }
        public int MaxDigitsToRightOfDecimal { get; set; }
        public Control Control { get; set; }

        public override string ToString()
        {
            // Builds a multi-line text dump of every setting except Control itself, with each
            // value on its own line after a "\n" separator.
            return String.Format("Name: {0} \n GroupName: {1} \n ControlType: {2} \n IsRequired: {3} \n DatabaseFieldName: {4} \n MaxInputLength: {5} \n MaxDigitsToLeftOfDecimel: {6} \n MaxDigitsToRightOfDecimal: {7}",
                Name, GroupName, ControlType, IsRequired, DatabaseFieldName, MaxInputLength, MaxDigitsToLeftOfDecimal, MaxDigitsToRightOfDecimal);
        }
    }
}
