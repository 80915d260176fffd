using System;
using System.Runtime.InteropServices;

namespace SelectBatch
{
    /// <summary>
    /// The Windows taskbar button of the program (shell ITaskbarList3). SelectBatchControl puts the
    /// unread survey badge on it as an overlay icon.
    /// </summary>
    public class TaskbarList
    {
        private static TaskbarList s_instance;
        private readonly ITaskbarList3 m_taskbar;

        /// <summary>
        /// Private: the single instance comes from Instance and is created on first use.
        /// </summary>
        private TaskbarList()
        {
            try
            {
                m_taskbar = (ITaskbarList3)new CTaskbarList();
                // HrInit must be called before any other ITaskbarList method.
                m_taskbar.HrInit();
            }
            catch (Exception)
            {
                // No shell taskbar on this system: overlays are not shown.
                m_taskbar = null;
            }
        }

        public static TaskbarList Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new TaskbarList();
                }
                return s_instance;
            }
        }

        /// <summary>
        /// Shows the icon over the window's taskbar button; IntPtr.Zero removes the overlay.
        /// </summary>
        public void SetOverlayIcon(IntPtr hwnd, IntPtr hIcon, string description)
        {
            // A zero window handle (window not yet created) is ignored, and so is every call when
            // the taskbar could not be created.
            if (m_taskbar != null && hwnd != IntPtr.Zero)
            {
                m_taskbar.SetOverlayIcon(hwnd, hIcon, description);
            }
        }

        /// <summary>
        /// The shell's TaskbarList coclass; new on it creates the COM object.
        /// </summary>
        [ComImport]
        [Guid("56FDF344-FD6D-11d0-958A-006097C9A090")]
        [ClassInterface(ClassInterfaceType.None)]
        private class CTaskbarList
        {
        }

        /// <summary>
        /// Keep exactly this method order, unused methods included: COM calls go by vtable slot, so
        /// removing or moving one calls the wrong method.
        /// </summary>
        [ComImport]
        [Guid("ea1afb91-9e28-4b86-90e9-9e9f8a5eefaf")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface ITaskbarList3
        {
            // ITaskbarList
            void HrInit();
            void AddTab(IntPtr hwnd);
            void DeleteTab(IntPtr hwnd);
            void ActivateTab(IntPtr hwnd);
            void SetActiveAlt(IntPtr hwnd);
            // ITaskbarList2
            void MarkFullscreenWindow(IntPtr hwnd, [MarshalAs(UnmanagedType.Bool)] bool fFullscreen);
            // ITaskbarList3
            void SetProgressValue(IntPtr hwnd, ulong ullCompleted, ulong ullTotal);
            void SetProgressState(IntPtr hwnd, int tbpFlags);
            void RegisterTab(IntPtr hwndTab, IntPtr hwndMDI);
            void UnregisterTab(IntPtr hwndTab);
            void SetTabOrder(IntPtr hwndTab, IntPtr hwndInsertBefore);
            void SetTabActive(IntPtr hwndTab, IntPtr hwndMDI, uint dwReserved);
            void ThumbBarAddButtons(IntPtr hwnd, uint cButtons, IntPtr pButton);
            void ThumbBarUpdateButtons(IntPtr hwnd, uint cButtons, IntPtr pButton);
            void ThumbBarSetImageList(IntPtr hwnd, IntPtr himl);
            void SetOverlayIcon(IntPtr hwnd, IntPtr hIcon, [MarshalAs(UnmanagedType.LPWStr)] string pszDescription);
            void SetThumbnailTooltip(IntPtr hwnd, [MarshalAs(UnmanagedType.LPWStr)] string pszTip);
            void SetThumbnailClip(IntPtr hwnd, IntPtr prcClip);
        }
    }
}
