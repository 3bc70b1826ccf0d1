/*
 * Checks two helpers of the product entry panels: the comparer that decides when panels are alike,
 * and the numeric text box. For the box, it covers the key filter and the reading of a decimal
 * point whatever the culture. Panels get values by adding and selecting combo items, found by
 * database field name. Key presses go through the protected OnKeyPress, where a handled press
 * means refusal.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CreativeAttributesDiscovery.Tests
{
    public class ProductDetailsTests
    {
        private static void Choose(UcProductDetails details, string databaseFieldName, string value)
        {
            // Finds the combo by its database field name; First throws if no control has that
            // name.
            var combo = (ComboBox)details.GetControls().First(c => c.DatabaseFieldName == databaseFieldName).Control;
            combo.Items.Add(value);
            combo.SelectedItem = value;
        }

        [Fact]
        public void PanelsAreAlikeByBrandAloneOrByEveryChoice()
        {
            var comparer = new UcProductDetailsComparer();
            var first = new UcProductDetails();
            var second = new UcProductDetails();
            Choose(first, "Brand", "Ford");
            Choose(second, "Brand", "Ford");
            // The same brand with no other choices makes the panels alike.
            Assert.True(comparer.Equals(first, second));

            Choose(first, "Model", "F-150");
            Choose(second, "Model", "Mustang");
            Assert.False(comparer.Equals(first, second));

            // The models now match as well, so every choice is the same.
            Choose(second, "Model", "F-150");
            Assert.True(comparer.Equals(first, second));
            // Alike panels also hash alike, so a set or Distinct keeps one of them.
            Assert.Single(new[] { first, second }.Distinct(comparer));

            // A different brand makes the panels unlike, even with matching models.
            Choose(second, "Brand", "Chevrolet");
            Assert.False(comparer.Equals(first, second));
        }

        /// <summary>Types one key with the caret at a place, as the user does; true if the box takes it.</summary>
        private static bool Takes(ucNumericTextbox box, string text, int caret, char key)
        {
            box.Text = text;
            box.SelectionStart = caret;
            var press = new KeyPressEventArgs(key);
            Priv.Call(box, "OnKeyPress", press);
            // Handled marks a refused key, so its negation means the box took it.
            return !press.Handled;
        }

        [Fact]
        public void TheNumericBoxLimitsDigitsOnTheCaretsSideAndReadsAPointInAnyCulture()
        {
            var box = new ucNumericTextbox { MaxDigitsLeftOfDecimal = 3, MaxDigitsRightOfDecimal = 2 };
            // With the caret left of the point in 123.5, three digits already sit there, so the
            // key is refused. In 1.55 only one digit is there, so another fits. At caret 4, right
            // of the point with two digits, it is refused.
            Assert.False(Takes(box, "123.5", 0, '4'));
            Assert.True(Takes(box, "1.55", 0, '2'));
            Assert.False(Takes(box, "1.55", 4, '2'));

            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // German culture writes a comma for decimals, yet the box keeps 7.50 after losing
                // focus, so the point is read in any culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                box.Text = "7.50";
                Priv.Call(box, "OnLostFocus", System.EventArgs.Empty);
                Assert.Equal("7.50", box.Text);
            }
            finally
            {
                // Restores the culture so later tests run under the original one.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
