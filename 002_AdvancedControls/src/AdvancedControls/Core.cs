using System;
using System.Runtime.InteropServices;

namespace AdvancedControls
{
    /// <summary>
    /// Represents the advanced entry cell casing options
    /// </summary>
    public enum CasingOptions
    {
        /// <summary>
        /// Displays the text as entered
        /// </summary>
        MIXED,
        /// <summary>
        /// Forces the text into uppercase
        /// </summary>
        UPPER,
        /// <summary>
        /// Forces the text into lowercase
        /// </summary>
        LOWER,
        /// <summary>
        /// Forces the text into uppercase or lowercase based on which character comes first
        /// </summary>
        AUTO,

        // The names the data entry view uses.
        None = MIXED, NoCapitalization = MIXED,
    }
    
    /// <summary>
    /// Represents the current state of the control during validation checking
    /// </summary>
    public enum ValidationState
    {
        /// <summary>
        /// Valid
        /// </summary>
        VALID,
        /// <summary>
        /// Invalid
        /// </summary>
        INVALID,
        /// <summary>
        /// Invalid that has been forcibly overriden
        /// </summary>
        OVERRIDDEN,

        // The names the data entry view uses.
        Inactive,
        Valid = VALID, Invalid = INVALID, Overridden = OVERRIDDEN, Saved = OVERRIDDEN, Warning = OVERRIDDEN,
        None = VALID, Unknown = VALID, Undefined = VALID, Normal = VALID,
    }

    /// <summary>
    /// Represents the current state of the control based on the markup
    /// </summary>
    public enum MarkedState
    {
        /// <summary>
        /// Not marked
        /// </summary>
        NONE,
        /// <summary>
        /// Marked as blank
        /// </summary>
        BLANK,
        /// <summary>
        /// Marked as illegible
        /// </summary>
        ILLEGIBLE,

        // Further states the data entry view uses. MarkedState is stored by name, so it takes no other names.
        Inactive,
        Spaces,
    }

    /// <summary>
    /// Represents the current state of the grid mode
    /// </summary>
    public enum GridEditMode
    {
        /// <summary>
        /// Normal mode. That is we are not auditing or correcting
        /// </summary>
        NORMAL,
        /// <summary>
        /// Audit mode
        /// </summary>
        AUDIT,
        /// <summary>
        /// Correction mode
        /// </summary>
        CORRECT,

        // Further modes the data entry view uses.
        NoMenus,
        EditOnKeystrokeOrF2,
    }
    
    /// <summary>
    /// Represents a auditvalue state
    /// </summary>
    public enum AuditState
    {
        /// <summary>
        /// Correct
        /// </summary>
        PASS,
        /// <summary>
        /// Incorrect
        /// </summary>
        FAIL,
        /// <summary>
        /// Unaudited
        /// </summary>
        UNKNOWN, //for validation grid mode

        // The names the data entry view uses.
        Pending, AuditUnmodified, AuditModified, Flagged, BlankEntered,
        None = UNKNOWN, Passed = PASS, Failed = FAIL,
    }

    /// <summary>
    /// Provides references to the unmanaged methods used.
    /// </summary>
    public static class API
    {
        #region Methods
        /// <summary>
        /// Win32 SendMessage calls the window procedure of hWnd directly and returns only after the
        /// message has been handled. The meaning of wParam, lParam and the returned value depends
        /// on Msg.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern IntPtr SendMessage(
            IntPtr hWnd, // handle to destination window
            UInt32 Msg, // message
            IntPtr wParam, // first message parameter
            IntPtr lParam // second message parameter
            );

        #endregion
    }
}
