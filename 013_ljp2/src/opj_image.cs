/*
 * Opaque 48-byte native image, used only through pointers from OpenJPEG.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
[StructLayout(LayoutKind.Sequential, Size = 48), NativeCppClass]
public struct opj_image
{
    private long x0;
}
