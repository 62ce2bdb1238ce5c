/*
 * Stores and reads editor state for one file as custom document properties through the DSOFile
 * wrapper: caret position, stats limit and unit, and a partial count. fileHolder must hold the
 * target path before any call, and SaveMetaInfo also reads refRTBE and refForm1. SaveMetaInfo
 * first clears all custom properties through RemoveAllCustomProperties, which opens and closes its
 * own instance, and then writes four named properties. ReturnMetaValues reads them back by the
 * same names. All three methods discard any exception, so failures are silent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DSOFile;

namespace Sheet
{
    class DocMetaInfo
    {
        public RichTextBoxExt refRTBE;
        public Form1 refForm1;
        public int carretPosition;
        public bool repositoryOn;
        string metaString;
        public string fileHolder;

        public DocMetaInfo()
        {
        }

        //here we are going to save the current caret position, limits, unit, etc
        public void SaveMetaInfo()
        {
            // A missing file is skipped, and any error from the property calls is dropped by the
            // empty catch.
            try
            {
                if (System.IO.File.Exists(fileHolder))
                {
                    // Clearing first gives each Add below an empty set to start from, so entries
                    // from earlier saves do not remain.
                    RemoveAllCustomProperties();

                    DSOFile.OleDocumentPropertiesClass oDso = new DSOFile.OleDocumentPropertiesClass();
                    oDso.Open(fileHolder, false, DSOFile.dsoFileOpenOptions.dsoOptionDefault);

                    object prop_value;
                    string prop_name;

                    // Closed even when a property cannot be added, so the file is not left locked.
                    try
                    {
                        //we get position
                        prop_name = "caret_pos";
                        // The caret is stored in full-text terms: with hidden text shown, the
                        // hidden prefix length is added, so 120 hidden characters and caret 30
                        // store 150. In notes mode the saved main caret is stored instead.
                        if (refRTBE.notesOn == false && refRTBE.isHiddenText == true)
                            prop_value = (refRTBE.hiddenBefore.Length + refRTBE.GetCaretPosition()).ToString();
                        else if (refRTBE.notesOn == true)
                            prop_value = refRTBE.caretMain.ToString();
                        else
                            prop_value = refRTBE.GetCaretPosition().ToString();

                        oDso.CustomProperties.Add(prop_name, ref prop_value);

                        //we get limits
                        prop_name = "limit";
                        // Limit and unit come from application settings, not the document, so each
                        // save records the current defaults.
                        prop_value = Sheet.Properties.Settings.Default._defStatsLimit.ToString();
                        oDso.CustomProperties.Add(prop_name, ref prop_value);

                        prop_name = "limit_unit";
                        prop_value = Sheet.Properties.Settings.Default._defStatsLimitEnum.ToString();
                        oDso.CustomProperties.Add(prop_name, ref prop_value);

                        //we store if it's a partial
                        prop_name = "partial";
                        // The "0" format writes no decimals, so a fractional value such as 12.6
                        // would be stored as 13.
                        prop_value = refForm1.partialCountBase.ToString("0");
                        oDso.CustomProperties.Add(prop_name, ref prop_value);
                    }
                    finally
                    {
                        oDso.Close(true);
                    }
                    oDso = null;
                }
            }
            catch (Exception)
            {
            }
        }

        //here we are just going to get our values
        public string[] ReturnMetaValues()
        {
            // The slots are fixed as 0 caret, 1 limit, 2 unit, 3 partial. A missing property or a
            // failed open leaves "na" in that slot, so callers must check for it before parsing.
            string[] metaValues = new string[4];

            metaValues[0] = "na";
            metaValues[1] = "na";
            metaValues[2] = "na";
            metaValues[3] = "na";

            try
            {
                DSOFile.OleDocumentPropertiesClass oDso = new DSOFile.OleDocumentPropertiesClass();
                oDso.Open(fileHolder, false, DSOFile.dsoFileOpenOptions.dsoOptionDefault);

                // Names must match exactly, and if a name occurs twice the later value overwrites
                // the earlier one.
                foreach (DSOFile.CustomProperty prop in oDso.CustomProperties)
                {
                    if (prop.Name == "caret_pos")
                        metaValues[0] = prop.Value.ToString();

                    if (prop.Name == "limit")
                        metaValues[1] = prop.Value.ToString();

                    if (prop.Name == "limit_unit")
                        metaValues[2] = prop.Value.ToString();

                    if (prop.Name == "partial")
                        metaValues[3] = prop.Value.ToString();
                }

                oDso.Close(true);
                oDso = null;
            }
            catch (Exception)
            {
            }

            return metaValues;
        }

        //to remove all the custom properties we have
        public void RemoveAllCustomProperties()
        {
            try
            {
                DSOFile.OleDocumentPropertiesClass oDso = new DSOFile.OleDocumentPropertiesClass();
                oDso.Open(fileHolder, false, DSOFile.dsoFileOpenOptions.dsoOptionDefault);

                foreach (DSOFile.CustomProperty prop in oDso.CustomProperties)
                {
                    // Each property removes itself, and Close(true) below writes the removals back
                    // to the file.
                    prop.Remove();
                }

                oDso.Close(true);
                oDso = null;
            }
            catch (Exception)
            {
            }
        }
    }
}
