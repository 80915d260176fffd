using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace KeyingToolUtilities
{
    /// <summary>
    /// Specialized sorter for sorting on columns of a listview.
    /// </summary>
    /// <remarks>
    /// This class can efficiently sort on different column types
    /// (like numeric, text, date related) using different sorting
    /// mechanisms (ascending or descending) on any column of the
    /// listview.
    /// </remarks>
    public class ListViewSorter : IComparer
    {
        #region Data Members

        /// <summary>
        /// Index of the column whose subitem text is compared; Compare indexes SubItems with it, so
        /// it must be a valid subitem index for every item in the list.
        /// </summary>
        private int m_columnToSort;
        private SortOrder m_orderOfSort;
        /// <summary>
        /// Only created in the constructor and not used by Compare, which compares strings with
        /// string.CompareTo or after lowering them.
        /// </summary>
        CaseInsensitiveComparer ObjectCompare;
        Dictionary<int, ColumnSortType> m_columnSortTypes;
        /// <summary>
        /// Order matters: a difficulty's position in this list is its rank, so very easy sorts
        /// before very hard.
        /// </summary>
        List<string> m_difficulty;
        #endregion Data Members

        #region Properties

        public int SortColumn
        {
            set
            {
                // Choosing a new column always resets the order to ascending, so a caller setting
                // both must set SortColumn first.
                m_columnToSort = value;
                m_orderOfSort = SortOrder.Ascending;
            }

            get
            {
                return m_columnToSort;
            }
        }

        public SortOrder SortOrder
        {
            set
            {
                m_orderOfSort = value;
            }

            get
            {
                return m_orderOfSort;
            }
        }

        /// <summary>
        /// Maps column index to how that column is compared; a column missing from the map is
        /// compared as a string.
        /// </summary>
        public Dictionary<int, ColumnSortType> ColumnSortTypes
        {
            get
            {
                return m_columnSortTypes;
            }
            set
            {
                m_columnSortTypes = value;
            }
        }

        #endregion Properties

        #region Constructor

        public ListViewSorter() : this(0, SortOrder.Ascending)
        {
            
        }

        public ListViewSorter(int columnToSort) : this(columnToSort, SortOrder.Ascending)
        {
            
        }

        public ListViewSorter(int columnToSort, SortOrder orderOfSort)
        {
            m_columnToSort = columnToSort;
            m_orderOfSort = orderOfSort;
            m_columnSortTypes = new Dictionary<int, ColumnSortType>();
            ObjectCompare = new CaseInsensitiveComparer();

            // m_difficulty is used in ColumnSortType.Difficulty conversion.
            m_difficulty = new List<string>();
            m_difficulty.Add(Properties.Resources.Difficulty_VeryEasy);
            m_difficulty.Add(Properties.Resources.Difficulty_Easy);
            m_difficulty.Add(Properties.Resources.Difficulty_Normal);
            m_difficulty.Add(Properties.Resources.Difficulty_Hard);
            m_difficulty.Add(Properties.Resources.Difficulty_VeryHard);
        }
        #endregion Constructor

        /// <summary>
        /// Returns negative, zero or positive like any IComparer; the sign is flipped for
        /// descending order, and zero is returned whenever a value fails to parse.
        /// </summary>
        public int Compare(object objX, object objY)
        {
            // Return '0' to indicate they are equal
            int compareResult = 0;
            ListViewItem listviewX, listviewY;
            string columnValueX;
            string columnValueY;

            // Cast the objects to be compared to ListViewItem objects
            listviewX = objX as ListViewItem;
            listviewY = objY as ListViewItem;

            // Use the subitem of the sort column as the compare value
            columnValueX = listviewX.SubItems[m_columnToSort].Text.Trim();
            columnValueY = listviewY.SubItems[m_columnToSort].Text.Trim();

            // Check to see which sort type to use.
            ColumnSortType columnSortType;
            if(!m_columnSortTypes.TryGetValue(m_columnToSort, out columnSortType))
            {
                // If the column wasn't found in the dictionary, use default of string sorting.
                columnSortType = ColumnSortType.String;
            }

            try
            {
                switch (columnSortType)
                {
                    case ColumnSortType.Boolean:
                        bool boolValue1 = Boolean.Parse(columnValueX);
                        bool boolValue2 = Boolean.Parse(columnValueY);
                        compareResult = boolValue1.CompareTo(boolValue2);
                        break;
                    case ColumnSortType.DateTime:
                        DateTime dateValue1 = DateTime.Parse(columnValueX, CultureInfo.InvariantCulture);
                        DateTime dateValue2 = DateTime.Parse(columnValueY, CultureInfo.InvariantCulture);
                        compareResult = dateValue1.CompareTo(dateValue2);
                        break;
                    case ColumnSortType.Difficulty:
                        // A text not in the difficulty list gets -1 from IndexOf, so unknown
                        // values sort before very easy in ascending order.
                        int langCodeX = m_difficulty.IndexOf(columnValueX);
                        int langCodeY = m_difficulty.IndexOf(columnValueY);
                        compareResult = langCodeX.CompareTo(langCodeY);
                        break;
                    case ColumnSortType.Double:
                        double doubleValue1 = Double.Parse(columnValueX, CultureInfo.InvariantCulture);
                        double doubleValue2 = Double.Parse(columnValueY, CultureInfo.InvariantCulture);
                        compareResult = doubleValue1.CompareTo(doubleValue2);
                        break;
                    case ColumnSortType.Integer:
                        int intValue1 = Int32.Parse(columnValueX, CultureInfo.InvariantCulture);
                        int intValue2 = Int32.Parse(columnValueY, CultureInfo.InvariantCulture);
                        compareResult = intValue1.CompareTo(intValue2);
                        break;
                    case ColumnSortType.Long:
                        long longValue1 = Int64.Parse(columnValueX, CultureInfo.InvariantCulture);
                        long longValue2 = Int64.Parse(columnValueY, CultureInfo.InvariantCulture);
                        compareResult = longValue1.CompareTo(longValue2);
                        break;
                    case ColumnSortType.Percent:
                        // Only the percent sign is removed, so "12.5 %" compares as 12.5; a comma
                        // decimal separator fails to parse under the invariant culture.
                        columnValueX = columnValueX.Replace("%", "").Trim();
                        columnValueY = columnValueY.Replace("%", "").Trim();
                        double percentValue1 = Double.Parse(columnValueX, CultureInfo.InvariantCulture);
                        double percentValue2 = Double.Parse(columnValueY, CultureInfo.InvariantCulture);
                        compareResult = percentValue1.CompareTo(percentValue2);
                        break;
                    case ColumnSortType.SizeMB:
                        // sizes are currently bytes, and have a local string on the end of them.
                        double sizeValue1;
                        // KB is checked before MB and GB, and the matched suffix is stripped
                        // before parsing. For example "1.5 MB" becomes 1.5 * 1048576 = 1572864, so
                        // "900 KB" (921600) sorts below it.
                        if (columnValueX.Contains("KB"))
                        {
                            sizeValue1 = double.Parse(columnValueX.Replace("KB", ""), CultureInfo.InvariantCulture);
                            sizeValue1 *= 1024;
                        }
                        else if (columnValueX.Contains("MB"))
                        {
                            sizeValue1 = double.Parse(columnValueX.Replace("MB", ""), CultureInfo.InvariantCulture);
                            sizeValue1 *= 1048576;
                        }
                        else if (columnValueX.Contains("GB"))
                        {
                            sizeValue1 = double.Parse(columnValueX.Replace("GB", ""), CultureInfo.InvariantCulture);
                            sizeValue1 *= 1073741824;
                        }
                        else
                        {
                            // Without a known suffix the text is taken as a plain byte count, and
                            // any other text throws and is caught below.
                            sizeValue1 = double.Parse(columnValueX, CultureInfo.InvariantCulture);
                        }

                        double sizeValue2;
                        if (columnValueY.Contains("KB"))
                        {
                            sizeValue2 = double.Parse(columnValueY.Replace("KB", ""), CultureInfo.InvariantCulture);
                            sizeValue2 *= 1024;
                        }
                        else if (columnValueY.Contains("MB"))
                        {
                            sizeValue2 = double.Parse(columnValueY.Replace("MB", ""), CultureInfo.InvariantCulture);
                            sizeValue2 *= 1048576;
                        }
                        else if (columnValueY.Contains("GB"))
                        {
                            sizeValue2 = double.Parse(columnValueY.Replace("GB", ""), CultureInfo.InvariantCulture);
                            sizeValue2 *= 1073741824;
                        }
                        else
                        {
                            sizeValue2 = double.Parse(columnValueY, CultureInfo.InvariantCulture);
                        }

                        compareResult = sizeValue1.CompareTo(sizeValue2);
                        break;
                    case ColumnSortType.StringNoCase:
                        columnValueX = columnValueX.ToLowerInvariant();
                        columnValueY = columnValueY.ToLowerInvariant();
                        // Both sides are lowered with invariant rules first, so "Apple" and
                        // "apple" compare as equal.
                        compareResult = columnValueX.CompareTo(columnValueY);
                        break;

                    default:
                        // Culture-sensitive comparison of the trimmed text, also used for String
                        // and for any type not listed above.
                        compareResult = columnValueX.CompareTo(columnValueY);
                        break;
                }
                // Applied after every typed comparison so each case only has to produce the
                // ascending result.
                compareResult *= (SortOrder.Descending == m_orderOfSort) ? -1 : 1;   // Reverse the result for descending order
            }
            catch (Exception)
            {
                // Because an unparsable pair counts as equal, a column that mixes valid and
                // invalid values may end up only partly ordered.
                compareResult = 0;  // If there's any kind of snag above, just go with 0 - another example would be, you set the column type to Integer, but list contains a string
            }
            return compareResult;
        }

        /// <summary>
        /// Either Sorts the items by descending or ascending when column is clicked.
        /// </summary>
        /// <param name="listView">listview containing columns to be sorted.</param>
        /// <param name="e">The actual column that needs to be sorted.</param>
        public static void ColumnClick(ListView listView, ColumnClickEventArgs e)
        {
            // Check if this listview has a custom sorter we can use.
            ListViewSorter listviewSorter = listView.ListViewItemSorter as ListViewSorter;
            // Listviews using any other sorter are left untouched.
            if (listviewSorter != null)
            {
                // If the user clicked the same column number, then switch the order of the 
                // sort since they must be wanting the opposite of the previous order.
                listView.BeginUpdate();
                // Clicking the sort column again toggles between ascending and descending.
                if (e.Column == listviewSorter.SortColumn)
                {
                    if (listviewSorter.SortOrder == SortOrder.Ascending)
                    {
                        listviewSorter.SortOrder = SortOrder.Descending;
                    }
                    else
                    {
                        listviewSorter.SortOrder = SortOrder.Ascending;
                    }
                }
                else
                {
                    // Otherwise, use ascending order.
                    listviewSorter.SortColumn = e.Column;
                    listviewSorter.SortOrder = SortOrder.Ascending;
                }

                // Perform the sort.
                listView.Sort();
                listView.EndUpdate();
            }
        }
    }
}
