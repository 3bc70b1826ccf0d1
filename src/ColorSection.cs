/*
 * Reads a custom configuration section into typed objects. ColorSection loads the section named by
 * sectionName through ConfigurationManager. Its default collection builds one Element per child
 * tag and keys each by TypeName. Each Element holds font size, three colors and a border size in
 * the base property bag. All three types override IsReadOnly to return false, so loaded values can
 * be changed at runtime.
 */
using System.Configuration;

namespace CreativeAttributesDiscovery
{
    public class Element : ConfigurationElement
    {
        const string ATTRIBUTE_TYPENAME = "TypeName";
        const string ATTRIBUTE_BACKCOLOR = "BackColor";
        const string ATTRIBUTE_BORDERCOLOR = "BorderColor";
        const string ATTRIBUTE_TEXTCOLOR = "TextColor";
        const string ATTRIBUTE_BORDERSIZE = "BorderSize";
        const string ATTRIBUTE_FONTSIZE = "FontSize";

        /// <summary>
        /// This is the only optional attribute; every other attribute is marked required, so
        /// loading fails if one is missing.
        /// </summary>
        [ConfigurationProperty(ATTRIBUTE_FONTSIZE, IsRequired = false, IsKey = false)]
        public float FontSize
        {
            get
            {
                return (float)this[ATTRIBUTE_FONTSIZE];
            }
            set
            {
                this[ATTRIBUTE_FONTSIZE] = value;
            }
        }

        /// <summary>
        /// This key is what GetElementKey returns, so lookups through the string indexer match on
        /// TypeName.
        /// </summary>
        [ConfigurationProperty(ATTRIBUTE_TYPENAME, IsRequired = true, IsKey = true)]
        public string TypeName
        {
            get
            {
                return (string)this[ATTRIBUTE_TYPENAME];
            }
            set
            {
                this[ATTRIBUTE_TYPENAME] = value;
            }
        }

        /// <summary>
        /// Colors are read as Int32, so the attribute text must parse as an integer.
        /// </summary>
        [ConfigurationProperty(ATTRIBUTE_BACKCOLOR, IsRequired = true, IsKey = false)]
        public int BackColor
        {
            get
            {
                return (int)this[ATTRIBUTE_BACKCOLOR];
            }
            set
            {
                this[ATTRIBUTE_BACKCOLOR] = value;
            }
        }

        [ConfigurationProperty(ATTRIBUTE_BORDERCOLOR, IsRequired = true, IsKey = false)]
        public int BorderColor
        {
            get
            {
                return (int)this[ATTRIBUTE_BORDERCOLOR];
            }
            set
            {
                this[ATTRIBUTE_BORDERCOLOR] = value;
            }
        }

        [ConfigurationProperty(ATTRIBUTE_TEXTCOLOR, IsRequired = true, IsKey = false)]
        public int TextColor
        {
            get
            {
                return (int)this[ATTRIBUTE_TEXTCOLOR];
            }
            set
            {
                this[ATTRIBUTE_TEXTCOLOR] = value;
            }
        }

        [ConfigurationProperty(ATTRIBUTE_BORDERSIZE, IsRequired = true, IsKey = false)]
        public int BorderSize
        {
            get
            {
                return (int)this[ATTRIBUTE_BORDERSIZE];
            }
            set
            {
                this[ATTRIBUTE_BORDERSIZE] = value;
            }
        }

        /// <summary>
        /// Returning false lets the setters assign values after the section is loaded, where a
        /// read-only element would throw instead.
        /// </summary>
        public override bool IsReadOnly()
        {
            return false;
        }
    }

    public class ElementCollection : ConfigurationElementCollection
    {
        public ElementCollection()
        {
            // Child entries in the config file must use this tag name instead of the default
            // "add".
            AddElementName = "TypeColors";
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return (element as Element).TypeName;
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new Element();
        }

        public new Element this[string key]
        {
            // BaseGet gives null for a key that is not present, so callers should check the
            // result.
            get { return BaseGet(key) as Element; }
        }

        public new Element this[int ind]
        {
            get { return BaseGet(ind) as Element; }
        }

        public override bool IsReadOnly()
        {
            return false;
        }
    }

    public class ColorSection : ConfigurationSection
    {
        public const string sectionName = "TagTypeColors";

        /// <summary>
        /// The empty name with IsDefaultCollection puts the entries directly inside the section
        /// tag, with no wrapper element.
        /// </summary>
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public ElementCollection MySettings
        {
            get { return this[""] as ElementCollection; }
        }

        public static ColorSection GetSection()
        {
            // GetSection gives null when the section is not declared, and the cast passes that
            // null through to the caller.
            return (ColorSection)ConfigurationManager.GetSection(sectionName);
        }

        public override bool IsReadOnly()
        {
            return false;
        }
    }
}
