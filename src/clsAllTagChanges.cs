/*
 * Records tag edits as a flat list. Each clsTagStatus pairs a tag's old and new name, its created
 * and deleted flags, its old and new eTagNeededState and its old and new selection.
 * clsAllTagChanges appends these records and exposes the live list, which ClearTagChanges empties.
 */
using System.Collections.Generic;

namespace CreativeAttributesDiscovery
{
    public class clsTagStatus
    {
        public string OldTagName { get; set; }
        public string NewTagName { get; set; }
        public bool Created { get; set; }
        public bool Deleted { get; set; }
        public eTagNeededState OldState { get; set; }
        public eTagNeededState NewState { get; set; }
        public bool OldSelected { get; set; }
        public bool NewSelected { get; set; }

        public clsTagStatus(string oldTagName, string newTagName, bool created, bool deleted, eTagNeededState oldState, eTagNeededState newState, bool oldSelected, bool newSelected)
        {
            OldTagName = oldTagName;
            NewTagName = newTagName;
            Created = created;
            Deleted = deleted;
            OldState = oldState;
            NewState = newState;
            OldSelected = oldSelected;
            NewSelected = newSelected;
        }
    }

    public class clsAllTagChanges
    {
        private List<clsTagStatus> _tagChanges;

        /// <summary>
        /// Returns the internal list itself, so a caller holding it sees later additions and
        /// clears.
        /// </summary>
        public List<clsTagStatus> AllTagChanges { get { return _tagChanges; } }

        public clsAllTagChanges()
        {
            _tagChanges = new List<clsTagStatus>();
        }

        /// <summary>
        /// Always appends a new record and returns true. No existing entry is searched or updated,
        /// so two calls for the same tag leave two entries.
        /// </summary>
        public bool AddOrUpdateOneTagChange(string oldTagName, string newTagName, bool created, bool deleted, eTagNeededState oldState, eTagNeededState newState, bool oldSelected, bool newSelected)
        {
            clsTagStatus aTag = new clsTagStatus(oldTagName, newTagName, created, deleted, oldState, newState, oldSelected, newSelected);

            _tagChanges.Add(aTag);

            return true;
        }

        public bool ClearTagChanges()
        {
            // The result stays false even after the list has been emptied.
            bool retval = false;

            _tagChanges.Clear();

            return retval;
        }
    }
}
