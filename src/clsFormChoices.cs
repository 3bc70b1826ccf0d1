/*
 * Holds, for each form layout, the values each target control may offer given the values of the
 * controls it depends on, and the order in which the controls are filled. clsFormChoices maps
 * class IDs to a layout and category, and routes calls by layout ID to one clsOneFormsChoices per
 * layout. That object keeps a clsOneControlsChoices per target control, an index from each source
 * control to the targets it feeds, three tag sets and the computed control sequence. Choices are
 * added first and CalculateControlSequenceForAllForms is run next; until then
 * GetControlSequenceForLayout gives an empty list. The tag methods need the layout to exist
 * already.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace CreativeAttributesDiscovery
{
    public class clsFormChoices
    {
        /// <summary>
        /// Keyed by class ID. A second AddOneLayoutIDClassIDPair for the same ID replaces the
        /// earlier entry.
        /// </summary>
        Dictionary<int, clsClass> _infoForClassID;
        /// <summary>
        /// Filled lazily by AddOneChoiceForASourceControlValueForLayout, which is the only method
        /// here that creates a layout entry.
        /// </summary>
        Dictionary<int, clsOneFormsChoices> _formsChoicesForLayout;
        /// <summary>
        /// Tag type descriptions keyed by the int passed to AddOneTagType.
        /// </summary>
        Dictionary<int, string> _tagTypes;

        public clsFormChoices()
        {
            _formsChoicesForLayout = new Dictionary<int, clsOneFormsChoices>();
            _infoForClassID = new Dictionary<int, clsClass>();
            _tagTypes = new Dictionary<int, string>();
        }

        public void AddOneLayoutIDClassIDPair(int classID, int layoutID, string categoryName)
        {
            _infoForClassID[classID] = new clsClass(classID, layoutID, categoryName);
        }

        public int GetLayoutIDForClassID(int classID)
        {
            // An unknown class ID gives 0.
            int retval = 0;

            if (_infoForClassID.ContainsKey(classID))
            {
                retval = _infoForClassID[classID].LayoutID;
            }

            return retval;
        }

        public string GetCategoryNameForClassID(int classID)
        {
            // An unknown class ID gives an empty string.
            string retval = "";

            if (_infoForClassID.ContainsKey(classID))
            {
                retval = _infoForClassID[classID].CategoryName;
            }

            return retval;
        }

        public void AddOneChoiceForASourceControlValueForLayout(int layoutID, string categoryName, string controlName, string controlValue, string xmlConditionalFields, int tagTypeID)
        {
            clsOneFormsChoices formChoices = null;

            // A blank or whitespace control name or value drops the call without creating the
            // layout.
            if (!String.IsNullOrWhiteSpace(controlName) && !String.IsNullOrWhiteSpace(controlValue))
            {
                if (!_formsChoicesForLayout.ContainsKey(layoutID))
                {
                    // Only the first accepted call for a layout sets its category. For example,
                    // adding to layout 5 with category "A" and then with "B" leaves "A" stored.
                    formChoices = new clsOneFormsChoices(layoutID, categoryName);
                    _formsChoicesForLayout[layoutID] = formChoices;
                }
                else
                {
                    formChoices = _formsChoicesForLayout[layoutID];
                }

                formChoices.AddOneChoiceForASourceControlValue(controlName, controlValue, xmlConditionalFields, tagTypeID);
            }
        }

        public void ClearChoicesForATargetControlForLayout(int layoutID, string controlName)
        {
            // Does nothing for a blank name or an unknown layout; the layout-level clear keeps the
            // control's source links.
            if (!String.IsNullOrWhiteSpace(controlName) && _formsChoicesForLayout.ContainsKey(layoutID))
            {
                _formsChoicesForLayout[layoutID].ClearChoicesForATargetControl(controlName);
            }
        }

        /// <summary>
        /// Rebuilds each layout's sequence from its current source-to-target index, replacing that
        /// layout's earlier list.
        /// </summary>
        public void CalculateControlSequenceForAllForms()
        {
            List<int> allLayoutIDs = new List<int>(_formsChoicesForLayout.Keys);
            foreach (int layoutID in allLayoutIDs)
            {
                _formsChoicesForLayout[layoutID].CalculateControlSequence();
            }
        }

        public List<string> GetControlSequenceForLayout(int layoutID)
        {
            List<string> controlSequence = new List<string>();

            // For a known layout this returns the layout's list object. A later recalculation
            // installs a new list, so a list already returned is not updated.
            if (_formsChoicesForLayout.ContainsKey(layoutID))
            {
                controlSequence = _formsChoicesForLayout[layoutID].ControlSequence;
            }

            return controlSequence;
        }

        public List<string> GetTargetValuesForASourceControlValueForLayout(int layoutID, string controlName, clsConditionalFields sourceControls)
        {
            List<string> targetValues = new List<string>();

            // An unknown layout gives an empty list.
            if (_formsChoicesForLayout.ContainsKey(layoutID))
            {
                targetValues = _formsChoicesForLayout[layoutID].GetTargetValuesForASourceControlValue(controlName, sourceControls);
            }

            return targetValues;
        }

        public List<clsTargetValueType> GetTargetValueTypesForASourceControlValue(int layoutID, string controlName, clsConditionalFields sourceControls)
        {
            List<clsTargetValueType> targetValues = null;

            // Unlike the value lookup above, an unknown layout, unknown control or unmatched
            // source combination all give null here, so callers check for null.
            if (_formsChoicesForLayout.ContainsKey(layoutID))
            {
                targetValues = _formsChoicesForLayout[layoutID].GetTargetValueTypesForASourceControlValue(controlName, sourceControls);
            }

            return targetValues;
        }

        /// <summary>
        /// Pass an empty name to get the controls that depend on no other control.
        /// </summary>
        public List<string> GetTargetControlsForSourceControlForLayout(int layoutID, string sourceControlName)
        {
            List<string> retval = new List<string>();

            if (_formsChoicesForLayout.ContainsKey(layoutID))
            {
                retval = _formsChoicesForLayout[layoutID].GetTargetControlsForSourceControl(sourceControlName);
            }

            return retval;
        }

        public clsConditionalFields GetSourceControlForTargetControlforLayout(int layoutID, string controlName)
        {
            clsConditionalFields retval = null;

            // Null only for an unknown layout. An unknown control in a known layout gives an empty
            // clsConditionalFields instead.
            if (_formsChoicesForLayout.ContainsKey(layoutID))
            {
                retval = _formsChoicesForLayout[layoutID].GetSourceControlForTargetControl(controlName);
            }

            return retval;
        }

        /// <summary>
        /// This and the tag methods below index the layout directly, so a layout not yet created by
        /// an added choice throws KeyNotFoundException.
        /// </summary>
        public void AddAvailableMandatoryTagForLayout(int layoutID, string tagName, int tagID)
        {
            _formsChoicesForLayout[layoutID].AddAvailableMandatoryTag(tagName, tagID);
        }

        public void AddAvailableOptionalTagForLayout(int layoutID, string tagName, int tagID)
        {
            _formsChoicesForLayout[layoutID].AddAvailableOptionalTag(tagName, tagID);
        }

        public void AddAvailableNewTagForLayout(int layoutID, string tagName, int tagID)
        {
            _formsChoicesForLayout[layoutID].AddAvailableNewTag(tagName, tagID);
        }

        public void RemoveMandatoryTagForLayout(int layoutID, string tagName)
        {
            _formsChoicesForLayout[layoutID].RemoveMandatoryTag(tagName);
        }

        public void RemoveOptionalTagForLayout(int layoutID, string tagName)
        {
            _formsChoicesForLayout[layoutID].RemoveOptionalTag(tagName);
        }

        public void RemoveNewTagForLayout(int layoutID, string tagName)
        {
            _formsChoicesForLayout[layoutID].RemoveNewTag(tagName);
        }

        public List<string> GetMandatoryTagsForLayout(int layoutID)
        {
            return _formsChoicesForLayout[layoutID].GetMandatoryTags();
        }
        public List<string> GetOptionalTagsForLayout(int layoutID)
        {
            return _formsChoicesForLayout[layoutID].GetOptionalTags();
        }

        public List<string> GetNewTagsForLayout(int layoutID)
        {
            return _formsChoicesForLayout[layoutID].GetNewTags();
        }

        public bool DoWeHaveThisMandatoryTagforLayout(int layoutID, string tagName)
        {
            return _formsChoicesForLayout[layoutID].DoWeHaveThisMandatoryTag(tagName);
        }

        public bool DoWeHaveThisOptionalTagforLayout(int layoutID, string tagName)
        {
            return _formsChoicesForLayout[layoutID].DoWeHaveThisOptionalTag(tagName);
        }

        public bool DoWeHaveThisNewTagforLayout(int layoutID, string tagName)
        {
            return _formsChoicesForLayout[layoutID].DoWeHaveThisNewTag(tagName);
        }

        /// <summary>
        /// A repeated key replaces the earlier description.
        /// </summary>
        public void AddOneTagType(int isMandatoryOrOptionalOrNew, string description)
        {
            _tagTypes[isMandatoryOrOptionalOrNew] = description;
        }

        public string GetOneTagType(int isMandatoryOrOptionalOrNew)
        {
            // An unknown key gives an empty string.
            string tagType = "";

            if (_tagTypes.ContainsKey(isMandatoryOrOptionalOrNew))
            {
                tagType = _tagTypes[isMandatoryOrOptionalOrNew];
            }

            return tagType;
        }
    }

    /// <summary>
    /// Choices for one layout. _classFormControlValues is keyed by target control name.
    /// _targetsForSourceControls inverts each target's source list, so the sequence builder can
    /// walk from a source to the controls it feeds.
    /// </summary>
    public class clsOneFormsChoices
    {
        int _layoutID;
        string _categoryName;
        Dictionary<string, clsOneControlsChoices> _classFormControlValues;
        /// <summary>
        /// Maps a source control name to its target names, with no duplicates. The key "" holds
        /// targets with no source, and these start the control sequence.
        /// </summary>
        Dictionary<string, List<string>> _targetsForSourceControls;
        /// <summary>
        /// Starts empty and is replaced by CalculateControlSequence.
        /// </summary>
        List<string> _controlSequence;
        /// <summary>
        /// Each table maps a tag name to a tag ID for one of the three tag kinds. Keys are always
        /// the strings passed to the add methods.
        /// </summary>
        Hashtable _htMandatory;
        Hashtable _htOptional;
        Hashtable _htNew;

        public int layoutID { get { return _layoutID; } }
        public List<string> ControlSequence { get { return _controlSequence; } }

        public clsOneFormsChoices(int layoutID, string categoryName)
        {
            _layoutID = layoutID;
            _categoryName = categoryName;
            _classFormControlValues = new Dictionary<string, clsOneControlsChoices>();
            _targetsForSourceControls = new Dictionary<string, List<string>>();
            _controlSequence = new List<string>();
            _htMandatory = new Hashtable();
            _htOptional = new Hashtable();
            _htNew = new Hashtable();
        }

        public void AddOneChoiceForASourceControlValue(string controlName, string controlValue, string xmlConditionalFields, int tagTypeID)
        {
            clsOneControlsChoices controlChoices = null;
            // The conditional fields are parsed from the XML text, and their names become this
            // control's sources.
            clsConditionalFields conditionalFields = new clsConditionalFields(xmlConditionalFields);
            List<string> sourceControlNames = conditionalFields.GetConditionalFieldNames();

            // The source list given to a new clsOneControlsChoices comes from the first call for
            // that control. A later call with other source names still files those names as
            // sources of this control in _targetsForSourceControls, but doesn't change the
            // control's stored source list.
            if (!_classFormControlValues.ContainsKey(controlName))
            {
                controlChoices = new clsOneControlsChoices(controlName, sourceControlNames);
                _classFormControlValues[controlName] = controlChoices;
            }
            else
            {
                controlChoices = _classFormControlValues[controlName];
            }
            controlChoices.AddOneChoiceForASourceControlValue(conditionalFields, controlValue, tagTypeID);
            AddTargetToSourceControlCollection(sourceControlNames, controlName);
        }

        public void ClearChoicesForATargetControl(string controlName)
        {
            // Only the values are dropped. The control's source list and its entries in the
            // source-to-target index stay, so the control sequence is unaffected.
            if (_classFormControlValues.ContainsKey(controlName))
            {
                _classFormControlValues[controlName].ClearTargetValues();
            }
        }

        /// <summary>
        /// A target with no sources is filed under "" so it becomes a root of the sequence. For
        /// example, target Size with sources [Type] adds Type→[Size], while target Type with no
        /// sources adds ""→[Type].
        /// </summary>
        public void AddTargetToSourceControlCollection(List<string> listSourceControls, string targetControlName)
        {
            foreach (string sourceControlName in listSourceControls)
            {
                AddTargetToSourceControlCollection(sourceControlName, targetControlName);
            }

            if (listSourceControls.Count == 0)
            {
                AddTargetToSourceControlCollection("", targetControlName);
            }
        }

        public void AddTargetToSourceControlCollection(string sourceControlName, string targetControlName)
        {
            List<string> targetControls = null;

            // A fresh list is stored only through the add below, which always runs for an empty
            // list; a target already listed is skipped.
            if (!_targetsForSourceControls.ContainsKey(sourceControlName))
            {
                targetControls = new List<string>();
            }
            else
            {
                targetControls = _targetsForSourceControls[sourceControlName];
            }

            if (!targetControls.Contains(targetControlName))
            {
                targetControls.Add(targetControlName);
                _targetsForSourceControls[sourceControlName] = targetControls;
            }
        }

        public void CalculateControlSequence()
        {
            // Call this after all choices are added, because the builder reads the index as it
            // stands now.
            clsFormControlSequence cfcs = new clsFormControlSequence(this);
            _controlSequence = cfcs.GetControlSequence();
        }

        public List<string> GetTargetValuesForASourceControlValue(string controlName, clsConditionalFields sourceControls)
        {
            List<string> targetValues = new List<string>();

            if (_classFormControlValues.ContainsKey(controlName))
            {
                // An unknown control gives an empty list; a match returns the stored list.
                targetValues = _classFormControlValues[controlName].GetTargetValuesForASourceCombination(sourceControls);
            }

            return targetValues;
        }

        public List<clsTargetValueType> GetTargetValueTypesForASourceControlValue(string controlName, clsConditionalFields sourceControls)
        {
            List<clsTargetValueType> targetValueTypes = null;

            if (_classFormControlValues.ContainsKey(controlName))
            {
                targetValueTypes = _classFormControlValues[controlName].GetTargetValueTypesForASourceCombination(sourceControls);
            }

            return targetValueTypes;
        }

        public List<string> GetTargetControlsForSourceControl(string sourceControlName)
        {
            List<string> targetControls = new List<string>();

            // Returns the stored list itself, so changing it alters the index. An unknown source
            // gives a new empty list.
            if (_targetsForSourceControls.ContainsKey(sourceControlName))
            {
                targetControls = _targetsForSourceControls[sourceControlName];
            }

            return targetControls;
        }

        public clsConditionalFields GetSourceControlForTargetControl(string controlName)
        {
            clsConditionalFields sourceControls = null;

            if (_classFormControlValues.ContainsKey(controlName))
            {
                // Built from the control's names-only fields, without any values.
                sourceControls = _classFormControlValues[controlName].GetSourceFields();
            }
            else
            {
                sourceControls = new clsConditionalFields("");
            }

            return sourceControls;
        }

        public void AddAvailableMandatoryTag(string tagName, int tagID)
        {
            // Keeps the first ID for a tag name, so adding the same name again with another ID is
            // ignored. Hashtable rejects a null key, so tagName must not be null.
            if (!_htMandatory.ContainsKey(tagName))
            {
                _htMandatory.Add(tagName, tagID);
            }
        }

        public void AddAvailableOptionalTag(string tagName, int tagID)
        {
            if (!_htOptional.ContainsKey(tagName))
            {
                _htOptional.Add(tagName, tagID);
            }
        }

        public void AddAvailableNewTag(string tagName, int tagID)
        {
            if (!_htNew.ContainsKey(tagName))
            {
                _htNew.Add(tagName, tagID);
            }
        }

        public void RemoveMandatoryTag(string tagName)
        {
            // Removing an absent name does nothing.
            if (_htMandatory.ContainsKey(tagName))
            {
                _htMandatory.Remove(tagName);
            }
        }

        public void RemoveOptionalTag(string tagName)
        {
            if (_htOptional.ContainsKey(tagName))
            {
                _htOptional.Remove(tagName);
            }
        }

        public void RemoveNewTag(string tagName)
        {
            if (_htNew.ContainsKey(tagName))
            {
                _htNew.Remove(tagName);
            }
        }

        public List<string> GetMandatoryTags()
        {
            List<string> tagNames = new List<string>();

            // Names come out in Hashtable enumeration order, which doesn't follow insertion order,
            // so sort them if order matters.
            foreach (string tagName in _htMandatory.Keys)
            {
                tagNames.Add(tagName);
            }

            return tagNames;
        }

        public List<string> GetOptionalTags()
        {
            List<string> tagNames = new List<string>();

            foreach (string tagName in _htOptional.Keys)
            {
                tagNames.Add(tagName);
            }

            return tagNames;
        }

        public List<string> GetNewTags()
        {
            List<string> tagNames = new List<string>();

            foreach (string tagName in _htNew.Keys)
            {
                tagNames.Add(tagName);
            }

            return tagNames;
        }

        public bool DoWeHaveThisMandatoryTag(string tagName)
        {
            return _htMandatory.ContainsKey(tagName);
        }

        public bool DoWeHaveThisOptionalTag(string tagName)
        {
            return _htOptional.ContainsKey(tagName);
        }

        public bool DoWeHaveThisNewTag(string tagName)
        {
            return _htNew.ContainsKey(tagName);
        }
    }

    /// <summary>
    /// Values one target control may take, grouped by source combination. Two dictionaries share
    /// the same keys: one holds the plain values and the other holds the same values with their tag
    /// type IDs, appended in step.
    /// </summary>
    public class clsOneControlsChoices
    {
        string _controlName;
        List<string> _listSourceControls;
        Dictionary<clsConditionalFields, List<string>> _targetValuesForSourceCombination;
        /// <summary>
        /// Holds only the source names, and GetSourceFields builds the control's source shape from
        /// it.
        /// </summary>
        clsConditionalFields _cfNamesOnly;
        Dictionary<clsConditionalFields, List<clsTargetValueType>> _targetValueTypesForSourceCombination;

        public string ControlName { get { return _controlName; } }
        public List<string> SourceControls { get { return _listSourceControls; } }

        public clsOneControlsChoices(string controlName, List<string> listSourceControls)
        {
            _controlName = controlName;
            _listSourceControls = listSourceControls;
            _targetValuesForSourceCombination = new Dictionary<clsConditionalFields, List<string>>();
            _cfNamesOnly = new clsConditionalFields(listSourceControls);
            _targetValueTypesForSourceCombination = new Dictionary<clsConditionalFields, List<clsTargetValueType>>();
        }

        /// <summary>
        /// The values come without tag types, so each is typed -1, as GetTagTypeID gives for no type;
        /// both dictionaries keep the same keys.
        /// </summary>
        public void AddChoicesForASourceControlValue(clsConditionalFields sourceControls, List<string> targetValues)
        {
            // Stores the caller's list under this exact key without matching it against existing
            // keys, so later appends for a matching combination go into the caller's list.
            _targetValuesForSourceCombination[sourceControls] = targetValues;
            _targetValueTypesForSourceCombination[sourceControls] = targetValues.ConvertAll(v => new clsTargetValueType(v, -1));
        }

        public void AddOneChoiceForASourceControlValue(clsConditionalFields sourceControls, string targetControlValue, int tagTypeID)
        {
            List<string> targetValues = null;
            List<clsTargetValueType> targetValueTypes = null;
            // Appends one value to the list of the first stored combination that matches, or else
            // starts a new list keyed by sourceControls. For example, adding Red for {Type=Car}
            // and then Blue for a combination that DoesThisMatch accepts against {Type=Car} puts
            // both under the first key, giving [Red, Blue] with their tag types.
            clsConditionalFields matchingConditionalFields = FindMatchingSourceControls(sourceControls);

            if (matchingConditionalFields == null)
            {
                targetValues = new List<string>();
                // A null source never matches, so each such call starts a fresh list under a new
                // empty clsConditionalFields key.
                matchingConditionalFields = sourceControls == null ? new clsConditionalFields("") : sourceControls;
                targetValueTypes = new List<clsTargetValueType>();
            }
            else
            {
                targetValues = _targetValuesForSourceCombination[matchingConditionalFields];
                targetValueTypes = _targetValueTypesForSourceCombination[matchingConditionalFields];
            }
            targetValues.Add(targetControlValue);
            _targetValuesForSourceCombination[matchingConditionalFields] = targetValues;
            targetValueTypes.Add(new clsTargetValueType(targetControlValue, tagTypeID));
            _targetValueTypesForSourceCombination[matchingConditionalFields] = targetValueTypes;
        }

        /// <summary>
        /// Scans the stored keys linearly in dictionary order, and the first key for which
        /// DoesThisMatch is true wins. The dictionary's own key lookup is not used here. Null input
        /// gives null.
        /// </summary>
        private clsConditionalFields FindMatchingSourceControls(clsConditionalFields sourceControls)
        {
            clsConditionalFields matchingConditionalFields = null;

            if (sourceControls != null)
            {
                List<clsConditionalFields> lcf = new List<clsConditionalFields>(_targetValuesForSourceCombination.Keys);
                foreach (clsConditionalFields conditionalFields in lcf)
                {
                    if (sourceControls.DoesThisMatch(conditionalFields))
                    {
                        matchingConditionalFields = conditionalFields;
                        break;
                    }
                }
            }
            return matchingConditionalFields;
        }

        public List<string> GetTargetValuesForASourceCombination(clsConditionalFields sourceControls)
        {
            // No match gives a new empty list; a match gives the stored list itself.
            List<string> targetValues = new List<string>();
            clsConditionalFields matchingConditionalFields = FindMatchingSourceControls(sourceControls);
            if (matchingConditionalFields != null)
            {
                targetValues = _targetValuesForSourceCombination[matchingConditionalFields];
            }
            return targetValues;
        }

        public List<clsTargetValueType> GetTargetValueTypesForASourceCombination(clsConditionalFields sourceControls)
        {
            // No match gives null rather than an empty list.
            List<clsTargetValueType> targetValueTypes = null;

            clsConditionalFields matchingConditionalFields = FindMatchingSourceControls(sourceControls);
            if (matchingConditionalFields != null)
            {
                targetValueTypes = _targetValueTypesForSourceCombination[matchingConditionalFields];
            }

            return targetValueTypes;
        }

        public clsConditionalFields GetSourceFields()
        {
            return new clsConditionalFields(_cfNamesOnly);
        }

        public void ClearTargetValues()
        {
            // Replaces both dictionaries together so they keep the same keys. The control name and
            // source list are kept.
            _targetValuesForSourceCombination = new Dictionary<clsConditionalFields, List<string>>();
            _targetValueTypesForSourceCombination = new Dictionary<clsConditionalFields, List<clsTargetValueType>>();
        }
    }
}
