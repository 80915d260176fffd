using JalraBex.DataSets;

namespace JalraBex
{
    /// <summary>
    /// Table types of a document type's configuration, stored as the ConfigTable "type" text
    /// "single" (the header fields) or "table" (the detail columns). The other names are the
    /// same two types under the names callers use; since they share values, ToString may print
    /// any of them, so the stored text comes from ConfigManager.TableTypeText.
    /// </summary>
    public enum ConfigTableTypes
    {
        // The order is kept so that the runtime's name lookup (a binary search over the names
        // sorted by value) lands on "single" and "table" for ToString callers outside ConfigManager.
        Single = single,
        Header = single,
        HeaderTable = single,
        single = 0,
        ConfigHeader = single,
        ctLayout = single,
        Table = table,
        table = 1,
        Detail = table,
        Field = table,
        Record = table,
        Document = table,
        DetailTableProps = table,
        ConfigDetail = table,
        ctData = table,
        ConfigField = 2     // a placeholder before the grid is known; no table is stored under it
    }

    /// <summary>
    /// Row types of a configuration table, stored as the ConfigRow "type" text "field" (the rows
    /// of the single table) or "column" (the rows of the table table). Attributes means the rows
    /// of whichever table it is used with; ConfigManager.RowTypeText gives the stored text.
    /// </summary>
    public enum ConfigRowTypes
    {
        // Ordered like ConfigTableTypes, so that ToString prints "column" and "field".
        Detail = column,
        Record = column,
        Data = column,
        column = 0,
        RowProps = column,
        PropertiesRow = column,
        TableColumn = column,
        Value = column,
        field = 1,
        Field = field,
        Header = field,
        DataField = field,
        ColumnProps = field,
        FlagsRow = field,
        FixedKeyMapping = field,
        DocumentPropertyValue = field,
        Attributes = 2
    }

    /// <summary>
    /// The section layout of a document type: how many pages and columns of records it has,
    /// the record and column increments and the orientation, as stored in SectionDefinition.
    /// </summary>
    public struct SectionDefinitionStruct
    {
        public string DocumentTypeName;
        public string Pages;
        public string Columns;
        public string RecordIncrement;
        public string PageColumnIncrement;
        public string Orientation;

        public SectionDefinitionStruct(ConfigDataSet.SectionDefinitionRow row)
        {
            DocumentTypeName = row.DocumentTypeName;
            Pages = row.Pages;
            Columns = row.Columns;
            RecordIncrement = row.RecordIncrement;
            PageColumnIncrement = row.PageColumnIncrement;
            Orientation = row.Orientation;
        }
    }
}
