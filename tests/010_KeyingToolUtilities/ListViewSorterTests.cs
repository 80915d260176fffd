/*
 * Tests ListViewSorter, which orders ListView rows by a sort type set per column, both through the
 * static ColumnClick handler on a real list and through Compare directly. The rows are picked so
 * that typed order and text order differ: as text "10" sorts before "9", as integers after it.
 */
using System.Linq;
using System.Windows.Forms;
using KeyingToolUtilities;
using Xunit;

public class ListViewSorterTests
{
    /// <summary>
    /// Four rows built so that each column's sort type changes the result: "Alpha" comes first only
    /// when case is ignored, "100" comes last only as a number, and two rows share a date to give a
    /// tie.
    /// </summary>
    static ListView BatchList()
    {
        var list = new ListView { View = View.Details };
        list.CreateControl();
        list.Columns.Add("Name");
        list.Columns.Add("Images");
        list.Columns.Add("Received");
        list.Items.Add(new ListViewItem(new[] { "beta", "10", "2019-03-01" }));
        list.Items.Add(new ListViewItem(new[] { "Alpha", "9", "2020-01-15" }));
        list.Items.Add(new ListViewItem(new[] { "gamma", "100", "2018-12-31" }));
        list.Items.Add(new ListViewItem(new[] { "delta", "25", "2019-03-01" }));
        var sorter = new ListViewSorter();
        sorter.ColumnSortTypes.Add(0, ColumnSortType.StringNoCase);
        sorter.ColumnSortTypes.Add(1, ColumnSortType.Integer);
        sorter.ColumnSortTypes.Add(2, ColumnSortType.DateTime);
        // Setting ListViewItemSorter sorts the rows at once; new ListViewSorter() starts on column
        // 0 ascending, which is why the first click below gives descending order.
        list.ListViewItemSorter = sorter;
        return list;
    }

    static string[] Column(ListView list, int col)
    {
        return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[col].Text).ToArray();
    }

    [Fact]
    public void ColumnClicksSortByTextNumberAndDateBothWays()
    {
        ListView list = BatchList();

        // Column 0 is already the sort column, so the first click turns it round.
        ListViewSorter.ColumnClick(list, new ColumnClickEventArgs(0));
        Assert.Equal(new[] { "gamma", "delta", "beta", "Alpha" }, Column(list, 0));
        ListViewSorter.ColumnClick(list, new ColumnClickEventArgs(0));
        Assert.Equal(new[] { "Alpha", "beta", "delta", "gamma" }, Column(list, 0));

        // A new column starts ascending.
        ListViewSorter.ColumnClick(list, new ColumnClickEventArgs(1));
        Assert.Equal(new[] { "9", "10", "25", "100" }, Column(list, 1));
        ListViewSorter.ColumnClick(list, new ColumnClickEventArgs(2));
        // The two rows dated 2019-03-01 tie, and only the column's text is checked, so their order
        // between themselves does not matter.
        Assert.Equal(new[] { "2018-12-31", "2019-03-01", "2019-03-01", "2020-01-15" }, Column(list, 2));
        ListViewSorter.ColumnClick(list, new ColumnClickEventArgs(2));
        // Only the ends are checked, because the tied middle rows have no defined order.
        Assert.Equal("2020-01-15", Column(list, 2)[0]);
        Assert.Equal("2018-12-31", Column(list, 2)[3]);
    }

    [Fact]
    public void NumbersSortAsNumbersAndUnparsableValuesCountAsEqual()
    {
        // The constructor argument picks column 1 as the sort column; the initializer adds to the
        // sorter's existing ColumnSortTypes dictionary.
        var sorter = new ListViewSorter(1) { ColumnSortTypes = { { 1, ColumnSortType.Integer } } };
        var nine = new ListViewItem(new[] { "a", "9" });
        var ten = new ListViewItem(new[] { "b", "10" });
        var text = new ListViewItem(new[] { "c", "n/a" });

        Assert.True(sorter.Compare(nine, ten) < 0);
        // "n/a" does not parse as an integer, so Compare returns 0 and treats it as equal to "10".
        Assert.Equal(0, sorter.Compare(text, ten));
        sorter.SortOrder = SortOrder.Descending;
        // Descending turns the sign round: 9 against 10 now compares greater than zero.
        Assert.True(sorter.Compare(nine, ten) > 0);
    }

    [Fact]
    public void DifficultySortsByRankNotByText()
    {
        var sorter = new ListViewSorter(0) { ColumnSortTypes = { { 0, ColumnSortType.Difficulty } } };

        // As text "Hard" would come before "Very Easy"; ranked by difficulty it comes after.
        Assert.True(sorter.Compare(new ListViewItem("Very Easy"), new ListViewItem("Hard")) < 0);
        Assert.True(sorter.Compare(new ListViewItem("Very Hard"), new ListViewItem("Easy")) > 0);
    }
}
