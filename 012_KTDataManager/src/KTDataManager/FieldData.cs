namespace KTDataManager
{
    using AdvancedControls;
    using System.Drawing;

    /// <summary>
    /// Container holding a field's data. Core collection of the document representation
    /// </summary>
    public struct FieldData
    {
        #region Public Properties

        /// <summary>
        /// Field Value
        /// </summary>
        public string Value;

        /// <summary>
        /// Original Field Value when the document was first opened
        /// </summary>
        public string OriginalValue;

        /// <summary>
        /// Rectangle that holds the coordinates of the top left corner and the width and height
        /// </summary>
        public Rectangle FocusRect;

        /// <summary>
        /// The current validation state of the field
        /// </summary>
        public ValidationState CurrentValidationState;

        /// <summary>
        /// The current audit state of the field
        /// </summary>
        public AuditState CurrentAuditState;

        /// <summary>
        /// MarkedState of the data
        /// </summary>
        public MarkedState MarkedState;

        /// <summary>
        /// Original MarkedState at the time of field/form load.
        /// </summary>
        public MarkedState OriginalMarkedState;

        /// <summary>
        /// CoordinateSystem of the FocusRect
        /// </summary>
        public CoordSystem CoordinateSystem;

        /// <summary>
        /// ID of the field
        /// </summary>
        public int FieldId;

        /// <summary>
        /// ID of the column
        /// </summary>
        public int ColumnId;

        /// <summary>
        /// ID of the linked reference configuration column
        /// </summary>
        public int RefConfigColumnId;

        /// <summary>
        /// Where the validation should show its alert
        /// </summary>
        public Point Coordinate;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor of FieldData
        /// </summary>
        /// <param name="value">Current value of the field's data</param>
        /// <param name="originalValue">Original value of the field's data at the time the document was first loaded</param>
        /// <param name="focusRect">Rectangle that holds the coordinates of the top left corner and the width and height</param>
        /// <param name="system">The coordinate system that the document is using for this field - Updated to reflect system</param>
        /// <param name="validationState">The Validation State of the field</param>
        /// <param name="auditState">The Audit State of the field</param>
        /// <param name="markedState">The currenet MarkedState of the field</param>
        /// <param name="originalMarkedState">The MarkedState at the time the document was first loaded</param>
        /// <param name="fieldId">ID of the field. Used to trace back to the table navigator record that made up the data.</param>
        /// <param name="colId">The Column ID of the field's column. This is connected to the column navigator.</param>
        /// <param name="refConfigColumnId">The Reference Configuration Column ID of the reference a field's data came from. This is connected to the column navigator.</param>
        /// <param name="coord">Where the validation window should display it's alert.</param>
        public FieldData(string value, string originalValue, Rectangle focusRect,
                         CoordSystem system, ValidationState validationState, AuditState auditState,
                         MarkedState markedState, MarkedState originalMarkedState, int fieldId,
                         int colId, int refConfigColumnId, Point coord)
        {
            // A struct constructor must assign every field before it returns, so a field added to
            // FieldData needs an assignment here as well or the constructor will not compile.
            this.Value = value;
            // OriginalValue keeps the value from when the document was first opened; comparing it
            // with Value shows whether the field was edited. Strings are immutable, so later
            // changes to Value never reach this copy.
            this.OriginalValue = originalValue;
            // Rectangle and Point are value types, so FieldData holds its own copies of focusRect
            // and coord. Because FieldData is itself a struct, changing a field on a copy taken
            // from a collection leaves the stored element as it was.
            this.FocusRect = focusRect;
            this.CurrentValidationState = validationState;
            this.CurrentAuditState = auditState;
            this.MarkedState = markedState;
            // OriginalMarkedState plays the same part for MarkedState, keeping the state at load
            // so a later change can be detected.
            this.OriginalMarkedState = originalMarkedState;
            this.FieldId = fieldId;
            this.ColumnId = colId;
            this.RefConfigColumnId = refConfigColumnId;
            // CoordinateSystem is assigned here rather than in parameter order; it tells how
            // FocusRect should be read, so the two must be set together from the same source.
            this.CoordinateSystem = system;
            this.Coordinate = coord;
        }

        #endregion
    }
}
