using System.Collections.Generic;
using System.Linq;

namespace CreativeAttributesDiscovery
{
    /// <summary>
    /// One tag's pending edit: the name and type it was loaded with, and the name, type and
    /// deletion flag it has now.
    /// </summary>
    public class clsAttributeChange
    {
        public string Name { get; set; }
        public string NewName { get; set; }
        public bool Deleted { get; set; }
        public int TagTypeID { get; set; }
        public int NewTagTypeID { get; set; }

        public clsAttributeChange(string name, int tagTypeID )
        {
            Name = name;
            NewName = name;
            Deleted = false;
            TagTypeID = tagTypeID;
            NewTagTypeID = tagTypeID;
        }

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

    /// <summary>
    /// Tracks tag edits keyed by the name each tag was first added under, so renames and deletes
    /// map back to the same entry.
    /// </summary>
    class clsAttributeChanges
    {
        private Dictionary<string, clsAttributeChange> _attributeChanges;
        /// <summary>
        /// Maps each renamed tag's current name to its original key; tags never renamed have no
        /// entry.
        /// </summary>
        private Dictionary<string, string> _originalNameForCurrentName;

        public Dictionary<string, clsAttributeChange> AttributeChanges
        {
            get
            {
                return _attributeChanges;
            }
        }

        public clsAttributeChanges()
        {
            _attributeChanges = new Dictionary<string, clsAttributeChange>();
            _originalNameForCurrentName = new Dictionary<string, string>();
        }

        /// <summary>
        /// Adding a name that matches a current or original name reuses that entry and clears any
        /// deletion; otherwise a new entry is keyed by this name.
        /// </summary>
        public void AddTag(string newName, int tagTypeID)
        {
            //Find the original name under which this attribute was stored (if it has been renamed)
            string originalName;
            if (_originalNameForCurrentName.ContainsKey(newName))
            {
                originalName = _originalNameForCurrentName[newName];
            }
            else
            {
                originalName = newName;
            }
            //See if this is an updated tag (new name for existing one) or a new tag
            if (_attributeChanges.ContainsKey(originalName))
            {
                //See if its flagged deleted (un-delete) or it's a simple update
                clsAttributeChange attributeChange = _attributeChanges[originalName];
                attributeChange.NewName = newName;
                attributeChange.Deleted = false;
                attributeChange.NewTagTypeID = tagTypeID;
            }
            else
            {
                //Insert a new item
                _attributeChanges[newName] = new clsAttributeChange(newName, tagTypeID);
            }
        }

        public void AddTag(string newName, eTagType tagType)
        {
            int tagTypeID = clsAttributeChange.GetTagTypeID(tagType);
            AddTag(newName, tagTypeID);
        }

        /// <summary>
        /// The old name must already be tracked, otherwise the final lookup throws
        /// KeyNotFoundException.
        /// </summary>
        public void RenameTag(string oldName, string newName)
        {
            string originalName;
            //Find the original name under which this attribute was stored (if it has been renamed)
            if (_originalNameForCurrentName.ContainsKey(oldName))
            {
                originalName = _originalNameForCurrentName[oldName];
                //Remove the link from the old name/new link (if any)
                _originalNameForCurrentName.Remove(oldName);
            }
            else
            {
                originalName = oldName;
            }

            //This is the first time this has been modified; insert it
            _originalNameForCurrentName[newName] = originalName;

            //Update the new name
            _attributeChanges[originalName].NewName = newName;
        }

        public void DeleteTag(string oldName)
        {
            //Find the original name under which this attribute was stored (if it has been renamed)
            string originalName;
            if (_originalNameForCurrentName.ContainsKey(oldName))
            {
                originalName = _originalNameForCurrentName[oldName];
            }
            else
            {
                originalName = oldName;
            }

            //Mark it deleted
            clsAttributeChange attributeChange = _attributeChanges[originalName];
            attributeChange.Deleted = true;
            // Deleting reverts the pending name to the original, and the deleted current name no
            // longer leads to this entry.
            attributeChange.NewName = attributeChange.Name;
            _originalNameForCurrentName.Remove(oldName);
        }

        public void ToMandatory(string oldName)
        {
            //Find the original name under which this attribute was stored (if it has been renamed)
            string originalName;
            if (_originalNameForCurrentName.ContainsKey(oldName))
            {
                originalName = _originalNameForCurrentName[oldName];
            }
            else
            {
                originalName = oldName;
            }

            //Mark it mandatory
            _attributeChanges[originalName].NewTagTypeID = clsTagType.GetTagTypeID(eTagType.Mandatory);
        }

        public void ToOptional(string oldName)
        {
            //Find the original name under which this attribute was stored (if it has been renamed)
            string originalName;
            if (_originalNameForCurrentName.ContainsKey(oldName))
            {
                originalName = _originalNameForCurrentName[oldName];
            }
            else
            {
                originalName = oldName;
            }

            //Mark it optional
            _attributeChanges[originalName].NewTagTypeID = clsTagType.GetTagTypeID(eTagType.Optional);
        }

    }
}
