/*
 * Represents a set of name/value conditions, each a dependsOn element with number, name and value
 * attributes, and tests whether another set equals it. Every constructor fills the field list
 * first, then builds a name-keyed dictionary over the same objects, so edits through the
 * dictionary show in the list. Sets come from an XML fragment, from existing field objects, from
 * bare names with blank values, or as a deep copy. GetCopyWithoutValue and ChangeFieldValue let a
 * caller build a blank template and then fill in values for comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace CreativeAttributesDiscovery
{
    public class clsConditionalFields
    {
        //<conditionalFields>
        //  <dependsOn fieldNumber="3" fieldName="manager" fieldValue="jill" />
        //  <dependsOn fieldNumber="4" fieldName="employee name" fieldValue="bill" />
        //</conditionalFields>

        public int _numFields;                          //dependsOn fieldNumber="3" fieldName="manager" fieldValue="jill" ...
        /// <summary>
        /// Keeps every entry in source order, including repeated names.
        /// </summary>
        public List<clsOneConditionalField> _conditionalFields;      //List<clsOneConditionalField>
        /// <summary>
        /// Built from the list by name. With repeated names the last entry wins, so the dictionary
        /// can hold fewer entries than the list.
        /// </summary>
        public Dictionary<string, clsOneConditionalField> _mapConditionalFields;        //map of ConditionalFieldName -> cf

        /// <summary>
        /// The fragment may hold several dependsOn elements with no common root, which XmlDocument
        /// rejects. It is therefore wrapped in this fixed root before parsing and searched by this
        /// root's path.
        /// </summary>
        private string _startRoot = "<myRoot>\n";
        private string _endRoot = "\n</myRoot>";
        private string _nodeSearchString = "//myRoot/dependsOn";
        private string _fieldNumberString = "fieldNumber";
        private string _fieldNameString = "fieldName";
        private string _fieldValueString = "fieldValue";

        /// <summary>
        /// Blank input yields an empty set with _numFields 0; malformed XML throws from LoadXml.
        /// </summary>
        public clsConditionalFields(string xmlConditionalFields)
        {
            _conditionalFields = ParseXMLConditionalFields(xmlConditionalFields);
            _mapConditionalFields = MapConditionalFields(_conditionalFields);
        }

        /// <summary>
        /// Keeps the caller's list itself, not a copy, so later changes to that list appear here
        /// while the dictionary stays as built.
        /// </summary>
        public clsConditionalFields(List<clsOneConditionalField> cfs)
        {
            _conditionalFields = cfs;
            _numFields = _conditionalFields.Count;
            _mapConditionalFields = MapConditionalFields(_conditionalFields);
        }

        /// <summary>
        /// Creates one entry per name with empty number and value, usable as a template to fill
        /// with ChangeFieldValue.
        /// </summary>
        public clsConditionalFields(List<string> listSourceFieldNames)
        {
            List<clsOneConditionalField> cfs = new List<clsOneConditionalField>();
            foreach (string sourceFieldName in listSourceFieldNames)
            {
                clsOneConditionalField cf = new clsOneConditionalField("", sourceFieldName, "");
                cfs.Add(cf);
            }
            _conditionalFields = cfs;
            _numFields = _conditionalFields.Count;
            _mapConditionalFields = MapConditionalFields(_conditionalFields);
        }

        /// <summary>
        /// Deep copy with new field objects, so changing values on the copy leaves the source
        /// untouched. string.Copy throws on a null number, name or value.
        /// </summary>
        public clsConditionalFields(clsConditionalFields inCFS)
        {
            List<clsOneConditionalField> cfs = new List<clsOneConditionalField>();
            foreach (clsOneConditionalField cf in inCFS._conditionalFields)
            {
                cfs.Add(new clsOneConditionalField(cf));
            }
            _conditionalFields = cfs;
            _numFields = _conditionalFields.Count;
            _mapConditionalFields = MapConditionalFields(_conditionalFields);
        }
        /// <summary>
        /// Names in list order, repeats included.
        /// </summary>
        public List<string> GetConditionalFieldNames()
        {
            List<string> cfns = new List<string>();
            foreach (clsOneConditionalField cf in _conditionalFields)
            {
                cfns.Add(cf._conditionalFieldName);
            }
            return cfns;
        }

        /// <summary>
        /// Linear search with ordinal, case-sensitive comparison.
        /// </summary>
        public bool IsThisFieldOneOfOurConditionalFields(string fieldName)
        {
            bool retVal = false;
            foreach (clsOneConditionalField cf in _conditionalFields)
            {
                if (fieldName == cf._conditionalFieldName)
                {
                    retVal = true;
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Requires equal counts, every one of our field names among the incoming ones, and each
        /// incoming field to match ours by name and value.
        /// </summary>
        public bool DoesThisFieldNameValueCollectionMatchOurs(List<clsOneConditionalField> inFields)
        {
            bool retVal = true;
            // The distinct-name check stops repeats from passing. Example: ours is manager=jill
            // and employee=bill; incoming manager=jill twice has count 2 but one distinct name, so
            // it fails even though each entry matches. Two empty sets match.
            if (inFields.Count == _conditionalFields.Count && inFields.Select(cf => cf._conditionalFieldName).Distinct().Count() == _mapConditionalFields.Count)
            {
                foreach (clsOneConditionalField cf in inFields)
                {
                    if (!IsThisFieldNameValueOnOfOurs(cf))
                    {
                        retVal = false;
                        break;
                    }
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Tests the other set's entries against ours; field numbers play no part.
        /// </summary>
        public bool DoesThisMatch(clsConditionalFields cfs)
        {
            return DoesThisFieldNameValueCollectionMatchOurs(cfs._conditionalFields);
        }
        /// <summary>
        /// Looks the name up in the dictionary, then compares name and value. An unknown name gives
        /// false, and a null name throws from ContainsKey.
        /// </summary>
        public bool IsThisFieldNameValueOnOfOurs(clsOneConditionalField oneField)
        {
            bool retVal = false;
            if (_mapConditionalFields.ContainsKey(oneField._conditionalFieldName))
            {
                retVal = _mapConditionalFields[oneField._conditionalFieldName].DoesThisNameValueMatchOurs(oneField);
            }
            return retVal;
        }

        public bool IsThisFieldNameValueOnOfOurs(string conditionalFieldName, string conditionalFieldValue)
        {
            bool retVal = false;
            if (_mapConditionalFields.ContainsKey(conditionalFieldName))
            {
                retVal = _mapConditionalFields[conditionalFieldName].DoesThisNameValueMatchOurs(conditionalFieldName, conditionalFieldValue);
            }
            return retVal;
        }

        /// <summary>
        /// Also resets and counts _numFields. Each dependsOn must carry all three attributes: a
        /// missing one makes the attribute lookup null, and reading its Value throws. Values come
        /// back with XML entities decoded.
        /// </summary>
        private List<clsOneConditionalField> ParseXMLConditionalFields(string xmlConditionalFields)
        {
            _numFields = 0;
            List<clsOneConditionalField> conditionalFields = new List<clsOneConditionalField>();

            if (!string.IsNullOrWhiteSpace(xmlConditionalFields))
            {
                //fieldNumber="3" fieldName="manager" fieldValue="jill"
                string xmlInstance = _startRoot + xmlConditionalFields + _endRoot;
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external entities and DTD references are not fetched while
                // loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(xmlInstance);

                foreach (XmlNode oneField in xmlDoc.SelectNodes(_nodeSearchString))
                {
                    string fieldNumber = oneField.Attributes[_fieldNumberString].Value;
                    string fieldName = oneField.Attributes[_fieldNameString].Value;
                    string fieldValue = oneField.Attributes[_fieldValueString].Value;

                    clsOneConditionalField cf = new clsOneConditionalField(fieldNumber, fieldName, fieldValue);
                    conditionalFields.Add(cf);
                    _numFields++;
                }

            }

            return conditionalFields;
        }


        /// <summary>
        /// Reads _conditionalFields rather than its argument, so every constructor assigns that
        /// field before calling it. A null name throws from the dictionary indexer.
        /// </summary>
        private Dictionary<string, clsOneConditionalField> MapConditionalFields(List<clsOneConditionalField> conditionalFields)
        {
            //conditionalFields["fieldName"] = fieldValue
            Dictionary<string, clsOneConditionalField> ret = new Dictionary<string, clsOneConditionalField>();
            foreach (clsOneConditionalField cf in _conditionalFields)
            {
                ret[cf._conditionalFieldName] = cf;
            }
            return ret;
        }

        /// <summary>
        /// Same numbers and names with empty values, in new objects; the result's dictionary is
        /// built afresh.
        /// </summary>
        public clsConditionalFields GetCopyWithoutValue()
        {
            List<clsOneConditionalField> copy = new List<clsOneConditionalField>();
            foreach (clsOneConditionalField cf in _conditionalFields)
            {
                copy.Add(cf.GetCopyWithoutValue());
            }
            return new clsConditionalFields(copy);
        }

        /// <summary>
        /// Changes the shared field object, so the list sees the new value too. With a repeated
        /// name, only the last entry, the one the dictionary holds, changes. Returns false for an
        /// unknown name.
        /// </summary>
        public bool ChangeFieldValue(string fieldName, string fieldValue)
        {
            bool retVal = false;
            if (_mapConditionalFields.ContainsKey(fieldName))
            {
                _mapConditionalFields[fieldName]._conditionalFieldValue = fieldValue;
                retVal = true;
            }
            return retVal;
        }
    }
    /// <summary>
    /// One dependsOn condition; its number is carried along but not compared by either matching
    /// method.
    /// </summary>
    public class clsOneConditionalField
    {
        //<conditionalFields>
        //  <dependsOn fieldNumber="3" fieldName="manager" fieldValue="jill" />
        //  <dependsOn fieldNumber="4" fieldName="employee name" fieldValue="bill" />
        //</conditionalFields>

        public string _conditionalFieldNumber;      //dependsOn fieldNumber="3" fieldName="manager" fieldValue="jill" ...
        public string _conditionalFieldName;        //dependsOn fieldNumber="3" fieldName="manager" fieldValue="jill" ...
        public string _conditionalFieldValue;       //dependsOn fieldNumber="3" fieldName="manager" fieldValue="jill" ...

        public clsOneConditionalField(string conditionalFieldNumber, string conditionalFieldName, string conditionalFieldValue)
        {
            _conditionalFieldNumber = conditionalFieldNumber;
            _conditionalFieldName = conditionalFieldName;
            _conditionalFieldValue = conditionalFieldValue;
        }

        public clsOneConditionalField(clsOneConditionalField cf)
        {
            _conditionalFieldNumber = string.Copy(cf._conditionalFieldNumber);
            _conditionalFieldName = string.Copy(cf._conditionalFieldName);
            _conditionalFieldValue = string.Copy(cf._conditionalFieldValue);
        }

        /// <summary>
        /// Name and value must both be equal by ordinal string comparison; two nulls count as
        /// equal.
        /// </summary>
        public bool DoesThisNameValueMatchOurs(string conditionalFieldName, string conditionalFieldValue)
        {
            return ((conditionalFieldName == _conditionalFieldName) && (conditionalFieldValue == _conditionalFieldValue));
        }

        public bool DoesThisNameValueMatchOurs(clsOneConditionalField oneField)
        {
            return ((oneField._conditionalFieldName == _conditionalFieldName) && (oneField._conditionalFieldValue == _conditionalFieldValue));
        }

        public clsOneConditionalField GetCopyWithoutValue()
        {
            return new clsOneConditionalField(_conditionalFieldNumber, _conditionalFieldName, "");
        }
    }

}
