using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CreativeAttributesDiscovery.Tests
{
    public class ProductDetailsTests
    {
        private static void Choose(UcProductDetails details, string databaseFieldName, string value)
        {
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
            Assert.True(comparer.Equals(first, second));

            Choose(first, "Model", "F-150");
            Choose(second, "Model", "Mustang");
            Assert.False(comparer.Equals(first, second));

            Choose(second, "Model", "F-150");
            Assert.True(comparer.Equals(first, second));
            // Alike panels also hash alike, so a set or Distinct keeps one of them.
            Assert.Single(new[] { first, second }.Distinct(comparer));

            Choose(second, "Brand", "Chevrolet");
            Assert.False(comparer.Equals(first, second));
        }
    }
}
