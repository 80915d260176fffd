using JalraBex.DataSets;

namespace JalraBex
{
    /// <summary>
    /// Table types of a document type's configuration. The name is stored as the ConfigTable
    /// "type" text (ToString/ParseEnum), so "single" and "table" are the ones the data holds.
    /// </summary>
    public enum ConfigTableTypes
    {
        single,
        table,
        Single,
        Table,
        Header,
        Detail,
        Field,
        Record,
        Document,
        HeaderTable,
        DetailTableProps,
        ConfigHeader,
        ConfigDetail,
        ConfigField,
        ctData,
        ctLayout
    }

    /// <summary>
    /// Row types of a configuration table, stored as the ConfigRow "type" text.
    /// </summary>
    public enum ConfigRowTypes
    {
        column,
        field,
        Attributes,
        ColumnProps,
        Data,
        DataField,
        Detail,
        DocumentPropertyValue,
        Field,
        FixedKeyMapping,
        FlagsRow,
        Header,
        PropertiesRow,
        Record,
        RowProps,
        TableColumn,
        Value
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
