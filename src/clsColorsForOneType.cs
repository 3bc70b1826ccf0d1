/*
 * Stores display styles (background, border and text colors, border size, font size) under a type
 * name and returns them on lookup. clsColorValues is the keyed store and clsColorsForOneType the
 * plain value.
 */
using System.Collections.Generic;

namespace CreativeAttributesDiscovery
{
    public class clsColorValues
    {
        /// <summary>
        /// Keys use default case-sensitive string equality.
        /// </summary>
        Dictionary<string, clsColorsForOneType> _allColors;
        public clsColorValues()
        {
            _allColors = new Dictionary<string,clsColorsForOneType>();
        }
        /// <summary>
        /// Rejects null or whitespace names with false; a name already present is replaced, not
        /// duplicated.
        /// </summary>
        public bool AddColorsForOneType(string type, int backColor, int borderColor, int textColor, int borderSize, float fontSize)
        {
            bool retVal = false;
            if (!string.IsNullOrWhiteSpace(type))
            {
                clsColorsForOneType cfs = new clsColorsForOneType(backColor, borderColor, textColor, borderSize, fontSize);
                _allColors[type] = cfs;
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Returns null for a blank name or one never added, so callers must check before use.
        /// </summary>
        public clsColorsForOneType GetColorsForType(string type)
        {
            clsColorsForOneType retVals = null;
            if (!string.IsNullOrWhiteSpace(type))
            {
                if (_allColors.ContainsKey(type))
                {
                    retVals = _allColors[type];
                }
            }
            return retVals;
        }
    }
    public class clsColorsForOneType
    {
        public int BackColor { get; set; }
        public int BorderColor { get; set; }
        public int TextColor { get; set; }
        public int BorderSize { get; set; }
        public float FontSize { get; set; }
        public clsColorsForOneType(int backColor, int borderColor, int textColor, int borderSize, float fontSize)
        {
            BackColor = backColor;
            BorderColor = borderColor;
            TextColor = textColor;
            BorderSize = borderSize;
            FontSize = fontSize;
        }
    }
}
