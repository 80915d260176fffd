/*
 * Bridges managed callers to a native image-processing module. It declares the GDI+, C runtime and
 * Win32 entry points the module calls, plus small pixel helpers for clamping, blending, luminance
 * and contrast stretching. Crop, snip, skew and rotate helpers check their arguments before
 * passing work to native routines, and any GDI+ Status other than Ok is turned into an exception
 * by CheckStatus. InitializeLanguageSupport and OnDomainUnload set up and tear down the module's
 * app-domain lifetime around the shared counter ado, using a GCHandle slot that holds the current
 * load-failure message. A lock object is reference counted through AddLockReference and
 * ReleaseLockReference, and the exit-list setup in _initatexit_m and _initatexit_app_domain
 * depends on it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using e;
using e.Progress;
using Gdiplus;
using ObvaLio;

internal partial class IUModule
{
    /// <summary>
    /// Each static below carries FixedAddressValueType, so the field keeps one fixed address for
    /// its lifetime and native code can hold a pointer to it. In the code shown, the State fields
    /// are only ever set back to Uninitialized, by the Reset helpers.
    /// </summary>
    [FixedAddressValueType]
    internal static State nativeInitState;
    [FixedAddressValueType]
    internal static bool moduleEntered;
    [FixedAddressValueType]
    internal static State managedInitState;
    [FixedAddressValueType]
    internal static State vtableInitState;
    /// <summary>
    /// OnDomainUnload swaps this to 1 with Interlocked.Exchange and runs its cleanup only when the
    /// old value was 0, so the cleanup runs at most once until ResetUninitializeGuard clears it.
    /// </summary>
    [FixedAddressValueType]
    internal static int uninitializeGuard;
    /// <summary>
    /// OnDomainUnload returns at once while this is 0. ResetUnloadRegistration is the only writer
    /// here, and it stores 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadRegistered;
    [FixedAddressValueType]
    internal static State processInitState;
    /// <summary>
    /// Capacity of the app-domain exit list, counted in entries. _initatexit_app_domain sets it to
    /// 32, which is 256 bytes divided by 8-byte function pointers.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;
    /// <summary>
    /// Holds the start of the app-domain exit list as a value run through EncodePointer, so
    /// DecodePointer has to be applied before the pointer is used. The end pointer starts equal to
    /// it, which means the list is empty.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Counts AddLockReference calls not yet matched by ReleaseLockReference. It restarts at 0
    /// whenever a new lock object is created, and reaching 0 again on release calls asn.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockRefCount;
    /// <summary>
    /// Raw GCHandle value for the lock. GetLockHandle converts it back, and SetLockObject clears it
    /// to null before handing the new object to asl.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* lockHandle;

    /// <summary>
    /// EncodePointer and DecodePointer are the kernel32 pair that scramble and restore a pointer
    /// value. _initatexit_m and _initatexit_app_domain store their exit-list pointers in encoded
    /// form.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DllImport("KERNEL32.dll")]
    public static extern unsafe void* DecodePointer(void* Ptr);
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DllImport("KERNEL32.dll")]
    [SecurityCritical]
    public static extern unsafe void* EncodePointer(void* Ptr);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* @new(ulong p0);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int __CxxQueryExceptionSize();
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void delete(void* p0);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);
    /// <summary>
    /// The Gdip imports return a GDI+ Status rather than throwing. GetPaletteSize shows the
    /// expected pattern: pass the result straight to CheckStatus.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipCloneStringFormat(GpStringFormat* p0, GpStringFormat** p1);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipClonePath(GpPath* p0, GpPath** p1);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipGetImageWidth(GpImage* p0, uint* p1);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipImageRotateFlip(GpImage* p0, RotateFlipType p1);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipBitmapLockBits(GpBitmap* p0, Rect* p1, uint p2, int p3, BitmapData* p4);
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipSetInterpolationMode(GpGraphics* p0, InterpolationMode p1);
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Status GdipSetImagePalette(GpImage* p0, ColorPalette* p1);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipCreateImageAttributes(GpImageAttributes** p0);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipDisposeImage(GpImage* p0);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipDisposeImageAttributes(GpImageAttributes* p0);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipBitmapUnlockBits(GpBitmap* p0, BitmapData* p1);
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipGetImageVerticalResolution(GpImage* p0, float* p1);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipSetImageAttributesWrapMode(GpImageAttributes* p0, WrapMode p1, uint p2, int p3);
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipGetImageGraphicsContext(GpImage* p0, GpGraphics** p1);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipDeleteGraphics(GpGraphics* p0);
    /// <summary>
    /// Parameters follow the GDI+ flat API order: width, height, stride, pixel format, pointer to
    /// the first scan line, then the output bitmap.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Status GdipCreateBitmapFromScan0(int p0, int p1, int p2, int p3, byte* p4, GpBitmap** p5);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipGetImagePixelFormat(GpImage* p0, int* p1);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipBitmapSetResolution(GpBitmap* p0, float p1, float p2);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipGetImageHeight(GpImage* p0, uint* p1);
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Status GdipGetImageHorizontalResolution(GpImage* p0, float* p1);
    /// <summary>
    /// C runtime imports: _time64 gives the current time as seconds in a 64-bit value, and srand
    /// and rand are the C library's seeded pseudo-random pair.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe long _time64(long* p0);
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void srand(uint p0);
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int rand();
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);
    /// <summary>
    /// Parameters are x, y, width, height and pixel format of the area, then the source bitmap and
    /// the address that receives the new clone.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Status GdipCloneBitmapAreaI(int p0, int p1, int p2, int p3, int p4, GpBitmap* p5, GpBitmap** p6);
    /// <summary>
    /// GdiplusStartup fills the token through its first argument, and GdiplusShutdown needs that
    /// same token. Gdip calls are only valid between the two calls.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdiplusStartup(ulong* p0, GdiplusStartupInput* p1, GdiplusStartupOutput* p2);
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Status GdipDeleteMatrix(Matrix* p0);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipCreateMatrix2(float p0, float p1, float p2, float p3, float p4, float p5, Matrix** p6);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void GdiplusShutdown(ulong p0);
    /// <summary>
    /// _hypot and atan2f back the hypot and atan2 wrappers further down.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double _hypot(double p0, double p1);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern float atan2f(float p0, float p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void NativeFree(void* p0);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* NativeAlloc(ulong p0);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipGetImagePaletteSize(GpImage* p0, int* p1);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipGetImagePalette(GpImage* p0, ColorPalette* p1, int p2);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipCreateSolidFill(uint p0, GpSolidFill** p1);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipFillPolygon(GpGraphics* p0, GpBrush* p1, PointF* p2, int p3, FillMode p4);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipDeleteBrush(GpBrush* p0);
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GlobalReAlloc(void* p0, ulong p1, uint p2);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int DeleteFileW(char* p0);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int GetFileAttributesExW(char* p0, _GET_FILEEX_INFO_LEVELS p1, void* p2);
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GlobalFree(void* p0);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* GlobalAlloc(uint p0, ulong p1);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int VirtualFree(void* p0, ulong p1, uint p2);
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int CreateDirectoryW(char* p0, _SECURITY_ATTRIBUTES* p1);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MoveFileExW(char* p0, char* p1, uint p2);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipGetImageRawFormat(GpImage* p0, _GUID* p1);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipSetPropertyItem(GpImage* p0, PropertyItem* p1);
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipSaveImageToFile(GpImage* p0, char* p1, _GUID* p2, EncoderParameters* p3);
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Status GdipGetPropertyItemSize(GpImage* p0, uint p1, uint* p2);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipGetPropertyItem(GpImage* p0, uint p1, uint p2, PropertyItem* p3);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipLoadImageFromFile(char* p0, GpImage** p1);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipSaveImageToStream(GpImage* p0, IStream* p1, _GUID* p2, EncoderParameters* p3);
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Status GdipLoadImageFromStream(IStream* p0, GpImage** p1);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipTransformMatrixPoints(Matrix* p0, PointF* p1, int p2);
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Status GdipTranslateMatrix(Matrix* p0, float p1, float p2, MatrixOrder p3);
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipGraphicsClear(GpGraphics* p0, uint p1);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipSetWorldTransform(GpGraphics* p0, Matrix* p1);
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Status GdipDrawRectangleI(GpGraphics* p0, GpPen* p1, int p2, int p3, int p4, int p5);
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Status GdipCreatePen1(uint p0, float p1, Unit p2, GpPen** p3);
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipFillRectangleI(GpGraphics* p0, GpBrush* p1, int p2, int p3, int p4, int p5);
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Status GdipSetImageAttributesColorMatrix(GpImageAttributes* p0, ColorAdjustType p1, int p2, ColorMatrix* p3, ColorMatrix* p4, ColorMatrixFlags p5);
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Status GdipDeletePen(GpPen* p0);
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void* _getFiberPtrId();
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int p0);
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void __security_init_cookie();
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void Sleep(uint p0);
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void _cexit();
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void terminate();

    /// <summary>
    /// Writes the GpPath pointer into the first 8-byte slot of the GraphicsPath. Any value already
    /// held in that slot is overwritten as is.
    /// </summary>
    internal static unsafe void SetNativePath(GraphicsPath* self, GpPath* nativePath)
    {
        *(long*)self = (long)nativePath;
    }

    internal static unsafe IUPalette* AssignPalette(IUPalette* self, IUPalette* other)
    {
        return self;
    }

    /// <summary>
    /// Frees only the buffer whose pointer sits in the first slot of BitsData. The BitsData block
    /// itself is released by DeleteBitsData when its flag bit 0 is set.
    /// </summary>
    internal static unsafe void DestroyBitsData(BitsData* self)
    {
        delete((void*)*(long*)self);
    }

    /// <summary>
    /// Tests bit 16 of a GDI+ pixel-format value, which GDI+ sets for palette formats. For example,
    /// 8bpp indexed (0x00030803) shifts to 3, and 3 &amp; 1 is 1, so it is indexed. 24bpp RGB
    /// (0x00021808) shifts to 2, and 2 &amp; 1 is 0, so it is not.
    /// </summary>
    internal static int IsIndexedPixelFormat(int pixfmt)
    {
        return pixfmt >> 16 & 1;
    }

    internal static unsafe IUUtil* AssignUtil(IUUtil* self, IUUtil* other)
    {
        return self;
    }

    /// <summary>
    /// Calls the two steps in a fixed order on the same Binarizer: aii receives the source bits and
    /// stride first, then ain runs with no further input.
    /// </summary>
    internal static unsafe void RunBinarizer(Binarizer* self, byte* pSrcBits, int srcStride)
    {
        aii(self, pSrcBits, srcStride);
        ain(self);
    }

    /// <summary>
    /// Reads the first pointer-sized field of the IUCrop and returns it as a byte pointer.
    /// </summary>
    internal static unsafe byte* GetCropBits(IUCrop* self)
    {
        return (byte*)*(long*)self;
    }

    /// <summary>
    /// Forwards to the C runtime's _time64, which returns the current time and also stores it
    /// through _Time when that pointer is not null.
    /// </summary>
    internal static unsafe long GetTime(long* _Time)
    {
        return _time64(_Time);
    }

    /// <summary>
    /// Analyzes and crops in one call. CheckStatus throws for every non-Ok status, so each failed
    /// check below ends the method.
    /// </summary>
    internal static unsafe void CropBitmap(IUCrop** ppCropData, GpBitmap** ppBitmap, int maxDocsX, int maxDocsY, int expectedSizeMinX, int expectedSizeMinY, int abortSizeX, int abortSizeY, int noiseSizeX, int noiseSizeY, CropSidesX eCropX, CropSidesY eCropY, int bCropAggressively, int cropPadding)
    {
        if (ppBitmap == null)
        {
            CheckStatus(Status.InvalidParameter);
        }
        // ajm receives the crop-data slot by address and the bitmap by value, so the slot has to
        // be read again afterwards to see anything ajm stored there.
        ajm(ppCropData, (GpBitmap*)*(long*)ppBitmap, maxDocsX, maxDocsY, expectedSizeMinX, expectedSizeMinY, abortSizeX, abortSizeY, noiseSizeX, noiseSizeY, eCropX, eCropY, bCropAggressively, cropPadding);
        IUCrop* cropData = (IUCrop*)*(long*)ppCropData;
        // Repeats the same checks as the two-argument CropBitmap, after ajm has run, before akd
        // gets the crop data and the bitmap's address.
        if (*(long*)ppBitmap == 0L || cropData == null)
        {
            CheckStatus(Status.InvalidParameter);
        }
        akd(cropData, ppBitmap);
    }

    /// <summary>
    /// Gathers crop data for an 8-bit image held in raw memory. The IUCrop is created on the first
    /// call and reused on later calls through the same ppCropData.
    /// </summary>
    internal static unsafe void AnalyzeCrop(IUCrop** ppCropData, byte* pBits, int width, int height, int stride, int bpp, int maxDocsX, int maxDocsY, int expectedSizeMinX, int expectedSizeMinY, int abortSizeX, int abortSizeY, int noiseSizeX, int noiseSizeY, CropSidesX eCropX, CropSidesY eCropY, int bCropAggressively, int cropPadding)
    {
        // Accepts only 8 bits per pixel, 1 to 20 documents on each axis, and non-negative abort
        // and noise sizes. Stride just has to be nonzero, so a negative stride is accepted.
        if (pBits == null || ppCropData == null || width <= 0 || height <= 0 || stride == 0 || bpp != 8 || maxDocsX <= 0 || maxDocsY <= 0 || maxDocsX > 20 || maxDocsY > 20 || abortSizeX < 0 || abortSizeY < 0 || noiseSizeX < 0 || noiseSizeY < 0)
        {
            CheckStatus(Status.InvalidParameter);
        }
        IUCrop* created;
        // A null slot means no IUCrop exists yet. A non-null slot is reused as is, without being
        // allocated again.
        IUCrop* cropData = (IUCrop*)*(long*)ppCropData;
        if (cropData == null)
        {
            // 72 bytes of native memory for the IUCrop. The constructed flag lets the finally
            // block free this memory only when ajo throws before the flag is set.
            IUCrop* memory = (IUCrop*)@new(72uL);
            bool constructed = false;
            try
            {
                if (memory != null)
                {
                    created = ajo(memory);
                }
                else
                {
                    created = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(memory);
                }
            }
            cropData = created;
            // `@new` returning null leaves created null, which is reported as OutOfMemory. The
            // pointer is written back only after a successful construction, so the caller's slot
            // never holds a half-built object.
            if (created == null)
            {
                CheckStatus(Status.OutOfMemory);
            }
            *(long*)ppCropData = (long)created;
        }
        // akf is given the image size and the chosen sides, and ake, the expensive pass over the
        // pixels, runs only when akf returns nonzero.
        if (akf(cropData, (uint)width, (uint)height, eCropX, eCropY) != 0)
        {
            ake(cropData, pBits, width, height, stride, maxDocsX, maxDocsY, expectedSizeMinX, expectedSizeMinY, abortSizeX, abortSizeY, noiseSizeX, noiseSizeY, bCropAggressively, cropPadding);
        }
    }

    /// <summary>
    /// Crops using crop data that AnalyzeCrop already produced. The caller's bitmap, the bitmap
    /// pointer inside it and the crop data must all be non-null.
    /// </summary>
    internal static unsafe void CropBitmap(IUCrop* pCropData, GpBitmap** ppBitmap)
    {
        if (ppBitmap == null || *(long*)ppBitmap == 0L || pCropData == null)
        {
            CheckStatus(Status.InvalidParameter);
        }
        akd(pCropData, ppBitmap);
    }

    /// <summary>
    /// Both sizes must be positive and every pointer non-null. bfe writes its result through pSnipX
    /// and pSnipY.
    /// </summary>
    internal static unsafe void FindSnipPosition(IUCrop* pCropData, int snipWidth, int snipHeight, int* pSnipX, int* pSnipY)
    {
        if (pCropData == null || pSnipX == null || pSnipY == null || snipWidth <= 0 || snipHeight <= 0)
        {
            CheckStatus(Status.InvalidParameter);
        }
        bfe(pCropData, snipWidth, snipHeight, pSnipX, pSnipY);
    }

    /// <summary>
    /// Saturates to the byte range; for example, -5 gives 0, 300 gives 255 and 128 gives 128.
    /// ClampToByte below gives the same results, checking the upper bound first.
    /// </summary>
    internal static byte ClampPixel(int pixelValue)
    {
        if (pixelValue <= 0)
        {
            return 0;
        }
        if (pixelValue >= 255)
        {
            return byte.MaxValue;
        }
        return (byte)pixelValue;
    }

    /// <summary>
    /// The four BuildLut helpers differ only in the fixed pair of integers they pass to aku with
    /// the opacity: 34 with 2, 50 with 3, 67 with 3, and 100 with 4.
    /// </summary>
    internal static unsafe void BuildLut34(d.au* lut2D, float opacity)
    {
        aku(lut2D, opacity, 34, 2);
    }

    internal static unsafe void BuildLut50(d.au* lut2D, float opacity)
    {
        aku(lut2D, opacity, 50, 3);
    }

    internal static unsafe void BuildLut67(d.au* lut2D, float opacity)
    {
        aku(lut2D, opacity, 67, 3);
    }

    internal static unsafe void BuildLut100(d.au* lut2D, float opacity)
    {
        aku(lut2D, opacity, 100, 4);
    }

    internal static float AbsoluteValue(float value)
    {
        float result;
        if (value < 0f)
        {
            result = -value;
        }
        else
        {
            result = value;
        }
        return result;
    }

    internal static byte ClampToByte(int intValue)
    {
        if (intValue > 255)
        {
            return byte.MaxValue;
        }
        if (intValue < 0)
        {
            return 0;
        }
        return (byte)intValue;
    }

    /// <summary>
    /// Maps a byte through the value (v - lo) * scale, rounds it by adding 0.5 and saturates to
    /// 0..255. With lo 50 and scale 1.7: 100 gives 85.5, which truncates to 85, and 200 gives
    /// 255.5, which becomes 255. 40 gives -16.5, which truncates toward zero to -16 and is then
    /// clamped to 0.
    /// </summary>
    internal static unsafe void StretchValue(byte* pCurValue, float lo, float scale)
    {
        byte result;
        int scaled = (int)(((double)(uint)(*pCurValue) - (double)lo) * (double)scale + 0.5);
        if (scaled > 255)
        {
            result = byte.MaxValue;
        }
        else if (scaled < 0)
        {
            result = 0;
        }
        else
        {
            result = (byte)scaled;
        }
        *pCurValue = result;
    }

    /// <summary>
    /// Scale that stretches the lo..hi band to 0..255; for example, lo 50 and hi 200 give 255 / 150
    /// = 1.7. The division is done in floating point, so hi equal to lo gives infinity instead of
    /// throwing.
    /// </summary>
    internal static float ComputeScale(float lo, float hi)
    {
        return (float)(255.0 / ((double)hi - (double)lo));
    }

    /// <summary>
    /// Frees the levels block that the contraster holds in its first slot. The contraster's own
    /// memory is untouched.
    /// </summary>
    internal static unsafe void DestroyContraster(AdaptiveContraster* self)
    {
        delete((void*)*(long*)self);
    }

    /// <summary>
    /// Runs the three steps in this order. RefreshContraster repeats only the last one, alv.
    /// </summary>
    internal static unsafe void RunContraster(AdaptiveContraster* self)
    {
        aln(self);
        alm(self);
        alv(self);
    }

    /// <summary>
    /// Takes ownership of levels. The previous block is deleted first, and the new one will be
    /// deleted by the next SetLevels or by DestroyContraster or DeleteContraster, so the caller
    /// must not free it.
    /// </summary>
    internal static unsafe void SetLevels(AdaptiveContraster* self, BlackWhitePoints* levels)
    {
        void* previous = ((ulong)(*(long*)self) == 0uL) ? null : ((void*)(*(long*)self));
        if (previous != null)
        {
            delete(previous);
        }
        *(long*)self = (long)levels;
    }

    internal static unsafe void RefreshContraster(AdaptiveContraster* self)
    {
        alv(self);
    }

    /// <summary>
    /// Follows the same pattern as the other Delete helpers: the owned block is always freed, and
    /// the object itself is freed too only when bit 0 of flags is set. self is returned in either
    /// case.
    /// </summary>
    internal static unsafe void* DeleteContraster(AdaptiveContraster* self, uint flags)
    {
        delete((void*)*(long*)self);
        if ((flags & 1u) != 0)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe IUTransform* AssignTransform(IUTransform* self, IUTransform* other)
    {
        return self;
    }

    internal static unsafe IUSave* AssignSave(IUSave* self, IUSave* other)
    {
        return self;
    }

    internal static unsafe void* DeleteBitsData(BitsData* self, uint flags)
    {
        DestroyBitsData(self);
        if ((flags & 1u) != 0)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// ajp releases what the IUCrop holds before the optional delete of the IUCrop itself.
    /// </summary>
    internal static unsafe void* DeleteCrop(IUCrop* self, uint flags)
    {
        ajp(self);
        if ((flags & 1u) != 0)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// aqf runs before the optional delete of the IUWatermark, in the same order as DeleteCrop.
    /// </summary>
    internal static unsafe void* DeleteWatermark(IUWatermark* self, uint flags)
    {
        aqf(self);
        if ((flags & 1u) != 0)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// The C runtime's _hypot returns sqrt(x*x + y*y) without overflow in the squared terms; for
    /// example, 3 and 4 give 5.
    /// </summary>
    internal static double hypot(double __unnamed000, double __unnamed001)
    {
        return _hypot(__unnamed000, __unnamed001);
    }

    /// <summary>
    /// Float atan2 with y first. The result is an angle in radians between -pi and pi, with its
    /// sign chosen by the quadrant of (x, y).
    /// </summary>
    internal static float atan2(float _Y, float _X)
    {
        return atan2f(_Y, _X);
    }

    /// <summary>
    /// Copies through the runtime's exception_ptr copy and returns self so assignments can be
    /// chained.
    /// </summary>
    internal static unsafe std.exception_ptr* AssignExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    /// <summary>
    /// Copies the first slot of the parent container into the iterator. A null parent leaves the
    /// iterator unchanged.
    /// </summary>
    internal static unsafe void AdoptParent(std._Iterator_base12* self, std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(long*)self = *(long*)_Parent;
        }
    }

    internal static unsafe std.eg* AssignState(std.eg* self, std.eg* other)
    {
        return self;
    }

    /// <summary>
    /// Robust mean of the angles, which must already be sorted ascending, as InsertSorted keeps
    /// them. Values outside median plus or minus the interquartile spread are dropped. With 1 to 3
    /// values, the bounds are the first and last values, so all of them are averaged. An empty list
    /// gives 0.
    /// </summary>
    internal static float AverageAngle(List<float> angles)
    {
        int count = angles.Count;
        float lowerBound;
        float upperBound;
        if (count > 3)
        {
            // For [1, 2, 3, 4, 100]: middle is 2 and the median is 3. quarter is 1, and because hi
            // is even the quartiles are averaged: (1 + 2) / 2 = 1.5 and (4 + 100) / 2 = 52. The
            // spread is 50.5 and the bounds are -47.5 to 55.5, so 100 is dropped and the result is
            // 10 / 4 = 2.5.
            int middle = count / 2;
            float median = angles[middle];
            if (count % 2 == 0)
            {
                median = (float)(((double)angles[middle - 1] + (double)median) * 0.5);
            }
            int hi = middle;
            int quarter = hi / 2;
            float lowerQuartile = angles[quarter];
            int upperIndex = count - quarter;
            float upperQuartile = angles[upperIndex - 1];
            if (hi % 2 == 0)
            {
                lowerQuartile = (float)(((double)angles[quarter - 1] + (double)lowerQuartile) * 0.5);
                upperQuartile = (float)(((double)angles[upperIndex] + (double)upperQuartile) * 0.5);
            }
            float spread = (float)((double)upperQuartile - (double)lowerQuartile);
            lowerBound = (float)((double)median - (double)spread);
            upperBound = (float)((double)spread + (double)median);
        }
        else
        {
            if (count == 0)
            {
                return 0f;
            }
            lowerBound = angles[0];
            upperBound = angles[count - 1];
        }
        int used = 0;
        float sum = 0f;
        int index = 0;
        if (0 < count)
        {
            do
            {
                if ((double)angles[index] >= (double)lowerBound && (double)angles[index] <= (double)upperBound)
                {
                    sum = (float)((double)angles[index] + (double)sum);
                    used++;
                }
                index++;
            }
            while (index < count);
        }
        // used is converted to float, so the division happens in floating point.
        return (float)((double)sum / (double)(float)used);
    }

    /// <summary>
    /// Inserts before the first element that is strictly greater, so equal values go after the
    /// existing ones. For example, inserting 3 into [1, 3, 3, 5] puts it at index 3. A value larger
    /// than everything is appended.
    /// </summary>
    internal static void InsertSorted(List<float> angles, float angle)
    {
        int index = 0;
        int count = angles.Count;
        if (0 < count)
        {
            while (!((double)angles[index] > (double)angle))
            {
                index++;
                if (index >= count)
                {
                    break;
                }
            }
        }
        angles.Insert(index, angle);
    }

    /// <summary>
    /// Converts radians to a skew angle in degrees folded into about -45..45. For example, 2.0 rad
    /// is 114.59 degrees; (int)(1.27) is 1, so 90 is removed, leaving 24.59. 1.0 rad is 57.3
    /// degrees, which folds to -32.7. Exactly 90 degrees is not reduced, but then folds to 0.
    /// </summary>
    internal static float ToSkewDegrees(float radians)
    {
        float degrees = (float)((double)radians * 180.0 / 3.141592654);
        if ((double)degrees > 90.0 || (double)degrees < -90.0)
        {
            double unwrapped = (double)degrees;
            // The cast to int truncates toward zero, so the sign of the angle is kept. For
            // example, -200 degrees divided by 90 truncates to -2, so 180 is added, giving -20.
            degrees = (float)(unwrapped - (double)((float)((int)(unwrapped / 90.0) * 90)));
        }
        if ((double)degrees > 45.0)
        {
            degrees -= 90f;
        }
        else if ((double)degrees < -45.0)
        {
            degrees += 90f;
        }
        return degrees;
    }

    /// <summary>
    /// Packs the channels as 0xAARRGGBB; for example, a 255, r 16, g 32, b 48 give 0xFF102030.
    /// </summary>
    internal static uint MakeArgb(byte a, byte r, byte g, byte b)
    {
        return (((uint)a << 8 | (uint)r) << 8 | (uint)g) << 8 | (uint)b;
    }

    /// <summary>
    /// Checks the palette size that GDI+ reports. A ColorPalette is two 4-byte header fields
    /// followed by 4-byte ARGB entries, so a size below 12 or one that is not a multiple of 4 is
    /// rejected.
    /// </summary>
    internal static unsafe void GetPaletteSize(GpBitmap* pBitmap, int* pPaletteSize)
    {
        CheckStatus(GdipGetImagePaletteSize((GpImage*)pBitmap, pPaletteSize));
        int size = *pPaletteSize;
        if ((ulong)size < 12uL || (size & 3) != 0)
        {
            // The size value itself is passed in as the Status, so the exception text is whatever
            // entry that number selects in CheckStatus. Numbers past 20 give empty text.
            CheckStatus((Status)size);
        }
    }

    internal static unsafe long GetTimeValue(long* _Time)
    {
        return _time64(_Time);
    }

    internal static unsafe TRandomMersenne* ConstructRandom(TRandomMersenne* self)
    {
        return self;
    }

    /// <summary>
    /// Scales anj's float result by the span (max - min + 1) and adds min. For example, min 1, max
    /// 6 and a result of 0.5 give (int)3.0 + 1 = 4. A value that reaches max + 1 is clamped to max.
    /// A reversed range returns int.MinValue.
    /// </summary>
    internal static unsafe int RandomInRange(TRandomMersenne* self, int min, int max)
    {
        int value = (int)(anj(self) * (float)(max - min + 1)) + min;
        int clamped;
        if (value > max)
        {
            clamped = max;
        }
        else
        {
            clamped = value;
        }
        value = clamped;
        int result;
        if (max >= min)
        {
            result = value;
        }
        else
        {
            result = int.MinValue;
        }
        return result;
    }

    /// <summary>
    /// IsEqualGUID returns nonzero for identical GUIDs, and that is turned into a bool here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GuidsEqual(_GUID* guidOne, _GUID* guidOther)
    {
        int equal;
        if (IsEqualGUID(guidOne, guidOther) == 0)
        {
            equal = 0;
        }
        else
        {
            equal = 1;
        }
        return (byte)equal != 0;
    }

    /// <summary>
    /// Both constructors put -1 into the first int. The copy overload carries nothing over from
    /// lockable, so a copy starts in the same state as a new object.
    /// </summary>
    internal static unsafe Lockable* ConstructLockable(Lockable* self)
    {
        *(int*)self = -1;
        return self;
    }

    internal static unsafe void DestroyLockable(Lockable* self)
    {
    }

    internal static unsafe Lockable* ConstructLockable(Lockable* self, Lockable* lockable)
    {
        *(int*)self = -1;
        return self;
    }

    /// <summary>
    /// Any nonzero value in the first int counts as locked.
    /// </summary>
    internal static unsafe int IsLocked(Lock* self)
    {
        int result;
        if (*(int*)self == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// The read-only stream refuses writes with a fixed failure HRESULT; a negative HRESULT always
    /// means failure to IStream callers. The other unsupported members below share a second failure
    /// code, and Commit reports success without doing any work.
    /// </summary>
    internal static unsafe int ReadOnlyWrite(ReadOnlyMemoryStream* self, void* buf, uint cb, uint* cbWritten)
    {
        return -2147287035;
    }

    internal static unsafe int ReadOnlyCopyTo(ReadOnlyMemoryStream* self, IStream* stream, _ULARGE_INTEGER cb, _ULARGE_INTEGER* cbRead, _ULARGE_INTEGER* cbWritten)
    {
        return -2147467263;
    }

    internal static unsafe int ReadOnlySetSize(ReadOnlyMemoryStream* self, _ULARGE_INTEGER newSize)
    {
        return -2147467263;
    }

    internal static unsafe int ReadOnlyCommit(ReadOnlyMemoryStream* self, uint commitFlags)
    {
        return 0;
    }

    internal static unsafe int ReadOnlyRevert(ReadOnlyMemoryStream* self)
    {
        return -2147467263;
    }

    internal static unsafe int ReadOnlyLockRegion(ReadOnlyMemoryStream* self, _ULARGE_INTEGER offset, _ULARGE_INTEGER cb, uint lockType)
    {
        return -2147467263;
    }

    internal static unsafe int ReadOnlyUnlockRegion(ReadOnlyMemoryStream* self, _ULARGE_INTEGER offset, _ULARGE_INTEGER cb, uint lockType)
    {
        return -2147467263;
    }

    internal static unsafe int ReadOnlyClone(ReadOnlyMemoryStream* self, IStream** stream)
    {
        return -2147467263;
    }

    /// <summary>
    /// Mirror of the read-only stream: reads are refused with the same code that ReadOnlyWrite
    /// returns, and the rest behave like their read-only counterparts.
    /// </summary>
    internal static unsafe int WriteOnlyRead(WriteOnlyMemoryStream* self, void* buf, uint cb, uint* cbRead)
    {
        return -2147287035;
    }

    internal static unsafe int WriteOnlyCopyTo(WriteOnlyMemoryStream* self, IStream* stream, _ULARGE_INTEGER cb, _ULARGE_INTEGER* cbRead, _ULARGE_INTEGER* cbWritten)
    {
        return -2147467263;
    }

    internal static unsafe int WriteOnlySetSize(WriteOnlyMemoryStream* self, _ULARGE_INTEGER newSize)
    {
        return -2147467263;
    }

    internal static unsafe int WriteOnlyCommit(WriteOnlyMemoryStream* self, uint commitFlags)
    {
        return 0;
    }

    internal static unsafe int WriteOnlyRevert(WriteOnlyMemoryStream* self)
    {
        return -2147467263;
    }

    internal static unsafe int WriteOnlyLockRegion(WriteOnlyMemoryStream* self, _ULARGE_INTEGER offset, _ULARGE_INTEGER cb, uint lockType)
    {
        return -2147467263;
    }

    internal static unsafe int WriteOnlyUnlockRegion(WriteOnlyMemoryStream* self, _ULARGE_INTEGER offset, _ULARGE_INTEGER cb, uint lockType)
    {
        return -2147467263;
    }

    internal static unsafe int WriteOnlyClone(WriteOnlyMemoryStream* self, IStream** stream)
    {
        return -2147467263;
    }

    /// <summary>
    /// These constructors return self without writing anything, so the object keeps whatever its
    /// memory already held.
    /// </summary>
    internal static unsafe IStream* ConstructStream(IStream* self)
    {
        return self;
    }

    internal static unsafe ISequentialStream* ConstructSequentialStream(ISequentialStream* self)
    {
        return self;
    }

    internal static unsafe IUnknown* ConstructUnknown(IUnknown* self)
    {
        return self;
    }

    /// <summary>
    /// Picks the lo..hi band to stretch and its scale. A band wider than 128 first has its lo
    /// raised by at most extraBlackness. A narrower band is widened or pushed out to an edge. The
    /// output lo 256, hi 0 with scale 1 means no stretch.
    /// </summary>
    internal static unsafe void ComputeContrastRange(int extraBlackness, int loEdge, int hiEdge, int* pLoEdge, int* pHiEdge, float* pScale)
    {
        int range = hiEdge - loEdge;
        // Example: with extraBlackness 20, lo 30 and hi 200, the range is 170 and the excess is
        // 42. lo moves up by min(42, 20) = 20 to 50, giving range 150, which leads to scale 255 /
        // 150 = 1.7.
        if (range > 128)
        {
            int excess = range - 128;
            int shift;
            if (excess <= extraBlackness)
            {
                shift = excess;
            }
            else
            {
                shift = extraBlackness;
            }
            excess = shift;
            loEdge += excess;
            range = hiEdge - loEdge;
        }
        bool keepOriginal = false;
        if (range < 128)
        {
            // A band under 55 is handled three ways. If hi is above 200, lo drops to 0. Otherwise,
            // if lo is at least 55, the band is left alone, for example 60..100. Otherwise hi
            // rises to 255, so 10..40 becomes 10..255 with range 245.
            if (range < 55)
            {
                if (hiEdge > 200)
                {
                    loEdge = 0;
                }
                else if (loEdge >= 55)
                {
                    keepOriginal = true;
                }
                else
                {
                    hiEdge = 255;
                }
                range = hiEdge - loEdge;
            }
            else
            {
                // A band of 55..127 is widened to exactly 128 by splitting the shortfall, rounding
                // the lower half down and the upper half up. For example, 100..200 is short by 28
                // and becomes 86..214. For 5..80, the lower half of 26 exceeds 5, so lo becomes 0
                // and hi moves to 106 and then 133.
                int missing = 128 - range;
                int lowerWiden = missing / 2;
                int upperWiden = (missing + 1) / 2;
                if (lowerWiden > loEdge)
                {
                    loEdge = 0;
                    hiEdge += lowerWiden;
                }
                else
                {
                    loEdge -= lowerWiden;
                }
                int widenedHi = upperWiden + hiEdge;
                if (widenedHi > 255)
                {
                    hiEdge = 255;
                    loEdge -= upperWiden;
                }
                else
                {
                    hiEdge = widenedHi;
                }
            }
        }
        // A final range of 250 or more, for example 0..255 with extraBlackness 0, also falls
        // through to the no-stretch result.
        if (!keepOriginal && range < 250)
        {
            *pScale = (float)(255.0 / ((double)(float)hiEdge - (double)(float)loEdge));
            *pLoEdge = loEdge;
            *pHiEdge = hiEdge;
            return;
        }
        *pScale = 1f;
        *pLoEdge = 256;
        *pHiEdge = 0;
    }

    /// <summary>
    /// The angle is given in hundredths of a degree, and 0 returns without touching the bitmap.
    /// Dividing by 18000 (100 times 180) converts it to radians. For example, 4500 is 45 degrees,
    /// so apv receives sin and cos of about 0.7071 each.
    /// </summary>
    internal static unsafe void RotateBitmap(GpBitmap** ppBitmap, int angleHundredths, uint backgroundColor, [MarshalAs(UnmanagedType.U1)] bool clip)
    {
        if (angleHundredths != 0)
        {
            double angle = (double)angleHundredths * 3.1415926535 / 18000.0;
            apv(ppBitmap, Math.Sin(angle), Math.Cos(angle), backgroundColor, clip);
        }
    }

    /// <summary>
    /// GDI+ numbers its failures from 1, so status minus 1 indexes this table; for example,
    /// InvalidParameter (2) becomes index 1 and the text "Invalid Parameter". Any non-Ok value
    /// throws System.Exception, and values outside 1..20 throw with empty text.
    /// </summary>
    internal static void CheckStatus(Status status)
    {
        if (status != Status.Ok)
        {
            string text = "";
            int index = (int)status - 1;
            switch (index)
            {
                case 0:
                    text = "Generic Error";
                    break;
                case 1:
                    text = "Invalid Parameter";
                    break;
                case 2:
                    text = "Out of Memory";
                    break;
                case 3:
                    text = "Object Busy";
                    break;
                case 4:
                    text = "Insufficient Buffer";
                    break;
                case 5:
                    text = "Not Implemented";
                    break;
                case 6:
                    text = "Win32 Error";
                    break;
                case 7:
                    text = "Wrong State";
                    break;
                case 8:
                    text = "Aborted";
                    break;
                case 9:
                    text = "File Not Found";
                    break;
                case 10:
                    text = "Value Overflow";
                    break;
                case 11:
                    text = "Access Denied";
                    break;
                case 12:
                    text = "Unknown Image Format";
                    break;
                case 13:
                    text = "Font Family Not Found";
                    break;
                case 14:
                    text = "Font Style Not Found";
                    break;
                case 15:
                    text = "Not True Type Font";
                    break;
                case 16:
                    text = "Unsupported Gdiplus Version";
                    break;
                case 17:
                    text = "Gdiplus Not Initialized";
                    break;
                case 18:
                    text = "Property Not Found";
                    break;
                case 19:
                    text = "Property Not Supported";
                    break;
            }
            throw new System.Exception(text);
        }
    }

    /// <summary>
    /// Negating int.MinValue overflows in an unchecked context and returns int.MinValue itself.
    /// </summary>
    internal static int AbsoluteInt(int value)
    {
        int result;
        if (value >= 0)
        {
            result = value;
        }
        else
        {
            result = -value;
        }
        return result;
    }

    /// <summary>
    /// alpha 0 returns the source and alpha 255 returns the composite. Between those, each weighted
    /// term is rounded by adding 128 and shifting right by 8. For example, alpha 128 with src 200
    /// and composite 100 gives (25400 + 128) &gt;&gt; 8 = 99 plus (12800 + 128) &gt;&gt; 8 = 50,
    /// which is 149.
    /// </summary>
    internal static byte BlendPixel(int alpha, int srcPixel, int compositePixel)
    {
        if (alpha == 0)
        {
            return (byte)srcPixel;
        }
        if (alpha != 255)
        {
            int blended = ((255 - alpha) * srcPixel + 128 >> 8) + (alpha * compositePixel + 128 >> 8);
            int clamped;
            if (blended <= 255)
            {
                clamped = blended;
            }
            else
            {
                clamped = 255;
            }
            blended = clamped;
            return (byte)blended;
        }
        return (byte)compositePixel;
    }

    /// <summary>
    /// Uses the Rec. 709 luma weights on red, green and blue, adding 0.5 to round. The weights sum
    /// to about 1, so white (255, 255, 255) gives 255.5, which truncates to 255. The &amp; 255
    /// keeps only the low byte.
    /// </summary>
    internal static byte Luminance(int r, int g, int b)
    {
        return (byte)((uint)((float)g * 0.7151600122451782 + (float)r * 0.21267099678516388 + (float)b * 0.0721689984202385 + 0.5) & 255u);
    }

    /// <summary>
    /// __native_dllmain_reason holds uint.MaxValue whenever no DllMain call is in progress. Any
    /// other value means code is running inside DllMain.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInDllMain()
    {
        int inDllMain;
        if (__native_dllmain_reason == uint.MaxValue)
        {
            inDllMain = 0;
        }
        else
        {
            inDllMain = 1;
        }
        return (byte)inDllMain != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInProcessAttach()
    {
        // Win32 reason 1 is DLL_PROCESS_ATTACH; IsInProcessDetach below tests 0, which is
        // DLL_PROCESS_DETACH.
        return (byte)(__native_dllmain_reason == 1 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInProcessDetach()
    {
        return (byte)(__native_dllmain_reason == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns true outside DllMain. Inside DllMain it returns true only for reasons other than
    /// process attach or detach, such as thread attach (2).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode()
    {
        int inDllMain;
        if (__native_dllmain_reason == uint.MaxValue)
        {
            inDllMain = 0;
        }
        else
        {
            inDllMain = 1;
        }
        if ((byte)inDllMain == 0)
        {
            return true;
        }
        int safe;
        if ((byte)(__native_dllmain_reason == 1 ? 1 : 0) == 0 && (byte)(__native_dllmain_reason == 0 ? 1 : 0) == 0)
        {
            safe = 1;
        }
        else
        {
            safe = 0;
        }
        return (byte)safe != 0;
    }

    /// <summary>
    /// Keeps both the exception that stopped the load and the one that came up during cleanup, so
    /// neither one is lost.
    /// </summary>
    internal static void ThrowNestedLoadException(System.Exception innerException, System.Exception nestedException)
    {
        throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowLoadException(string errorMessage)
    {
        throw new ModuleLoadException(errorMessage);
    }

    internal static void ThrowLoadException(string errorMessage, System.Exception innerException)
    {
        throw new ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds the handler to ModuleUninitializer's list. RegisterForUnload registers OnDomainUnload
    /// through this method.
    /// </summary>
    internal static void RegisterUnloadHandler(EventHandler handler)
    {
        ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Ignores the cookie, does no work and reports 0.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int DefaultDomainNoOp(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// &amp;&amp; binds tighter than ||, so this is true when ard() holds and adk is false. It is
    /// also true when are() holds, adn is false and native startup is still uninitialized.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsInitialization()
    {
        int needed;
        if (ard() && !adk || are() && !adn && __native_startup_state == __enative_startup_state.__uninitialized)
        {
            needed = 1;
        }
        else
        {
            needed = 0;
        }
        return (byte)needed != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInitializedFlag()
    {
        return adm;
    }

    internal static void ResetUnloadRegistration()
    {
        unloadRegistered = 0;
    }

    internal static void ResetUninitializeGuard()
    {
        uninitializeGuard = 0;
    }

    internal static void ResetModuleEntered()
    {
        moduleEntered = false;
    }

    internal static void ResetNativeInitState()
    {
        nativeInitState = State.Uninitialized;
    }

    internal static void ResetVtableInitState()
    {
        vtableInitState = State.Uninitialized;
    }

    internal static void ResetProcessInitState()
    {
        processInitState = State.Uninitialized;
    }

    internal static void ResetManagedInitState()
    {
        managedInitState = State.Uninitialized;
    }

    /// <summary>
    /// The message is stored before arh runs. If arh throws, a later GetMessage on the same slot,
    /// as in InitializeLanguageSupport's catch, reports this stage.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void InitializeDefaultDomain(LanguageSupport* self)
    {
        SetMessage((jd*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        arh();
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void RegisterForUnload(LanguageSupport* self)
    {
        // Stores its message first, the same way InitializeDefaultDomain does, then registers
        // OnDomainUnload.
        SetMessage((jd*)self, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadHandler(OnDomainUnload);
    }

    [SecurityCritical]
    internal static void AppDomainExit()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback and clears adk. When adw is set, it runs the C runtime's _cexit before
    /// marking native startup uninitialized again, so a later initialization starts from scratch.
    /// adn is cleared in every case.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int NativeExitCallback(void* cookie)
    {
        _exit_callback();
        adk = false;
        if (adw)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            adw = false;
        }
        adn = false;
        return 0;
    }

    /// <summary>
    /// Does nothing until unloadRegistered is nonzero, and the guard exchange lets only the first
    /// caller continue. The decrement result is captured before AppDomainExit runs, and ary follows
    /// only when ado reached 0.
    /// </summary>
    [SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), PrePrepareMethod]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        if (unloadRegistered != 0)
        {
            if (Interlocked.Exchange(ref uninitializeGuard, 1) == 0)
            {
                bool lastReference = Interlocked.Decrement(ref ado) == 0;
                AppDomainExit();
                if (lastReference)
                {
                    ary();
                }
            }
        }
    }

    /// <summary>
    /// Drops the reference that InitializeLanguageSupport took, in the same order OnDomainUnload
    /// uses. An exception raised here is wrapped together with the original one.
    /// </summary>
    [SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThrough]
    internal static unsafe void CleanupAfterFailure(LanguageSupport* self, System.Exception innerException)
    {
        try
        {
            bool lastReference = Interlocked.Decrement(ref ado) == 0;
            AppDomainExit();
            if (lastReference)
            {
                ary();
            }
        }
        catch (System.Exception ex)
        {
            ThrowNestedLoadException(innerException, ex);
        }
    }

    /// <summary>
    /// A LanguageSupport begins with a jd slot, so these helpers forward to AllocHandle and
    /// FreeHandle on that slot.
    /// </summary>
    [SecurityCritical]
    internal static unsafe LanguageSupport* ConstructLanguageSupport(LanguageSupport* self)
    {
        AllocHandle((jd*)self);
        return self;
    }

    [SecurityCritical]
    internal static unsafe void DestroyLanguageSupport(LanguageSupport* self)
    {
        FreeHandle((jd*)self);
    }

    /// <summary>
    /// Sets the generic failure message, takes one reference on ado, then runs arv.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThrough, SecurityCritical]
    internal static unsafe void InitializeLanguageSupport(LanguageSupport* self)
    {
        bool referenced = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetMessage((jd*)self, "The C++ module failed to load.\n");
            // The increment sits in the finally of an empty try inside a constrained region. Such
            // a finally is not cut short by a thread abort, so the increment and referenced = true
            // happen together.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref ado);
                referenced = true;
            }
            arv(self);
        }
        catch (System.Exception ex)
        {
            // Cleanup runs only when the reference was actually taken. The exception rethrown
            // afterwards carries whichever message the handle held last.
            if (referenced)
            {
                CleanupAfterFailure(self, ex);
            }
            ThrowLoadException(GetMessage((jd*)self), ex);
        }
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its raw value in the first slot of jd.
    /// SetMessage and GetMessage work through that slot, and FreeHandle releases it.
    /// </summary>
    [DebuggerStepThrough, SecuritySafeCritical]
    internal static unsafe jd* AllocHandle(jd* self)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)self = (long)handle.ToPointer();
        return self;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe void FreeHandle(jd* self)
    {
        // The handle is freed and the slot zeroed, so using the slot afterwards means reading 0
        // rather than a stale handle.
        IntPtr value = new IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)value;
        gCHandle.Free();
        *(long*)self = 0L;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe jd* SetMessage(jd* self, string t)
    {
        IntPtr value = new IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)value;
        gCHandle.Target = t;
        return self;
    }

    /// <summary>
    /// Returns the string last passed to SetMessage, or null if none was ever set.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe string GetMessage(jd* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)value;
        return (string)gCHandle.Target;
    }

    /// <summary>
    /// Returns the stored GCHandle boxed as a ValueType, or null when lockHandle is not set.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe System.ValueType GetLockHandle()
    {
        if (lockHandle != null)
        {
            IntPtr value = new IntPtr(lockHandle);
            return System.Runtime.InteropServices.GCHandle.FromIntPtr(value);
        }
        return null;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void SetLockObject(object value)
    {
        lockHandle = (void*)0;
        asl(value);
    }

    [DebuggerStepThrough, SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasLockObject()
    {
        int present;
        if (asm() == null)
        {
            present = 0;
        }
        else
        {
            present = 1;
        }
        return (byte)present != 0;
    }

    /// <summary>
    /// The first call creates the lock object and resets the count, so the count is 1 after this
    /// call. For example, two adds followed by two releases call asn on the second release.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static void AddLockReference()
    {
        if (!HasLockObject())
        {
            SetLockObject(new object());
            lockRefCount = 0;
        }
        lockRefCount++;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static void ReleaseLockReference()
    {
        lockRefCount = lockRefCount + -1;
        if (lockRefCount == 0)
        {
            asn();
        }
    }

    /// <summary>
    /// Both methods use whatever asm() returns. Monitor.Enter and Monitor.Exit throw
    /// ArgumentNullException on null, so TryEnterLock and TryExitLock check HasLockObject first.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static void EnterLock()
    {
        Monitor.Enter(asm());
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static void ExitLock()
    {
        Monitor.Exit(asm());
    }

    [SecurityCritical, DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool result = false;
        if (HasLockObject())
        {
            EnterLock();
            result = true;
        }
        return result;
    }

    [SecurityCritical, DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool result = false;
        if (HasLockObject())
        {
            ExitLock();
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Takes a reference and then reports whether a lock object now exists. Both exit-list
    /// initializers depend on this result.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AddLockReferenceAndCheck()
    {
        AddLockReference();
        return HasLockObject();
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static void RemoveLockReference()
    {
        ReleaseLockReference();
    }

    /// <summary>
    /// Allocates 256 bytes of unmanaged memory for 32 function-pointer entries and stores the start
    /// in encoded form. The end pointer equals the start, so the list begins empty. Returns 1 only
    /// when a lock object exists, and 0 otherwise.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        bool flag = true;
        int result = 0;
        if (AddLockReferenceAndCheck() == flag)
        {
            void* value = System.Runtime.InteropServices.Marshal.AllocHGlobal(256).ToPointer();
            afv = (delegate*<void>*)EncodePointer(value);
            afw = afv;
            afu = 32uL;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same setup as _initatexit_m, but writes the app-domain exit-list fields. It returns 1 even
    /// when no lock object exists.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        bool flag = true;
        if (AddLockReferenceAndCheck() == flag)
        {
            void* value = System.Runtime.InteropServices.Marshal.AllocHGlobal(256).ToPointer();
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(value);
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }
        return 1;
    }

    [DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        return typeof(ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer value as a metadata token, truncated to int, resolves that method in this
    /// module and returns its native entry point.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethod(delegate*<void*> methodToken)
    {
        void* value = (void*)GetThisModuleHandle().ResolveMethodHandle((int)(nint)(void*)methodToken).GetFunctionPointer();
        return (delegate*<void*>)value;
    }
}
