/*
 * Two plain data holders whose constructors store the given values unchanged; their properties
 * stay publicly settable afterwards.
 */
namespace CreativeAttributesDiscovery
{
    public class clsClass
    {
        public int ClassID { get; set; }

        public int LayoutID { get; set; }

        public string CategoryName { get; set; }

        /// <summary>
        /// Stores the three arguments as given, with no checks, so a null category name stays null.
        /// </summary>
        public clsClass(int classID, int layoutID, string categoryName)
        {
            ClassID = classID;

            LayoutID = layoutID;

            CategoryName = categoryName;
        }
    }

    public class clsTargetValueType
    {
        public string TargetValue { get; set; }

        public int TagTypeID { get; set; }

        /// <summary>
        /// Stores both arguments unchanged; nothing ties the tag type id to the value.
        /// </summary>
        public clsTargetValueType(string targetValue, int tagTypeID)
        {
            TargetValue = targetValue;
            
            TagTypeID = tagTypeID;
        }
    }
}
