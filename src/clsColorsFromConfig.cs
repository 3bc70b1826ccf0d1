/*
 * Reads six styles from a custom configuration section at construction and serves them by name.
 * The names are the strings clsTagType.GetTagTypeString produces (tag type plus Selected or
 * Unselected), so a clsTagType's TypeString works directly as the lookup key.
 */
using System.Linq;

namespace CreativeAttributesDiscovery
{
    class clsColorsFromConfig
    {
        private clsColorValues _allColors;

        public clsColorsFromConfig()
        {
            _allColors = new clsColorValues();

            //Load the colors for this client's config file
            AddColorsForOneType("MandatoryUnselected", _allColors);
            AddColorsForOneType("MandatorySelected", _allColors);
            AddColorsForOneType("OptionalUnselected", _allColors);
            AddColorsForOneType("OptionalSelected", _allColors);
            AddColorsForOneType("NewUnselected", _allColors);
            AddColorsForOneType("NewSelected", _allColors);
        }
        public clsColorsForOneType GetColorsForType(string type)
        {
            return _allColors.GetColorsForType(type);
        }

        /// <summary>
        /// Fetches the section afresh on each call and returns false when it is absent, leaving
        /// that name unregistered. The constructor ignores the result, so later lookups for that
        /// name return null.
        /// </summary>
        private bool AddColorsForOneType(string sectionName, clsColorValues allColors)
        {
            bool retVal = false;
            //Pick up the color/size values from the config file
            ColorSection colorSection = ColorSection.GetSection();
            if (colorSection != null)
            {
                int backColor = colorSection.MySettings[sectionName].BackColor;
                int borderColor = colorSection.MySettings[sectionName].BorderColor;
                int textColor = colorSection.MySettings[sectionName].TextColor;
                int borderSize = colorSection.MySettings[sectionName].BorderSize;
                float fontSize = colorSection.MySettings[sectionName].FontSize;

                allColors.AddColorsForOneType(sectionName, backColor, borderColor, textColor, borderSize, fontSize);
                retVal = true;
            }
            return retVal;

        }
    }
}
