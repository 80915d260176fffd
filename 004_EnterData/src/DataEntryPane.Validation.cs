/*
 * Validates entries in the pane's header and detail grids against per-field rules read from
 * configuration for the current document's doc type. DoCellValidation runs single-field rules on
 * the text being typed. DoCrossFieldValidation runs rules that compare the cell with other fields'
 * values, looked up by name in the header grid and then in the same detail row. Both methods first
 * set the cell to Valid with an empty tooltip and then let each failing rule mark it Invalid and
 * set its message, so the verdict lives on the cell rather than in a return value. SectionPage,
 * DetailTableId and HeaderTableId look up their values from batch data on first use, using -1 as
 * the "not yet found" marker, and all of them need ParentView to be set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KTDataManager.DataSets;
using AdvancedControls;
using KTDataManager;
using KeyingToolUtilities;
using JalraBex;
using Interfaces;
using System.Globalization;

namespace EnterData
{
    public partial class DataEntryPane : UserControl
    {
        [System.Reflection.Obfuscation(Exclude = true)]
        public event EventHandler<System.EventArgs> WantNewSection;
        [System.Reflection.Obfuscation(Exclude = true)]
        public event EventHandler<System.EventArgs> RemoveCurrentSection;
        [System.Reflection.Obfuscation(Exclude = true)]
        public event EventHandler<System.EventArgs> CellEntered;

        /// <summary>
        /// Gives access to Batch, BatchData, ConfigData and MainMenu, which every lookup and
        /// validation below goes through. It is dereferenced without a null check, so it must be
        /// assigned before SectionPage, the table id properties or either validation method is
        /// used.
        /// </summary>
        public Interfaces.IViewControl ParentView
        {
            get { return m_parentView; }
            set { m_parentView = value; }
        }

        /// <summary>
        /// The getter looks up the page lazily from the "table" row for m_section in the current
        /// document. If no row exists, m_page stays -1 and the lookup is repeated on the next read.
        /// The setter stores the page and also writes it to each table whose id has resolved.
        /// </summary>
        public int SectionPage
        {
            get 
            {
                // -1 marks the page as not yet resolved; any other value is returned as is, with
                // no fresh lookup.
                if (m_page == -1)
                {
                    int doc = ParentView.Batch.CurrentDocIndex;
                    string docType = ParentView.BatchData.GetDocType(doc);
                    // Uses the same "table" row kind that DetailTableId reads its id from, so page
                    // and detail table id come from one row.
                    BatchDataSet.TableRow rowData = ParentView.BatchData.GetTableRow(doc, docType, "table", m_section);
                    if (rowData != null)
                    {
                        m_page = rowData.page;
                    }
                }

                return m_page; 
            }
            set
            {
                // The cached value is updated before the table writes, so a later get returns it
                // without a lookup unless the value set was -1.
                m_page = value;
                // Reading DetailTableId may trigger its own lookup. A table with no row keeps -1
                // and is skipped, so a page can be set when only one of the two tables exists.
                if (DetailTableId >= 0)
                {
                    ParentView.BatchData.SetTablePage(DetailTableId, value);
                }
                if (HeaderTableId >= 0)
                {
                    ParentView.BatchData.SetTablePage(HeaderTableId, value);
                }
            }
        }

        /// <summary>
        /// Checks one cell against the single-field rules named in its "validation" property and
        /// writes the verdict into CellState and ToolTipText. Rules run in the order of the
        /// property's values. A passing rule never clears an earlier failure, and each failing rule
        /// overwrites the tooltip, so the last failing rule's message is the one shown. Paths that
        /// reach the end recount invalid fields through GetNumInvalidFields.
        /// </summary>
        private void DoCellValidation(AdvancedEntryCell cell)
        {
            int columnIdx = -1;
            ValidationState cellOldState = 0;
            // The old state is captured before the reset so the else branch can restore it for
            // cells this method does not check.
            cellOldState = cell.CellState;
            MarkedState cellMarkedState = cell.MarkedState;

            // Resetting to Valid with an empty tooltip means a cell ends Valid unless some rule
            // below marks it Invalid.
            cell.CellState = ValidationState.Valid;
            cell.ToolTipText = "";

            //
            // if cell is marked missing, invalid or save value, don't check it
            if (cellOldState != ValidationState.Saved && cellMarkedState == MarkedState.NONE &&
                int.TryParse(cell.OwningColumn.Name, out columnIdx)) 
            // for now just do this for header fields, which have numeric column names
            {
                // The condition above skips cells that were Saved or carry a mark, and cells whose
                // column name is not an integer. Anything thrown inside this block is swallowed by
                // the empty catch, which leaves whatever state and tooltip had been set by then.
                try
                {
                    // These defaults also apply to a cell in neither grid; its fieldIndex stays -1
                    // and the lookups below use that.
                    int fieldIndex = -1;
                    ConfigRowTypes type = ConfigRowTypes.Data; 
                    ConfigTableTypes tableType = ConfigTableTypes.Detail;

                    // In the header grid the cell's column index is the field index, and rule
                    // properties come from the Header table's Attributes rows.
                    if (cell.DataGridView == dgHeaderFields)
                    {
                        fieldIndex = cell.ColumnIndex;
                        tableType = ConfigTableTypes.Header;
                        type = ConfigRowTypes.Attributes;
                    }
                    else if (cell.DataGridView == dgDetail)
                    {
                        // Detail columns are matched back to their field position by header text
                        // through GetColumnIdxForFieldName, so a renamed header changes which
                        // config row is consulted.
                        fieldIndex = GetColumnIdxForFieldName(cell.OwningColumn.HeaderText);
                        tableType = ConfigTableTypes.Detail;
                        type = ConfigRowTypes.Data;
                    }
                    // The column name holds the config row id; a rule's own properties are looked up
                    // by the field's order, as its validation is.
                    columnIdx = fieldIndex;
                    // The current document's type selects which configuration every lookup below
                    // reads.
                    string docType = ParentView.BatchData.GetDocType(ParentView.Batch.CurrentDocIndex);
                    // don't validate if we don't have header or detail fields
                    if (KeyingToolUtilities.MainForm.Instance.DocTypeHasNoEntryFields(docType))
                    {
                        return;
                    }
                    // The returned dictionary's values are rule names; its keys are not used. Each
                    // value is lowercased before the switch, so "numRange" in configuration
                    // matches the "numrange" case.
                    Dictionary<string, string> props = ParentView.ConfigData.GetProperty(docType, tableType, fieldIndex, type, "validation");
                    // A field with no validation property keeps the Valid state and empty tooltip
                    // set above.
                    if (props == null)
                    {
                        return;
                    }

                    // EditedFormattedValue is the text currently in the editor, so the check sees
                    // what the user typed before it is committed to Value.
                    string editedCellValue = cell.EditedFormattedValue.ToString();
                    // Whether the cell shows its validation text cue is a per-field setting; the
                    // required-field branch below turns it off again for its own message.
                    cell.UseValidationTextCue = ParentView.ConfigData.GetSinglePropertyBool(docType,
                                                                     tableType,
                                                                     fieldIndex,
                                                                     type,
                                                                     "useTextCue");


                    // A required field fails only when it is empty and unmarked. An empty field
                    // that is not required passes without any other rule being tried.
                    if (props.ContainsValue("required") && editedCellValue.Length == 0 &&
                        cell.MarkedState == MarkedState.NONE)
                    {
                        cell.CellState = ValidationState.Invalid;
                        // we want to use the regular cue for this message, not a particular invalidation cue for marking "not blank"
                        cell.UseValidationTextCue = false;
                        string toolTipKeyboardShortcut = string.Empty;
                        ParentView.MainMenu.GetItemShortcutKeyDisplay("markFieldBlankToolStripMenuItem", out toolTipKeyboardShortcut);
                        // Because of the early return, no other rule runs, the original-value
                        // tooltip is not appended, and GetNumInvalidFields is called here in place
                        // of the call at the end of the method.
                        cell.ToolTipText = Properties.Resources.RequiredField;
                        GetNumInvalidFields();
                        return; // don't need to check the rest
                    }
                    else if (editedCellValue.Length == 0) // don't need to do any more validation (null is acceptable)
                    {
                        // Empty optional values are accepted, so none of the format rules below
                        // ever sees an empty string.
                        return;
                    }

                    // Several rules can apply to one field. Each case reads its own parameters
                    // from a property named after the rule.
                    foreach (string prop in props.Values)
                    {
                        switch (prop.ToLower())
                        {
                            case "dictionary":
                                {
                                    // columnIdx equals fieldIndex here, as assigned above. The
                                    // dictionary name is read from the Attributes row even for
                                    // detail fields, unlike the "validation" lookup, which uses
                                    // type.
                                    string dictionaryFileName = ParentView.ConfigData.GetSingleProperty(docType,
                                                                                        tableType,
                                                                                        columnIdx,
                                                                                        ConfigRowTypes.Attributes,
                                                                                        "dictionary"
                                                                                        );
                                    // With no dictionary name configured the rule is skipped, so
                                    // the value passes.
                                    if (dictionaryFileName != null && dictionaryFileName.Length > 0 && editedCellValue != null &&
                                        editedCellValue.Length > 0 && !m_validator.IsInDictionary(editedCellValue, dictionaryFileName))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.NotInDictionary, editedCellValue,
                                                                dictionaryFileName);
                                    }
                                    break;
                                }
                            case "name":
                                {
                                    // The name rule reads its dictionary from the "name" property
                                    // of the same row type as the validation list. The dictionary
                                    // is used only when that property and its "dictionary" key are
                                    // present.
                                    Dictionary<string, string> nameProps = ParentView.ConfigData.GetProperty(docType,
                                                                                        tableType,
                                                                                        fieldIndex,
                                                                                        type,
                                                                                        "name"
                                                                                        );
                                    string dictionaryFileName = null;
                                    if (nameProps!= null)
                                        nameProps.TryGetValue("dictionary", out dictionaryFileName);
                                    // we use a dictionary for normalization only with names
                                    if (dictionaryFileName != null && dictionaryFileName.Length > 0 && editedCellValue != null &&
                                        editedCellValue.Length > 0 && !m_validator.IsValidNames(editedCellValue, dictionaryFileName, true, 3))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.NotInDictionary, editedCellValue,
                                                                dictionaryFileName);
                                    }
                                    break;
                                }
                            case "numrange":
                                {
                                    // The range is inclusive at both ends: with lowRange "1" and
                                    // highRange "10", "10" passes and "11" fails. int.TryParse
                                    // yields 0 for a missing or non-numeric bound or value, so
                                    // with bounds "-5" and "5" the text "abc" is treated as 0 and
                                    // passes.
                                    Dictionary<string, string> numRangeProps = ParentView.ConfigData.GetProperty(docType,
                                                                                        tableType,
                                                                                        columnIdx,
                                                                                        ConfigRowTypes.Attributes,
                                                                                        "numRange"
                                                                                        );
                                    string low = "";
                                    string hi = "";
                                    if (numRangeProps!= null)
                                    {
                                        numRangeProps.TryGetValue("lowRange", out low);
                                        numRangeProps.TryGetValue("highRange", out hi);
                                    }

                                    int nLowRange = 0;
                                    int nHiRange = 0;
                                    int nVal = 0;

                                    int.TryParse(low, out nLowRange);
                                    int.TryParse(hi, out nHiRange);
                                    int.TryParse(editedCellValue, out nVal);
                                    // Both comparisons use the parsed numbers, so a value like
                                    // "007" is checked as 7.
                                    if (!(nVal >= nLowRange && nVal <= nHiRange))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.NotInIntRange, low, hi);
                                    }
                                    break;
                                }
                            case "integer":
                                {
                                    int nVal = 0;
                                    // Parsing uses the current culture and int's range, so "12"
                                    // and "-3" pass, while "1.5" fails, as does any number beyond
                                    // about 2.1 billion.
                                    if (!int.TryParse(editedCellValue, out nVal))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.NotAnInteger, editedCellValue);
                                    }
                                    break;
                                }
                            case "age":
                                {
                                    // The age check is always done with the "en-us" culture name,
                                    // whatever the UI culture is.
                                    if (!m_validator.IsValidAge(editedCellValue, "en-us"))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.BadAge, editedCellValue);
                                    }
                                    break;
                                }
                            case "date":
                                {
                                    // The format from the field's "date" property is passed to the
                                    // validator and also shown in the failure message, so the user
                                    // sees the pattern that was expected.
                                    string format = "mm-dd-yyyy"; //default string if not specified
                                    Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                        tableType,
                                                                                        columnIdx,
                                                                                        ConfigRowTypes.Attributes,
                                                                                        "date"
                                                                                        );
                                    if (props2 != null)
                                        props2.TryGetValue("format", out format);
                                    // The culture passed to the validator is "en-us"; only the
                                    // format varies per field.
                                    if (!m_validator.IsValidDate(editedCellValue, "en-us", format))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.BadDate, editedCellValue, format);
                                    }
                                    break;
                                }
                            case "year":
                                {
                                    // The "year" property's format defaults to four digits and is
                                    // passed to IsValidYear; the failure message shows only the
                                    // entered value.
                                    string format = "yyyy"; //default string if not specified
                                    Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                        tableType,
                                                                                        columnIdx,
                                                                                        ConfigRowTypes.Attributes,
                                                                                        "year"
                                                                                        );
                                    if (props2 != null)
                                        props2.TryGetValue("format", out format);
                                    if (!m_validator.IsValidYear(editedCellValue, format))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.BadYear, editedCellValue);
                                    }
                                    break;
                                }
                            case "yearbetween":
                                {
                                    // The two bounds come from the "year1" and "year2" keys and
                                    // are passed as text; how they are compared, including whether
                                    // the ends are inclusive, is up to IsYearBetween.
                                    Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                        tableType,
                                                                                        columnIdx,
                                                                                        ConfigRowTypes.Attributes,
                                                                                        "yearbetween"
                                                                                        );
                                    string year1 = "";
                                    string year2 = "";
                                    if (props2 != null)
                                    {
                                        props2.TryGetValue("year1", out year1);
                                        props2.TryGetValue("year2", out year2);
                                    }
                                    if (!m_validator.IsYearBetween(editedCellValue, year1, year2))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.BadYearBetween,
                                                                        editedCellValue, year1, year2);
                                    }
                                    break;
                                }
                            case "datebetween":
                                {
                                    // Same pattern as yearbetween, with keys "date1" and "date2"
                                    // passed to IsDateBetween and both shown in the message.
                                    Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                        tableType,
                                                                                        columnIdx,
                                                                                        ConfigRowTypes.Attributes,
                                                                                        "datebetween"
                                                                                        );
                                    string date1 = "";
                                    string date2 = "";
                                    if (props2 != null)
                                    {
                                        props2.TryGetValue("date1", out date1);
                                        props2.TryGetValue("date2", out date2);
                                    }
                                    if (!m_validator.IsDateBetween(editedCellValue, date1, date2))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.BadDateBetween, editedCellValue,
                                                                        date1, date2);
                                    }
                                    break;
                                }
                            case "yearbefore":
                                {
                                    // The comparison year is read from the "year" key; the same
                                    // key serves yearafter below.
                                    Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                        tableType,
                                                                                        columnIdx,
                                                                                        ConfigRowTypes.Attributes,
                                                                                        "yearbefore"
                                                                                        );
                                    string dtAsText = "";
                                    if (props2 != null)
                                    {
                                        props2.TryGetValue("year", out dtAsText);
                                    }
                                    if (!m_validator.IsYearBefore(editedCellValue, dtAsText))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.BadYearBefore, editedCellValue,
                                                                        dtAsText);
                                    }
                                    break;
                                }
                            case "yearafter":
                                {
                                    // Mirrors yearbefore, calling IsYearAfter with the year from
                                    // the "yearafter" property.
                                    Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                        tableType,
                                                                                        columnIdx,
                                                                                        ConfigRowTypes.Attributes,
                                                                                        "yearafter"
                                                                                        );
                                    string dtAsText = "";
                                    if (props2 != null)
                                    {
                                        props2.TryGetValue("year", out dtAsText);
                                    }
                                    if (!m_validator.IsYearAfter(editedCellValue, dtAsText))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.BadYearAfter, editedCellValue,
                                                                        dtAsText);
                                    }
                                    break;
                                }
                            case "datebefore":
                                {
                                    // The comparison date is read from the "date" key; dateafter
                                    // below uses the same key under its own property.
                                    Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                        tableType,
                                                                                        columnIdx,
                                                                                        ConfigRowTypes.Attributes,
                                                                                        "datebefore"
                                                                                        );
                                    string dtAsText = "";
                                    if (props2 != null)
                                    {
                                        props2.TryGetValue("date", out dtAsText);
                                    }
                                    if (!m_validator.IsDateBefore(editedCellValue, dtAsText))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.BadDateBefore, editedCellValue,
                                                                        dtAsText);
                                    }
                                    break;
                                }
                            case "dateafter":
                                {
                                    // Mirrors datebefore, calling IsDateAfter with the date from
                                    // the "dateafter" property.
                                    Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                        tableType,
                                                                                        columnIdx,
                                                                                        ConfigRowTypes.Attributes,
                                                                                        "dateafter"
                                                                                        );
                                    string dtAsText = "";
                                    if (props2 != null)
                                    {
                                        props2.TryGetValue("date", out dtAsText);
                                    }
                                    if (!m_validator.IsDateAfter(editedCellValue, dtAsText))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.BadDateAfter, editedCellValue,
                                                                        dtAsText);
                                    }
                                    break;
                                }
                            case "regexmatch":
                                {
                                    // The regular expression comes from the "pattern" key; the
                                    // failure message shows only the value, not the pattern.
                                    Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                        tableType,
                                                                                        columnIdx,
                                                                                        ConfigRowTypes.Attributes,
                                                                                        "regexmatch"
                                                                                        );
                                    string pattern = "";
                                    if (props2 != null)
                                    {
                                        props2.TryGetValue("pattern", out pattern);
                                    }
                                    if (!m_validator.IsStringRegexMatch(editedCellValue, pattern))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.BadPattern, editedCellValue);
                                    }
                                    break;
                                }
                            case "ageless":
                                {
                                    // The age limit comes from the "age" key and is checked with
                                    // the "en-us" culture name, as the plain age rule is.
                                    Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                        tableType,
                                                                                        columnIdx,
                                                                                        ConfigRowTypes.Attributes,
                                                                                        "ageless"
                                                                                        );
                                    string dtAsText = "";
                                    if (props2 != null)
                                    {
                                        props2.TryGetValue("age", out dtAsText);
                                    }
                                    if (!m_validator.IsAgeLess(editedCellValue, dtAsText, "en-us"))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.BadAgeLess, editedCellValue, dtAsText);
                                    }
                                    break;
                                }
                            case "agegreater":
                                {
                                    // Mirrors ageless with IsAgeGreater, reading the limit from
                                    // the "age" key of the "agegreater" property.
                                    Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                        tableType,
                                                                                        columnIdx,
                                                                                        ConfigRowTypes.Attributes,
                                                                                        "agegreater"
                                                                                        );
                                    string dtAsText = "";
                                    if (props2 != null)
                                    {
                                        props2.TryGetValue("age", out dtAsText);
                                    }
                                    if (!m_validator.IsAgeGreater(editedCellValue, dtAsText, "en-us"))
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(Properties.Resources.BadAgeGreater,
                                                                        editedCellValue, dtAsText);
                                    }
                                    break;
                                }
                            case "datatype":
                                {
                                    // The "dataType" property names an expected type, matched
                                    // case-insensitively. A type other than numeric, string or
                                    // date leaves isTypeOk true, so the rule passes.
                                    Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                        tableType,
                                                                                        columnIdx,
                                                                                        ConfigRowTypes.Attributes,
                                                                                        "dataType"
                                                                                        );
                                    string dataType = "";
                                    if (props2 != null)
                                    {
                                        props2.TryGetValue("dataType", out dataType);
                                    }
                                    bool isTypeOk = true;
                                    string message = "{0}";
                                    switch (dataType.ToLower())
                                    {
                                        case "numeric":
                                            int anum;
                                            // Numeric means an int in the current culture, as in
                                            // the integer rule.
                                            isTypeOk = int.TryParse(editedCellValue, out anum);
                                            message = Properties.Resources.BadDataTypeNum;
                                            break;
                                        case "string":
                                            // The string type requires more than one character:
                                            // "A" fails and "AB" passes.
                                            isTypeOk = (editedCellValue.Length > 1);
                                            message = Properties.Resources.BadDataTypeString;
                                            break;
                                        case "date":
                                            DateTime adtm;
                                            // DateTime.TryParse uses the current culture, so which
                                            // layouts are accepted depends on the machine's
                                            // settings.
                                            isTypeOk = DateTime.TryParse(editedCellValue, out adtm);
                                            message = Properties.Resources.BadDataTypeDate;
                                            break;
                                    }
                                    // The message chosen by the matching case gets the entered
                                    // value as its first argument.
                                    if (!isTypeOk)
                                    {
                                        cell.CellState = ValidationState.Invalid;
                                        cell.ToolTipText = string.Format(message, editedCellValue);
                                    }
                                    break;
                                }
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                // Skipped cells get their old state back, but their tooltip stays cleared from the
                // reset above.
                cell.CellState = cellOldState;
            }

            // show old value on validation failure also
            string originalValue = cell.CellOriginalValue;
            // Compared case-insensitively with the invariant culture, so original "Smith" and
            // current "SMITH" leave the tooltip untouched. A cell with no original value never
            // gets one added.
            if (!string.IsNullOrEmpty(originalValue) && 
                !originalValue.Equals(cell.Value.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // note that for now this is only available on header fields since we don't have the 
                // original document value for the detail fields
                string currToolTip = cell.ToolTipText;
                if (!string.IsNullOrEmpty(currToolTip))
                {
                    // no message tooltip if cell is valid, so only add original value if there already is 
                    // an error message
                    cell.ToolTipText = string.Format("{0} | {1}", originalValue, currToolTip);
                }
                else
                {
                    // otherwise, display original value by itself
                    cell.ToolTipText = originalValue;
                }
            }            
            // Recounts invalid fields after every path that reaches here, including skipped cells
            // whose old state was restored.
            GetNumInvalidFields();
        }
        /// <summary>
        /// Runs rules that relate the cell to other fields: name or string ranges, age on a date,
        /// immigration year against age, relation pairs and row ordering. Other fields are found by
        /// name, first in the header grid's rows and then in the same row of the detail grid. The
        /// verdict is written to the cell, and this method does not recount invalid fields itself.
        /// Exceptions are caught only around the detail-row reads and the ordering check.
        /// </summary>
        private void DoCrossFieldValidation(AdvancedEntryCell cell)
        {

            // This guard uses the committed Value, so a cell whose typed text has not been
            // committed yet is skipped entirely.
            if (cell.Value == null || cell.Value.ToString().Length == 0) // don't need to do any more validation (null is acceptable)
            {
                return;
            }

            int columnIdx = -1;
            ValidationState cellOldState = ValidationState.Valid;
            // As in DoCellValidation, the old state is kept so unchecked cells can be restored in
            // the else branch.
            cellOldState = cell.CellState;
            MarkedState cellMarkedState = cell.MarkedState;

            // The reset means only a failing cross-field rule leaves the cell Invalid; the tooltip
            // is cleared even for cells that are later restored.
            cell.CellState = ValidationState.Valid;
            cell.ToolTipText = string.Empty;

            //
            // if cell is marked missing, don't check it
            if (cellOldState != ValidationState.Saved && cellMarkedState == MarkedState.NONE &&
                int.TryParse(cell.OwningColumn.Name, out columnIdx)) // for now just do this for header fields, which have numeric column names
            {
                // In the header grid each field is a row, with its name in cell 0 and its value in
                // cell 1 as the lookups below read them, so the row index serves as the field
                // index there.
                int fieldIndex = cell.ColumnIndex;
                ConfigTableTypes tableType = ConfigTableTypes.Detail;
                ConfigRowTypes type = ConfigRowTypes.Data;
                if (cell.DataGridView == dgHeaderFields)
                {
                    fieldIndex = cell.RowIndex;
                    tableType = ConfigTableTypes.Header;
                    type = ConfigRowTypes.Attributes;
                }
                string docType = ParentView.BatchData.GetDocType(ParentView.Batch.CurrentDocIndex);
                // Cross-field rules are listed in the same "validation" property as single-field
                // ones; rule names not handled in this switch are ignored here.
                Dictionary<string, string> props = ParentView.ConfigData.GetProperty(docType, tableType, fieldIndex, type, "validation");

                if (props == null)
                {
                    return;
                }

                // Falls back to the committed formatted text when the editor holds nothing; the
                // guard at the top ensures Value itself is non-empty.
                string editedCellValue = cell.EditedFormattedValue.ToString();
                if (editedCellValue.Length == 0)
                {
                    editedCellValue = cell.FormattedValue.ToString();
                }
                cell.UseValidationTextCue = ParentView.ConfigData.GetSinglePropertyBool(docType,
                                                                 tableType,
                                                                 fieldIndex,
                                                                 type,
                                                                 "useTextCue");
                // Each case reads its parameters with the same table and row type as the
                // validation list, unlike the Attributes lookups in DoCellValidation.
                foreach (string prop in props.Values)
                {
                    switch (prop.ToLower())
                    {
                        case "stringbetween":
                            {
                                // fieldtop and fieldbottom name the fields whose values bound this
                                // one, and ignorecase is the flag passed on to IsStringBetween.
                                Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                    tableType,
                                                                                    fieldIndex,
                                                                                    type,
                                                                                    "stringbetween"
                                                                                    );
                                string fieldTop = "";
                                string fieldBottom = "";
                                string caseMode = "";
                                if (props2 != null)
                                {
                                    props2.TryGetValue("fieldtop", out fieldTop);
                                    props2.TryGetValue("fieldbottom", out fieldBottom);
                                    props2.TryGetValue("ignorecase", out caseMode);
                                }

                                string fieldTopValue = "";
                                string fieldBottomValue = "";

                                bool fieldBetweenCaseSensitive = false;
                                // Only "true" or "false", in any letter case, parse; anything
                                // else, including a missing key, leaves the flag false.
                                Boolean.TryParse(caseMode, out fieldBetweenCaseSensitive);

                                // With two different names, every header row is scanned with a
                                // case-insensitive name match, and the last match wins. With equal
                                // names, the bounds come from the detail grid instead.
                                if (fieldTop != fieldBottom)
                                {
                                    foreach (DataGridViewRow dgr in dgHeaderFields.Rows)
                                    {
                                        if (dgr.Cells[0].Value.ToString().ToLower() == fieldTop.ToLower())
                                        {
                                            fieldTopValue = dgr.Cells[1].Value.ToString();
                                        }
                                        if (dgr.Cells[0].Value.ToString().ToLower() == fieldBottom.ToLower())
                                        {
                                            fieldBottomValue = dgr.Cells[1].Value.ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    // fields are not on same page, get from first and last detail rows
                                    if (dgDetail.Rows.Count > 0)
                                    {
                                        // With 5 detail rows, the lower bound is read from row 0
                                        // in fieldTop's column and the upper bound from row 4 in
                                        // fieldBottom's column.
                                        DataGridViewRow firstRow = dgDetail.Rows[0] as DataGridViewRow;
                                        DataGridViewRow lastRow = dgDetail.Rows[dgDetail.Rows.Count - 1];
                                        fieldTopValue = firstRow.Cells[GetColumnIdxForFieldName(fieldTop)].Value.ToString();
                                        fieldBottomValue = lastRow.Cells[GetColumnIdxForFieldName(fieldBottom)].Value.ToString();
                                    }
                                }

                                // A bound that was not found stays "", and that empty text is what
                                // IsStringBetween receives and the message shows.
                                if (!m_validator.IsStringBetween(editedCellValue, fieldTopValue, fieldBottomValue, fieldBetweenCaseSensitive))
                                {
                                    cell.CellState = ValidationState.Invalid;
                                    cell.ToolTipText = string.Format(Properties.Resources.BadStringBetween,
                                                                    editedCellValue, fieldTopValue, fieldBottomValue);
                                }
                                break;
                            }
                        case "namebetween":
                            {
                                // Same lookup as stringbetween, using fieldtop and fieldbottom,
                                // but IsNameBetween takes no case flag.
                                Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                    tableType,
                                                                                    fieldIndex,
                                                                                    type,
                                                                                    "namebetween"
                                                                                    );
                                string fieldTop = "";
                                string fieldBottom = "";
                                if (props2 != null)
                                {
                                    props2.TryGetValue("fieldtop", out fieldTop);
                                    props2.TryGetValue("fieldbottom", out fieldBottom);
                                }

                                string fieldTopValue = "";
                                string fieldBottomValue = "";

                                if (fieldTop != fieldBottom)
                                {
                                    foreach (DataGridViewRow dgr in dgHeaderFields.Rows)
                                    {
                                        if (dgr.Cells[0].Value.ToString().ToLower() == fieldTop.ToLower())
                                        {
                                            fieldTopValue = dgr.Cells[1].Value.ToString();
                                        }
                                        if (dgr.Cells[0].Value.ToString().ToLower() == fieldBottom.ToLower())
                                        {
                                            fieldBottomValue = dgr.Cells[1].Value.ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    // fields are not on same page, get from first and last detail rows
                                    if (dgDetail.Rows.Count > 0)
                                    {
                                        // As in stringbetween, the first and last detail rows
                                        // supply the bounds when both names are the same.
                                        DataGridViewRow firstRow = dgDetail.Rows[0] as DataGridViewRow;
                                        DataGridViewRow lastRow = dgDetail.Rows[dgDetail.Rows.Count - 1];
                                        fieldTopValue = firstRow.Cells[GetColumnIdxForFieldName(fieldTop)].Value.ToString();
                                        fieldBottomValue = lastRow.Cells[GetColumnIdxForFieldName(fieldBottom)].Value.ToString();
                                    }
                                }

                                if (!m_validator.IsNameBetween(editedCellValue, fieldTopValue, fieldBottomValue))
                                {
                                    cell.CellState = ValidationState.Invalid;
                                    cell.ToolTipText = string.Format(Properties.Resources.BadNameBetween, editedCellValue,
                                                                    fieldTopValue, fieldBottomValue);
                                }
                                break;
                            }
                        case "ageondate":
                            {
                                // refdate is either a literal date or the name of a field holding
                                // one; fieldbday names the birth-date field.
                                Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                    tableType,
                                                                                    fieldIndex,
                                                                                    type,
                                                                                    "ageondate"
                                                                                    );
                                string date = "";
                                string fieldBday = "";
                                if (props2 != null)
                                {
                                    props2.TryGetValue("refdate", out date);
                                    props2.TryGetValue("fieldbday", out fieldBday);
                                }
                                string bday = "";
                                // Header rows are scanned by case-insensitive name; the last match
                                // wins.
                                foreach (DataGridViewRow dgr in dgHeaderFields.Rows)
                                {
                                    if (dgr.Cells[0].Value.ToString().ToLower() == fieldBday.ToLower())
                                    {
                                        bday = dgr.Cells[1].Value.ToString();
                                    }
                                }
                                // if we didn't find one check the detail fields
                                if (bday.Length == 0 && dgDetail.Rows.Count > 0)
                                {
                                    try
                                    {
                                        // The detail lookup uses the cell's own row. Any failure,
                                        // such as a header cell's row index beyond the detail rows
                                        // or an unknown column name, leaves bday empty.
                                        bday = dgDetail.Rows[cell.RowIndex].Cells[GetColumnIdxForFieldName(fieldBday)].Value.ToString();
                                    }
                                    catch
                                    {
                                        // leave bday empty
                                    }
                                }

                                DateTime dt;
                                // A refdate such as "1900-04-15" parses with the invariant culture
                                // and is used directly. Text that does not parse is treated as a
                                // field name and replaced by that field's value, or by "" when no
                                // such field is found.
                                if (!DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out dt))
                                {
                                    string dtval = "";
                                    foreach (DataGridViewRow dgr in dgHeaderFields.Rows)
                                    {
                                        if (dgr.Cells[0].Value.ToString().ToLower() == date.ToLower())
                                        {
                                            dtval = dgr.Cells[1].Value.ToString();
                                        }
                                    }
                                    // if we didn't find one check the detail fields
                                    if (dtval.Length == 0 && dgDetail.Rows.Count > 0)
                                    {
                                        try
                                        {
                                            dtval = dgDetail.Rows[cell.RowIndex].Cells[GetColumnIdxForFieldName(date)].Value.ToString();
                                        }
                                        catch
                                        {
                                            // leave date value empty
                                        }
                                    }
                                    date = dtval;
                                }
                                // The message shows the entered age, the birth date and the
                                // reference date as resolved above.
                                if (!m_validator.IsValidAgeOnDate(editedCellValue, date, bday, "en-us"))
                                {
                                    cell.CellState = ValidationState.Invalid;
                                    cell.ToolTipText = string.Format(Properties.Resources.BadAgeOnDate, editedCellValue,
                                                                    bday, date);
                                }
                                break;
                            }
                        case "immigrationyearage":
                            {
                                // refyear is either a literal year or the name of a field holding
                                // one; fieldimmgyear names the field with the immigration year.
                                Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                    tableType,
                                                                                    fieldIndex,
                                                                                    type,
                                                                                    "immigrationyearage"
                                                                                    );
                                string refyear = "";
                                string immg = "";
                                if (props2 != null)
                                {
                                    props2.TryGetValue("refyear", out refyear);
                                    props2.TryGetValue("fieldimmgyear", out immg);
                                }
                                string year = "";
                                // The immigration year is found the same way as the birth date in
                                // ageondate: header rows first, then the cell's own detail row.
                                foreach (DataGridViewRow dgr in dgHeaderFields.Rows)
                                {
                                    if (dgr.Cells[0].Value.ToString().ToLower() == immg.ToLower())
                                    {
                                        year = dgr.Cells[1].Value.ToString();
                                    }
                                }
                                if (year.Length == 0 && dgDetail.Rows.Count > 0)
                                {
                                    try
                                    {
                                        year = dgDetail.Rows[cell.RowIndex].Cells[GetColumnIdxForFieldName(immg)].Value.ToString();
                                    }
                                    catch
                                    {
                                        // do nothing, year will be left empty
                                    }
                                }
                                int refyr;
                                // A literal "1930" is used directly as 1930. Otherwise the named
                                // field's value is fetched, and refyr ends as 0 if that value is
                                // missing or not an integer.
                                if (!int.TryParse(refyear, out refyr))
                                {
                                    string val = "";
                                    foreach (DataGridViewRow dgr in dgHeaderFields.Rows)
                                    {
                                        if (dgr.Cells[0].Value.ToString().ToLower() == refyear.ToLower())
                                        {
                                            val = dgr.Cells[1].Value.ToString();
                                        }
                                    }
                                  
                                    if (val.Length == 0 && dgDetail.Rows.Count > 0)
                                    {
                                        try
                                        {
                                            val = dgDetail.Rows[cell.RowIndex].Cells[GetColumnIdxForFieldName(refyear)].Value.ToString();
                                        }
                                        catch
                                        {
                                            // do nothing, year will be left empty
                                        }
                                    }
                                    // refyear is replaced by the resolved text so the failure
                                    // message shows the year that was actually used rather than
                                    // the field name.
                                    refyear = val;
                                    int.TryParse(refyear, out refyr);
                                }
                                if (!m_validator.IsValidImmigrationYearForAge(year, refyr, editedCellValue, "en-us"))
                                {
                                    cell.CellState = ValidationState.Invalid;
                                    cell.ToolTipText = string.Format(Properties.Resources.BadAgeForImmgYear, editedCellValue, refyear, year);
                                }
                                break;
                            }
                        case "relation":
                            {
                                // itema and itemb each name a field or give a literal value, and
                                // dictionary names the relation table passed to IsInRelation.
                                Dictionary<string, string> props2 = ParentView.ConfigData.GetProperty(docType,
                                                                                    tableType,
                                                                                    fieldIndex,
                                                                                    type,
                                                                                    "relation"
                                                                                    );
                                string itema = "";
                                string itemb = "";
                                string dictionary = "";
                                if (props2 != null)
                                {
                                    props2.TryGetValue("itema", out itema);
                                    props2.TryGetValue("itemb", out itemb);
                                    props2.TryGetValue("dictionary", out dictionary);
                                }
                                string val1 = "";
                                foreach (DataGridViewRow dgr in dgHeaderFields.Rows)
                                {
                                    if (dgr.Cells[0].Value.ToString().ToLower() == itema.ToLower())
                                    {
                                        val1 = dgr.Cells[1].Value.ToString();
                                    }
                                }
                                if (val1.Length == 0 && dgDetail.Rows.Count > 0)
                                {
                                    try
                                    {
                                        val1 = dgDetail.Rows[cell.RowIndex].Cells[GetColumnIdxForFieldName(itema)].Value.ToString();
                                    }
                                    catch
                                    {
                                        // do nothing, leave val1 empty
                                    }
                                }
                                // When no field matches, the name from configuration is itself
                                // used as the value, so a literal can stand in for a field.
                                if (val1.Length == 0)
                                    val1 = itema;

                                string val2 = "";
                                foreach (DataGridViewRow dgr in dgHeaderFields.Rows)
                                {
                                    if (dgr.Cells[0].Value.ToString().ToLower() == itemb.ToLower())
                                    {
                                        val2 = dgr.Cells[1].Value.ToString();
                                    }
                                }
                                if (val2.Length == 0 && dgDetail.Rows.Count > 0)
                                {
                                    try
                                    {
                                        val2 = dgDetail.Rows[cell.RowIndex].Cells[GetColumnIdxForFieldName(itemb)].Value.ToString();
                                    }
                                    catch
                                    {
                                        // do nothing, leave val2 empty
                                    }
                                }
                                // The same literal fallback applies to the second item.
                                if (val2.Length == 0)
                                    val2 = itemb;
                                if (!m_validator.IsInRelation(val1, val2, dictionary))
                                {
                                    cell.CellState = ValidationState.Invalid;
                                    // The message receives four arguments: each item's configured
                                    // name followed by its resolved value.
                                    cell.ToolTipText = string.Format(Properties.Resources.BadRelation,
                                                    new object[]{itema, val1, itemb, val2});
                                }
                                break;
                            }
                        case "inorder":
                            {
                                string val = "";
                                // Only detail cells below the first row are checked. Header cells
                                // and the first row pass this rule and stay Valid.
                                if (cell.DataGridView == dgDetail && cell.RowIndex > 0)
                                {
                                    // Convert.ToString turns a null previous value into "", so an
                                    // empty row above still produces a "|"-joined pair for the
                                    // validator.
                                    val = Convert.ToString(dgDetail.Rows[cell.RowIndex - 1].Cells[cell.ColumnIndex].Value);
                                    string val2 = val + "|" + editedCellValue;
                                    string ordertype = "ALPHA";
                                    decimal testNumber;
                                    // The order type comes from the current value alone. "12" is
                                    // NUMERIC, "3/4/1900" is DATE, and "Smith" is ALPHA. The
                                    // decimal test comes first, so text that could be read as both
                                    // a number and a date counts as numeric.
                                    if (decimal.TryParse(editedCellValue, NumberStyles.Float, CultureInfo.InvariantCulture, out testNumber))
                                        ordertype = "NUMERIC";
                                    else
                                    {
                                        DateTime testDate;
                                        if (DateTime.TryParse(editedCellValue, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out testDate))
                                            ordertype = "DATE";
                                    }
                                    try
                                    {
                                        // The two values go to IsInOrder as one "previous|current"
                                        // string, for example "10|12" with type NUMERIC.
                                        if (!m_validator.IsInOrder(val2, ordertype, 0, 0))
                                        {
                                            cell.CellState = ValidationState.Invalid;
                                            cell.ToolTipText = string.Format(Properties.Resources.BadOrder,
                                                                            editedCellValue, val);
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // don't fail checking inorder property if we just don't have a valid date (for example)
                                    }

                                }
                                break;
                            }
                    }
                }
            }
            else
            {
                // As in DoCellValidation, skipped cells get their old state back while their
                // tooltip stays cleared.
                cell.CellState = cellOldState;
            }
        }
        
        /// <summary>
        /// Read-only view of the Ctrl flag; nothing in this file sets it.
        /// </summary>
        public bool CtrlKeyDown
        {
            get { return m_bCtrlKeyDown; }
        }

        /// <summary>
        /// Read-only view of the Alt flag; nothing in this file sets it.
        /// </summary>
        public bool AltKeyDown
        {
            get { return m_bAltKeyDown; }
        }

        /// <summary>
        /// Looks up the id of the current document's "table" row for m_section on first use. Until
        /// a row is found it stays -1, and each read tries again. Once found, the id is kept even
        /// if the current document index changes, because the lookup only runs while the field is
        /// -1.
        /// </summary>
        public int DetailTableId
        {
            get
            {
                if (m_detailTableId == -1)
                {
                    int doc = ParentView.Batch.CurrentDocIndex;
                    string docType = ParentView.BatchData.GetDocType(doc);
                    BatchDataSet.TableRow rowData = ParentView.BatchData.GetTableRow(doc, docType, "table", m_section);
                    if (rowData != null)
                    {
                        m_detailTableId = rowData.Table_Id;
                    }
                }

                return m_detailTableId;
            }
        }

        /// <summary>
        /// Same lazy lookup as DetailTableId, but against the "single" row kind. SectionPage's
        /// setter writes the page to this table too whenever its id is found.
        /// </summary>
        public int HeaderTableId
        {
            get
            {
                if (m_headerTableId == -1)
                {
                    int doc = ParentView.Batch.CurrentDocIndex;
                    string docType = ParentView.BatchData.GetDocType(doc);
                    BatchDataSet.TableRow rowData = ParentView.BatchData.GetTableRow(doc, docType, "single", m_section);
                    if (rowData != null)
                    {
                        m_headerTableId = rowData.Table_Id;
                    }
                }

                return m_headerTableId;
            }
        }
    }
}
