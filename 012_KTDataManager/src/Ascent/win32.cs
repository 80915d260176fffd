/*
 * Declares User32's PostMessage, which queues a window message without waiting.
 */
using System;
using System.Runtime.InteropServices;

namespace Ascent {

public class Win32 {

    [DllImport("User32.Dll")] 
    public static extern IntPtr PostMessage(IntPtr hWnd, int msg, int wParam, int lParam); 

}}
