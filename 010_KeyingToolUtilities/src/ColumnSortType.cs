namespace KeyingToolUtilities
{
    /// <summary>
    /// How ListViewSorter compares the text of a column.
    /// </summary>
    public enum ColumnSortType
    {
        String,
        StringNoCase,
        Boolean,
        DateTime,
        Difficulty,
        Double,
        Integer,
        Long,
        Percent,
        SizeMB
    }
}
