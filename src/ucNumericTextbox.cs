/*
 * A TextBox for decimal entry, with separate digit limits before and after the point. OnKeyPress
 * filters each typed character against MaxDigitsLeftOfDecimal and MaxDigitsRightOfDecimal.
 * OnGotFocus selects everything so typing replaces the value, and OnLostFocus rewrites the text or
 * falls back to DefaultText.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Globalization;

namespace CreativeAttributesDiscovery
{
    public partial class ucNumericTextbox : TextBox
    {
        private string _defaultText;
        
        /// <summary>
        /// The DefaultValue attribute only informs the designer; the field itself starts with no
        /// value.
        /// </summary>
        [Description("The default value of the TextBox")]
        [TypeConverter(typeof (StringConverter))]
        [DefaultValue("0")]
        public string DefaultText
        {
            get { return _defaultText; }
            set { _defaultText = value; }
        }

        private int _maxDigitsLeftOfDecimal;
        /// <summary>
        /// Both limits start at 0, so until they are set no typed digit is accepted except over a
        /// numeric selection.
        /// </summary>
        public int MaxDigitsLeftOfDecimal
        {
            get { return _maxDigitsLeftOfDecimal; }
            set { _maxDigitsLeftOfDecimal = value; }
        }

        private int _maxDigitsRightOfDecimal;
        public int MaxDigitsRightOfDecimal
        {
            get { return _maxDigitsRightOfDecimal; }
            set { _maxDigitsRightOfDecimal = value; }
        }

        public ucNumericTextbox()
        {
            InitializeComponent();

            // This runs before any designer-set DefaultText, so the initial text comes from the
            // field's starting value.
            Text = _defaultText;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            SelectAll();
        }

        /// <summary>
        /// Empty or unparsable text reverts to DefaultText. Valid text is read and rewritten in the
        /// invariant culture, with "." as its decimal point, so "007.50" becomes "7.50".
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            decimal decimalValue;
            // NumberStyles.Number also accepts a sign, surrounding spaces and thousands
            // separators, so "1,234.5" is rewritten as "1234.5".
            bool result = Decimal.TryParse(Text, NumberStyles.Number, CultureInfo.InvariantCulture, out decimalValue);
            if ((Text.Length == 0) || !result)
            {
                Text = _defaultText;
                return;
            }
            else
                Text = decimalValue.ToString(CultureInfo.InvariantCulture);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            bool accept = false;
            string key = e.KeyChar.ToString();

            Boolean containsDecimal = Text.Contains(".");
            // A digit typed left of the point counts against the left-hand limit.
            Boolean caretRightOfDecimal = containsDecimal && SelectionStart > Text.IndexOf('.');
            int digitsLeftOfDecimal = 0;
            int digitsRightOfDecimal = 0;
            if (Text.Length > 0)
            {
                // The integer part comes first and the fraction second; for example, "123.4"
                // counts 3 and 1.
                string[] digits = Text.Split('.');
                if (digits.Length > 0)
                    digitsLeftOfDecimal = digits[0].Length;
                if (digits.Length > 1)
                    digitsRightOfDecimal = digits[1].Length;
            }

            if (Char.IsDigit(e.KeyChar))
            {
                double value;
                // Typing over a selection that parses as a number is always allowed, since it
                // replaces characters rather than adding one.
                if (!string.IsNullOrWhiteSpace(SelectedText) && Double.TryParse(SelectedText, out value))
                    accept = true;
                else if (caretRightOfDecimal && digitsRightOfDecimal < MaxDigitsRightOfDecimal)
                    accept = true;
                else if (!caretRightOfDecimal && digitsLeftOfDecimal < MaxDigitsLeftOfDecimal)
                    accept = true;
            }
            // The digits after the caret end up right of the point, so they must fit its limit.
            else if (key.Equals(".") && MaxDigitsRightOfDecimal > 0 && containsDecimal == false && Text.Length - SelectionStart - SelectionLength <= MaxDigitsRightOfDecimal)
                accept = true;
            else if (e.KeyChar == 8)
                accept = true;

            // Backspace is character 8; any other key, including a minus sign or a second point,
            // is swallowed. With two right-hand digits allowed, a point typed after "123" in
            // "12345" leaves 2 digits after it and is accepted.
            if (!accept)
                e.Handled = true;
        }
    }
}
