using System;
using System.Runtime.InteropServices;

namespace ljp2
{
    /// <summary>
    /// Unmanaged memory for the pixel buffers, which the GC must not move while a Bitmap wraps them.
    /// </summary>
    internal static unsafe class NativeHeap
    {
        /// <summary>
        /// Throws OutOfMemoryException when the block cannot be had.
        /// </summary>
        public static void* Allocate(uint size)
        {
            return Marshal.AllocHGlobal(new IntPtr((long)size)).ToPointer();
        }

        public static void Free(void* block)
        {
            if (block != null)
                Marshal.FreeHGlobal(new IntPtr(block));
        }
    }
}
