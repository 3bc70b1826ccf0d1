/*
 * Describes one tag offered for selection: its name, whether it is selected and its kind. It turns
 * kind and selection into a style key and a numeric ID.
 */
namespace CreativeAttributesDiscovery
{
    public class clsTagType
    {
        public string Name { get; set; }
        public bool Selected { get; set; }
        public eTagType TagType { get; set; }

        /// <summary>
        /// Example: Optional and selected gives "OptionalSelected", one of the keys
        /// clsColorsFromConfig loads.
        /// </summary>
        public string TypeString
        {
            get
            {
                return GetTagTypeString(TagType, Selected);
            }
        }

        public clsTagType(string name, bool selected, eTagType tagType)
        {
            Name = name;
            Selected = selected;
            TagType = tagType;
        }

        /// <summary>
        /// An enum value outside the three cases yields only "Selected" or "Unselected".
        /// </summary>
        public static string GetTagTypeString(eTagType tagType, bool selected)
        {
            string tagTypeString = "";

            switch (tagType)
            {
                case eTagType.Mandatory:
                    tagTypeString = "Mandatory";
                    break;
                case eTagType.Optional:
                    tagTypeString = "Optional";
                    break;
                case eTagType.New:
                    tagTypeString = "New";
                    break;
            }
            tagTypeString += (selected ? "Selected" : "Unselected");

            return tagTypeString;
        }

        /// <summary>
        /// Mandatory gives 0, Optional 1, New 2 and anything else -1; clsAttributeChanges stores
        /// these as tag type IDs.
        /// </summary>
        public static int GetTagTypeID(eTagType tagType)
        {
            int tagTypeID = -1;
            switch (tagType)
            {
                case eTagType.Mandatory:
                    tagTypeID = 0;
                    break;
                case eTagType.Optional:
                    tagTypeID = 1;
                    break;
                case eTagType.New:
                    tagTypeID = 2;
                    break;
            }
            return tagTypeID;
        }

    }
}
