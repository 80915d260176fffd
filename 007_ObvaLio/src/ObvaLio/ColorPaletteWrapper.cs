/*
 * Holds a pointer to a native Gdiplus.ColorPalette and frees it through Module1.delete when
 * disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace ObvaLio
{
    public unsafe class ColorPaletteWrapper : IDisposable
    {
        Gdiplus.ColorPalette *pColorPalette;

        void DeletePalette()
        {
            Module1.delete((void*)pColorPalette);
        }

        public ColorPaletteWrapper()
        {
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The palette is freed only when disposing is true, which the public Dispose passes
            // before suppressing finalization.
            if (disposing)
                Module1.delete((void*)pColorPalette);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
