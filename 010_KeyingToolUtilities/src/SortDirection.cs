namespace KeyingToolUtilities
{
    /// <summary>
    /// The order a comparer enforces; None accepts either order.
    /// </summary>
    public enum SortDirection
    {
        None,
        Ascending,
        Descending
    }
}
