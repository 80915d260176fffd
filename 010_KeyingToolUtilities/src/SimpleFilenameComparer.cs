using System;
using System.Collections;
using System.IO;

namespace KeyingToolUtilities
{
    /// <summary>
    /// Orders paths. Names (without folder or extension) that parse as integers come first, in
    /// numeric order: "2.tif", "10.tif", then "a.tif". Other strings use the default comparer, and
    /// nulls come first.
    /// </summary>
    public class SimpleFilenameComparer : IComparer
    {
        public int Compare(object x, object y) //implementation of IComparer
        {
            //if both are null, they are equal
            if (x == null && y == null) return 0;
            //if one is null and the other isn't,  null items precede non-null
            if (x == null)
                return -1;
            if (y == null)
                return 1;
            //if both are strings, we have to account for embedded numbers
            if (x is string && y is string)
            {
                return CompareFilenames((string)x, (string)y);
            }
            //if not both are strings, we sort as a usual object comparison
            return Comparer.Default.Compare(x, y);
        }

        private static int CompareFilenames(string s1, string s2)
        {
            try
            {
                string fName1 = Path.GetFileNameWithoutExtension(s1);
                string fName2 = Path.GetFileNameWithoutExtension(s2);
                int num1 = 0;
                int num2 = 0;

                //use .NET's built-in number-parsing support
                bool isNum1 = int.TryParse(fName1, out num1);
                bool isNum2 = int.TryParse(fName2, out num2);
                // Equal numbers compare as 0 even when the extension or zero padding differs, e.g.
                // "01.tif" and "1.jpg".
                if (isNum1 && isNum2)
                {
                    return num1.CompareTo(num2);
                }

                //numeric names precede non-numeric names
                if (isNum1 != isNum2)
                {
                    return isNum1 ? -1 : 1;
                }

                //if both names aren't numbers, we do a normal string compare
                return Comparer.Default.Compare(s1, s2);

            }
            //catch any exceptions thrown trying to parse the filenames
            catch
            {
                //if we have a problem along the way, do the normal string compare
                return Comparer.Default.Compare(s1, s2);
            }
        }
    }
}
