using System;


namespace KeyingToolUtilities
{
    // Data on one input file being compared.
    //
    internal class DiffData
    {
        /// <summary>
        /// initData must not be null. Its array is kept, not copied.
        /// </summary>
        internal DiffData(int[] initData) 
        {
            data = initData;
            Length = initData.Length;
            // Holds Length + 2 flags, so indexes 0 to Length + 1 are valid.
            modified = new bool[Length + 2];
        }

        internal int Length;		// Number of elements (lines).
        internal int[] data;      // Buffer of numbers that will be compared.

        // Array of booleans that flag for modified data.
        // This is the result of the diff.
        // This means deletedA in the first Data or inserted in the second Data.
        internal bool[] modified;	
    }
}
