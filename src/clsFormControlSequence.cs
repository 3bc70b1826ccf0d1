/*
 * Orders a layout's controls breadth first from its source-to-target index. Controls with no
 * source come first, then the controls they feed, then the controls those feed, until a pass finds
 * nothing new. GetControlSequence drives repeated passes of GetControlNamesToAdd, which reads the
 * previous pass from the list it is handed and writes the next pass into that same list.
 */
using System;
using System.Collections.Generic;

namespace CreativeAttributesDiscovery
{
    public class clsFormControlSequence
    {
        clsOneFormsChoices _formChoices;
        List<string> _controlNamesToBeOutput;

        public List<string> ControlNamesToBeOutput { get { return _controlNamesToBeOutput; } }

        public clsFormControlSequence(clsOneFormsChoices formChoices)
        {
            _formChoices = formChoices;
            _controlNamesToBeOutput = new List<string>();
        }

        public List<string> GetControlSequence()
        {
            _controlNamesToBeOutput = new List<string>();
            List<string> controlNamesToAdd = new List<string>();

            // Example: "" feeds A, A feeds B and C, and B feeds A. Pass one gives [A]. Pass two
            // adds B and C. Pass three finds only A, which was already output, so the result is
            // [A, B, C]. With no rootless controls the result is empty.
            while (GetControlNamesToAdd(controlNamesToAdd))
            {
                _controlNamesToBeOutput.AddRange(controlNamesToAdd);
            }

            return _controlNamesToBeOutput;
        }

        private bool GetControlNamesToAdd(List<string> controlNamesToAdd)
        {
            List<string> newControlNamesToAdd = new List<string>();

            // An empty list marks only the first pass, because any later empty result ends the
            // loop.
            if (controlNamesToAdd.Count == 0)
            {
                newControlNamesToAdd = _formChoices.GetTargetControlsForSourceControl("");
            }
            else
            {
                // This set holds every field output so far and each one this pass adds, so a field
                // is output once and a cycle of two or more fields ends.
                HashSet<string> hsControlNamesAlreadyPresent = new HashSet<string>();
                foreach (string controlName in _controlNamesToBeOutput)
                {
                    if (!hsControlNamesAlreadyPresent.Contains(controlName))
                    {
                        hsControlNamesAlreadyPresent.Add(controlName);
                    }
                }

                foreach (string sourceControlName in controlNamesToAdd)
                {
                    List<string> targetControlNames = _formChoices.GetTargetControlsForSourceControl(sourceControlName);
                    foreach (string targetControlName in targetControlNames)
                    {
                        if (!hsControlNamesAlreadyPresent.Contains(targetControlName))
                        {
                            newControlNamesToAdd.Add(targetControlName);
                            hsControlNamesAlreadyPresent.Add(targetControlName);
                        }
                    }
                }
            }

            // The caller's list now holds only this pass's new names, so the next pass expands
            // from them alone.
            controlNamesToAdd.Clear();
            if (newControlNamesToAdd.Count > 0)
            {
                controlNamesToAdd.AddRange(newControlNamesToAdd);
            }

            return (controlNamesToAdd.Count > 0);
        }
    }
}
