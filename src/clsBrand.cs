/*
 * Holds one brand record: its numeric ID, high and low brand values and category, all set by the
 * constructor and settable afterwards.
 */
namespace CreativeAttributesDiscovery
{
    public class clsBrand
    {
        public int BrandID { get; set; }
        public string BrandHigh { get; set; }
        public string BrandLow { get; set; }
        public string BrandCategory { get; set; }

        public clsBrand(int brandID, string brandHigh, string brandLow, string brandCategory)
        {
            BrandID = brandID;
            BrandHigh = brandHigh;
            BrandLow = brandLow;
            BrandCategory = brandCategory;
        }
    }
}
