/*
 * Shows a top-most tool window holding a grid of accented Latin letters and a few symbols, lets
 * the user pick one, and hands the picked character to the host through the InsertSymbol event.
 * The constructor builds the designer controls first, then InitializeCode fills the grid. It calls
 * InsertSymbolIntoTable once per character; that method records the character's name and Alt
 * shortcut in two dictionaries and adds a button made by CreateSymbolButton. Clicking a button or
 * tabbing onto it makes it active through SetActiveButton, which recolours it and fills the name
 * and shortcut labels from those dictionaries. Two mouse clicks on the same button within the
 * system double-click time, measured by a UI timer, or a press of the Insert button, raise
 * InsertSymbol with the Symbol property; Escape closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KeyingToolUtilities
{
    /// <summary>
    /// All selection state lives in the single _activeButton field: Symbol, the label texts and the
    /// insert path all read it, so Symbol stays null until some button has been made active.
    /// </summary>
    public class SymbolsDialog : Form
    {
        /// <summary>
        /// Currently selected button.
        /// </summary>
        private Button _activeButton;

        /// <summary>
        /// To avoid setting the font for each button, use the generic font.
        /// Parse from Text property and TextFont to the buttons when the
        /// form is initializing.
        /// Initialize component generate a lot of GDI+ handles.
        /// </summary>
        private FontFamily _font;

        /// <summary>
        /// Detect mouse currently pressed twice or once.
        /// </summary>
        private Timer _timer;

        /// <summary>
        /// If detect mouse double click on button. single click on a button
        /// just select the button as current one. Double click on a button
        /// will select and insert the button as a character.
        /// </summary>
        private bool _doubleClick;

        /// <summary>
        /// Lookup Unicode character names.
        /// </summary>
        private Dictionary<char, string> _charNames;

        /// <summary>
        /// Lookup for alt-key shortcut.
        /// </summary>
        private Dictionary<char, string> _asciiShortcuts;

        /// <summary>
        /// Required private designer code.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Raises InsertSymbol when pressed, and SymbolButton_MouseClick also clicks it in code
        /// when it detects a double click.
        /// </summary>
        private Button btnInsert;
        /// <summary>
        /// Its DialogResult is Cancel and it is set as the form's CancelButton, so a modally shown
        /// dialog closed by this button or by Escape returns Cancel.
        /// </summary>
        private Button btnClose;
        /// <summary>
        /// Caption beside lblCharName; SetActiveButton shows or hides both together, depending on
        /// whether the active character has a stored name.
        /// </summary>
        private Label lblCharacter;
        /// <summary>
        /// Grid of symbol buttons. Its column and row counts come from the resources, and
        /// InitializeCode places each button by column and row index.
        /// </summary>
        private TableLayoutPanel tableUpper;
        /// <summary>
        /// Holds the active character's Alt shortcut text, with lblShortcut as its caption; both
        /// are hidden when the character has no shortcut.
        /// </summary>
        private Label lblAsciiShortcut;
        private Label lblShortcut;
        private Label lblCharName;
        /// <summary>
        /// Supplies each symbol button's name as its tooltip. It is created inside components, so
        /// Dispose releases it with the form.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Get the selected symbol. return 'null' if nothing selected
        /// </summary>
        public string Symbol
        {
            // The active button's Text is the character itself, so the result is a one-character
            // string. Every symbol button gets a Tag in CreateSymbolButton, so in practice null
            // comes back only while no button is active.
            get { return _activeButton != null && _activeButton.Tag != null ? _activeButton.Text : null; }
        }

        /// <summary>
        /// A callback fires whenever the user chooses to insert character
        /// into the current application.
        /// </summary>
        public event EventHandler<EventArgs<string>> InsertSymbol;

        /// <summary>
        /// Constructor method.
        /// </summary>
        public SymbolsDialog()
        {
            // InitializeComponent must run first, because InitializeCode adds buttons to
            // tableUpper and registers tooltips on toolTip, and both are created there.
            InitializeComponent();
            _font = new FontFamily("Tahoma");
            // Both dictionaries must exist before InitializeCode runs, since every
            // InsertSymbolIntoTable call writes to them.
            _charNames = new Dictionary<char, string>();
            _asciiShortcuts = new Dictionary<char, string>();
            // A Windows Forms timer ticks on the UI thread, so timer_Tick and the button handlers
            // that share _doubleClick never run at the same time.
            _timer = new Timer();
            // Uses the user's own double-click interval, so a pair of clicks counts as a double
            // click under the same timing the system applies elsewhere.
            _timer.Interval = SystemInformation.DoubleClickTime;
            _timer.Tick += timer_Tick;
            // Runs last, so that _font, the dictionaries and the timer are all in place before the
            // buttons and their handlers are created.
            InitializeCode();
        }

        /// <summary>
        /// Set the bounds to the work area of the display that contains
        /// 'the specific control'.
        /// </summary>
        /// <param name="ctrl">Specific control</param>
        public void SetLocation(Control ctrl)
        {
            // Starts from the control's client origin shifted two pixels up and left, then
            // converts it to screen coordinates.
            var newPoint = new Point(-2, -2);
            var screenPoint = ctrl.PointToScreen(newPoint);
            // Default placement is just right of the control with the tops aligned. Example: a
            // shifted origin at screen (1798, 298) and a control width of 100 give (1898, 298).
            var location = new Point(screenPoint.X + ctrl.Width, screenPoint.Y);
            // The bounds come from the screen that holds ctrl, not the one that holds this form.
            var bounds = Screen.GetWorkingArea(ctrl);
            foreach (var screen in Screen.AllScreens)
            {
                var area = screen.WorkingArea;
            }
            if (location.X < bounds.X)
            {
                screenPoint = ctrl.PointToScreen(newPoint);
                location = new Point(screenPoint.X + ctrl.Width, screenPoint.Y);
            }
            // Width is the form's current width, so the form's size must be final before this
            // call. Continuing the example with a 400-wide form and a work-area right edge of
            // 1920: 1898 + 400 = 2298 passes 1920, so X becomes 1798 - 400 = 1398 and the dialog
            // opens left of the control.
            if (location.X + Width > bounds.Right)
            {
                screenPoint = ctrl.PointToScreen(newPoint);
                location = new Point(screenPoint.X - Width, screenPoint.Y);
            }
            if (location.Y < bounds.Y)
            {
                location.Y = 0;
            }
            // Lifts the dialog so its bottom edge meets the work area's bottom; for example, a
            // bottom of 1040 and a height of 300 give Y = 740. This check runs after the top
            // check, so a dialog taller than the work area ends up bottom-aligned.
            if (location.Y + Height > bounds.Bottom)
            {
                location.Y = bounds.Bottom - Height;
            }
            Location = location;
        }

        /// <summary>
        /// Initialize the data into Table Layout.
        /// </summary>
        private void InitializeCode()
        {
            // Upper-case letters fill rows 0 to 4 and lower-case letters fill rows 6 to 10, with
            // 21 columns per row and row 5 left empty between the blocks. Each call must use a
            // distinct character, because InsertSymbolIntoTable stores it in _asciiShortcuts with
            // Add, which throws on a repeated key.
            InsertSymbolIntoTable(tableUpper, 0, 0, 'Á', "Latin capital letter A with acute       ", " 193");
            InsertSymbolIntoTable(tableUpper, 1, 0, 'À', "Latin capital letter A with grave       ", " 192");
            InsertSymbolIntoTable(tableUpper, 2, 0, 'Â', "Latin capital letter A with circumflex  ", " 194");
            InsertSymbolIntoTable(tableUpper, 3, 0, 'Ä', "Latin capital letter A with diaeresis   ", " 196");
            // A shortcut string that starts with x stores an empty shortcut, so selecting this
            // character hides both shortcut labels.
            InsertSymbolIntoTable(tableUpper, 4, 0, 'Ă', "Latin capital letter A with breve       ", "x102");
            InsertSymbolIntoTable(tableUpper, 5, 0, 'Ā', "Latin capital letter A with macron      ", "x100");
            InsertSymbolIntoTable(tableUpper, 6, 0, 'Ã', "Latin capital letter A with tilde       ", " 195");
            InsertSymbolIntoTable(tableUpper, 7, 0, 'Å', "Latin capital letter A with ring above  ", " 197");
            InsertSymbolIntoTable(tableUpper, 8, 0, 'Ą', "Latin capital letter A with ogonek      ", "x104");
            InsertSymbolIntoTable(tableUpper, 9, 0, 'Æ', "Latin capital letter AE                 ", " 198");
            InsertSymbolIntoTable(tableUpper, 10, 0, 'Ć', "Latin capital letter C with acute       ", "x106");
            InsertSymbolIntoTable(tableUpper, 11, 0, 'Ĉ', "Latin capital letter C with circumflex  ", "x108");
            InsertSymbolIntoTable(tableUpper, 12, 0, 'Č', "Latic capital letter C with caron       ", "x10c");
            InsertSymbolIntoTable(tableUpper, 13, 0, 'Ç', "Latin capital letter C with cedilla     ", " 199");
            InsertSymbolIntoTable(tableUpper, 14, 0, 'Ď', "Latin capital letter D with caron       ", "x10e");
            InsertSymbolIntoTable(tableUpper, 15, 0, 'Ð', "Latin capital letter D with stroke      ", "x110");
            InsertSymbolIntoTable(tableUpper, 16, 0, 'É', "Latin capital letter E with acute       ", " 201");
            InsertSymbolIntoTable(tableUpper, 17, 0, 'È', "Latin capital letter E with grave       ", " 200");
            InsertSymbolIntoTable(tableUpper, 18, 0, 'Ê', "Latin capital letter E with circumflex  ", " 202");
            InsertSymbolIntoTable(tableUpper, 19, 0, 'Ë', "Latin capital letter E with diaeresis   ", " 203");
            InsertSymbolIntoTable(tableUpper, 20, 0, 'Ě', "Latin capital letter E with caron       ", "x11a");
            InsertSymbolIntoTable(tableUpper, 0, 1, 'Ĕ', "Latin capital letter E with breve       ", "x114");
            InsertSymbolIntoTable(tableUpper, 1, 1, 'Ē', "Latin capital letter E with macron      ", "x112");
            InsertSymbolIntoTable(tableUpper, 2, 1, 'Ę', "Latin capital letter E with ogonek      ", "x118");
            InsertSymbolIntoTable(tableUpper, 3, 1, 'Ȩ', "Latin capital letter E with cedilla     ", "x228");
            InsertSymbolIntoTable(tableUpper, 4, 1, 'Ĝ', "Latin capital letter G with circumflex  ", "x11c");
            InsertSymbolIntoTable(tableUpper, 5, 1, 'Ğ', "Latin capital letter G with breve       ", "x11e");
            InsertSymbolIntoTable(tableUpper, 6, 1, 'Ģ', "Latin capital letter G with cedilla     ", "x122");
            InsertSymbolIntoTable(tableUpper, 7, 1, 'Ĥ', "Latin capital letter H with circumflex  ", "x124");
            InsertSymbolIntoTable(tableUpper, 8, 1, 'Ħ', "Latin capital letter H with stroke      ", "x126");
            InsertSymbolIntoTable(tableUpper, 9, 1, 'Í', "Latin capital letter I with acute       ", " 205");
            InsertSymbolIntoTable(tableUpper, 10, 1, 'Ì', "Latin capital letter I with grave       ", " 204");
            InsertSymbolIntoTable(tableUpper, 11, 1, 'Î', "Latin capital letter I with circumflex  ", " 206");
            InsertSymbolIntoTable(tableUpper, 12, 1, 'Ï', "Latin capital letter I with diaeresis   ", " 207");
            InsertSymbolIntoTable(tableUpper, 13, 1, 'Ĭ', "Latin capital letter I with breve       ", "x12c");
            InsertSymbolIntoTable(tableUpper, 14, 1, 'Ī', "Latin capital letter I with macron      ", "x12a");
            InsertSymbolIntoTable(tableUpper, 15, 1, 'Ĩ', "Latin capital letter I with tilde       ", "x128");
            InsertSymbolIntoTable(tableUpper, 16, 1, 'Į', "Latin capital letter I with ogonek      ", "x12e");
            InsertSymbolIntoTable(tableUpper, 17, 1, 'Ĵ', "Latin capital letter J with circumflex  ", "x134");
            InsertSymbolIntoTable(tableUpper, 18, 1, 'Ķ', "Latin capital letter K with cedilla     ", "x136");
            InsertSymbolIntoTable(tableUpper, 19, 1, 'Ĺ', "Latin capital letter L with acute       ", "x139");
            InsertSymbolIntoTable(tableUpper, 20, 1, 'Ļ', "Latin capital letter L with cedilla     ", "x13b");
            InsertSymbolIntoTable(tableUpper, 0, 2, 'Ł', "Latin capital letter L with stroke      ", "x141");
            InsertSymbolIntoTable(tableUpper, 1, 2, 'Ń', "Latin capital letter N with acute       ", "x143");
            InsertSymbolIntoTable(tableUpper, 2, 2, 'Ň', "Latin capital letter N with caron       ", "x147");
            InsertSymbolIntoTable(tableUpper, 3, 2, 'Ñ', "Latin capital letter N with tilde       ", " 209");
            InsertSymbolIntoTable(tableUpper, 4, 2, 'Ņ', "Latin capital letter N with cedilla     ", "x145");
            InsertSymbolIntoTable(tableUpper, 5, 2, 'Ó', "Latin capital letter O with acute       ", " 211");
            InsertSymbolIntoTable(tableUpper, 6, 2, 'Ò', "Latin capital letter O with grave       ", " 210");
            InsertSymbolIntoTable(tableUpper, 7, 2, 'Ô', "Latin capital letter O with circumflex  ", " 212");
            InsertSymbolIntoTable(tableUpper, 8, 2, 'Ö', "Latin capital letter O with diaeresis   ", " 214");
            InsertSymbolIntoTable(tableUpper, 9, 2, 'Ŏ', "Latin capital letter O with breve       ", "x14e");
            InsertSymbolIntoTable(tableUpper, 10, 2, 'Ō', "Latin capital letter O with macron      ", "x14c");
            InsertSymbolIntoTable(tableUpper, 11, 2, 'Õ', "Latin capital letter O with tilde       ", " 213");
            InsertSymbolIntoTable(tableUpper, 12, 2, 'Ǫ', "Latin capital letter O with ogonek      ", "x1ea");
            InsertSymbolIntoTable(tableUpper, 13, 2, 'Ø', "Latin capital letter O with stroke      ", " 216");
            InsertSymbolIntoTable(tableUpper, 14, 2, 'Ő', "Latin capital letter O with double acute", "x140");
            InsertSymbolIntoTable(tableUpper, 15, 2, 'Œ', "Latin capital ligature OE               ", "x150");
            InsertSymbolIntoTable(tableUpper, 16, 2, 'Ŕ', "Latin capital letter R with acute       ", "x154");
            InsertSymbolIntoTable(tableUpper, 17, 2, 'Ř', "Latin capital letter R with caron       ", "x158");
            InsertSymbolIntoTable(tableUpper, 18, 2, 'Ŗ', "Latin capital letter R with cedilla     ", "x156");
            InsertSymbolIntoTable(tableUpper, 19, 2, 'Ś', "Latin capital letter S with acute       ", "x15a");
            InsertSymbolIntoTable(tableUpper, 20, 2, 'Ŝ', "Latin capital letter S with circumflex  ", "x15c");
            // Š has a code above 255 and a plain-number shortcut, so its Alt text comes from this
            // string: " 138" trimmed gives Alt+0138.
            InsertSymbolIntoTable(tableUpper, 0, 3, 'Š', "Latin capital letter S with caron       ", " 138");
            InsertSymbolIntoTable(tableUpper, 1, 3, 'Ş', "Latin capital letter S with cedilla     ", "x15e");
            InsertSymbolIntoTable(tableUpper, 2, 3, 'Ș', "Latin capital letter S with comma below ", "x218");
            InsertSymbolIntoTable(tableUpper, 3, 3, 'Ť', "Latin capital letter T with caron       ", "x164");
            InsertSymbolIntoTable(tableUpper, 4, 3, 'Ţ', "Latin capital letter T with cedilla     ", "x162");
            InsertSymbolIntoTable(tableUpper, 5, 3, 'Ț', "Latin capital letter T with comma below ", "x21a");
            InsertSymbolIntoTable(tableUpper, 6, 3, 'Ú', "Latin capital letter U with acute       ", " 218");
            InsertSymbolIntoTable(tableUpper, 7, 3, 'Ù', "Latin capital letter U with grave       ", " 217");
            InsertSymbolIntoTable(tableUpper, 8, 3, 'Û', "Latin capital letter U with circumflex  ", " 219");
            InsertSymbolIntoTable(tableUpper, 9, 3, 'Ü', "Latin capital letter U with diaeresis   ", " 220");
            InsertSymbolIntoTable(tableUpper, 10, 3, 'Ŭ', "Latin capital letter U with breve       ", "x16c");
            InsertSymbolIntoTable(tableUpper, 11, 3, 'Ū', "Latin capital letter U with macron      ", "x16a");
            InsertSymbolIntoTable(tableUpper, 12, 3, 'Ũ', "Latin capital letter U with tilde       ", "x168");
            InsertSymbolIntoTable(tableUpper, 13, 3, 'Ų', "Latin capital letter U with ogonek      ", "x172");
            InsertSymbolIntoTable(tableUpper, 14, 3, 'Ů', "Latin capital letter U with dot above   ", "x16e");
            InsertSymbolIntoTable(tableUpper, 15, 3, 'Ű', "Latin capital letter U with double acute", "x170");
            InsertSymbolIntoTable(tableUpper, 16, 3, 'Ŵ', "Latin capital letter W with circumflex  ", "x174");
            InsertSymbolIntoTable(tableUpper, 17, 3, 'Ý', "Latin capital letter Y with actute      ", " 221");
            InsertSymbolIntoTable(tableUpper, 18, 3, 'Ŷ', "Latin capital letter Y with circumflex  ", "x176");
            InsertSymbolIntoTable(tableUpper, 19, 3, 'Ÿ', "Latin capital letter Y with diaeresis   ", " 159");
            InsertSymbolIntoTable(tableUpper, 20, 3, 'Ź', "Latin capital letter Z with acute       ", "x179");
            InsertSymbolIntoTable(tableUpper, 0, 4, 'Ż', "Latin capital letter Z with dot above   ", "x17a");
            InsertSymbolIntoTable(tableUpper, 1, 4, 'Ž', "Latin capital letter Z with caron       ", " 142");

            // The lower-case names are padded to a different width from the upper-case ones. The
            // padding passes unchanged into the tooltip and lblCharName, which uses AutoEllipsis.
            InsertSymbolIntoTable(tableUpper, 0, 6, 'á', "Latin small letter A with acute      ", " 225");
            InsertSymbolIntoTable(tableUpper, 1, 6, 'à', "Latin small letter A with grave      ", " 224");
            InsertSymbolIntoTable(tableUpper, 2, 6, 'â', "Latin small letter A with circumflex ", " 226");
            InsertSymbolIntoTable(tableUpper, 3, 6, 'ä', "Latin small letter A with diaeresis  ", " 228");
            InsertSymbolIntoTable(tableUpper, 4, 6, 'ă', "Latin small letter A with breve      ", "x103");
            InsertSymbolIntoTable(tableUpper, 5, 6, 'ā', "Latin small letter A with macron     ", "x103");
            InsertSymbolIntoTable(tableUpper, 6, 6, 'ã', "Latin small letter A with tilde      ", " 227");
            InsertSymbolIntoTable(tableUpper, 7, 6, 'å', "Latin small letter A with ring above ", " 229");
            InsertSymbolIntoTable(tableUpper, 8, 6, 'ą', "Latin small letter A with ogonek     ", "x105");
            InsertSymbolIntoTable(tableUpper, 9, 6, 'æ', "Latin small letter AE                ", " 230");
            InsertSymbolIntoTable(tableUpper, 10, 6, 'ć', "Latin small letter C with acute      ", "x107");
            InsertSymbolIntoTable(tableUpper, 11, 6, 'ĉ', "Latin small letter C with circumflex ", "x109");
            InsertSymbolIntoTable(tableUpper, 12, 6, 'č', "Latic small letter C with caron      ", "x10d");
            InsertSymbolIntoTable(tableUpper, 13, 6, 'ç', "Latin small letter C with cedilla    ", " 231");
            InsertSymbolIntoTable(tableUpper, 14, 6, 'ď', "Latin small letter D with caron      ", "x10f");
            InsertSymbolIntoTable(tableUpper, 15, 6, 'đ', "Latin small letter D with stroke     ", "x111");
            InsertSymbolIntoTable(tableUpper, 16, 6, 'é', "Latin small letter E with acute      ", " 233");
            InsertSymbolIntoTable(tableUpper, 17, 6, 'è', "Latin small letter E with grave      ", " 232");
            InsertSymbolIntoTable(tableUpper, 18, 6, 'ê', "Latin small letter E with circumflex ", " 234");
            InsertSymbolIntoTable(tableUpper, 19, 6, 'ë', "Latin small letter E with diaeresis  ", " 235");
            InsertSymbolIntoTable(tableUpper, 20, 6, 'ě', "Latin small letter E with caron      ", "x11b");
            InsertSymbolIntoTable(tableUpper, 0, 7, 'ĕ', "Latin small letter E with breve      ", "x115");
            InsertSymbolIntoTable(tableUpper, 1, 7, 'ē', "Latin small letter E with macron     ", "x113");
            InsertSymbolIntoTable(tableUpper, 2, 7, 'ę', "Latin small letter E with ogonek     ", "x119");
            InsertSymbolIntoTable(tableUpper, 3, 7, 'ȩ', "Latin small letter E with cedilla    ", "x229");
            InsertSymbolIntoTable(tableUpper, 4, 7, 'ĝ', "Latin small letter G with circumflex ", "x11d");
            InsertSymbolIntoTable(tableUpper, 5, 7, 'ğ', "Latin small letter G with breve      ", "x11f");
            InsertSymbolIntoTable(tableUpper, 6, 7, 'ģ', "Latin small letter G with cedilla    ", "x123");
            InsertSymbolIntoTable(tableUpper, 7, 7, 'ĥ', "Latin small letter H with circumflex ", "x125");
            InsertSymbolIntoTable(tableUpper, 8, 7, 'ħ', "Latin small letter H with stroke     ", "x125");
            InsertSymbolIntoTable(tableUpper, 9, 7, 'í', "Latin small letter I with acute      ", " 238");
            InsertSymbolIntoTable(tableUpper, 10, 7, 'ì', "Latin small letter I with grave      ", " 237");
            InsertSymbolIntoTable(tableUpper, 11, 7, 'î', "Latin small letter I with circumflex ", " 239");
            InsertSymbolIntoTable(tableUpper, 12, 7, 'ï', "Latin small letter I with diaeresis  ", " 240");
            InsertSymbolIntoTable(tableUpper, 13, 7, 'ĭ', "Latin small letter I with breve      ", "x12d");
            InsertSymbolIntoTable(tableUpper, 14, 7, 'ī', "Latin small letter I with macron     ", "x12b");
            InsertSymbolIntoTable(tableUpper, 15, 7, 'ĩ', "Latin small letter I with tilde      ", "x129");
            InsertSymbolIntoTable(tableUpper, 16, 7, 'į', "Latin small letter I with ogonek     ", "x12f");
            InsertSymbolIntoTable(tableUpper, 17, 7, 'ĵ', "Latin small letter J with circumflex ", "x135");
            InsertSymbolIntoTable(tableUpper, 18, 7, 'ķ', "Latin small letter K with cedilla    ", "x137");
            InsertSymbolIntoTable(tableUpper, 19, 7, 'ĺ', "Latin small letter L with acute      ", "x140");
            InsertSymbolIntoTable(tableUpper, 20, 7, 'ļ', "Latin small letter L with cedilla    ", "x13c");
            InsertSymbolIntoTable(tableUpper, 0, 8, 'ł', "Latin small letter L with stroke     ", "x142");
            InsertSymbolIntoTable(tableUpper, 1, 8, 'ń', "Latin small letter N with acute      ", "x144");
            InsertSymbolIntoTable(tableUpper, 2, 8, 'ň', "Latin small letter N with caron      ", "x148");
            InsertSymbolIntoTable(tableUpper, 3, 8, 'ñ', "Latin small letter N with tilde      ", " 241");
            InsertSymbolIntoTable(tableUpper, 4, 8, 'ņ', "Latin small letter N with cedilla    ", "x146");
            InsertSymbolIntoTable(tableUpper, 5, 8, 'ó', "Latin small letter O with acute      ", " 243");
            InsertSymbolIntoTable(tableUpper, 6, 8, 'ò', "Latin small letter O with grave      ", " 242");
            InsertSymbolIntoTable(tableUpper, 7, 8, 'ô', "Latin small letter O with circumflex ", " 244");
            InsertSymbolIntoTable(tableUpper, 8, 8, 'ö', "Latin small letter O with diaeresis  ", " 246");
            InsertSymbolIntoTable(tableUpper, 9, 8, 'ŏ', "Latin small letter O with breve      ", "x14f");
            InsertSymbolIntoTable(tableUpper, 10, 8, 'ō', "Latin small letter O with macron     ", "x14d");
            InsertSymbolIntoTable(tableUpper, 11, 8, 'õ', "Latin small letter O with tilde      ", " 245");
            InsertSymbolIntoTable(tableUpper, 12, 8, 'ǫ', "Latin small letter O with ogonek     ", "x1eb");
            InsertSymbolIntoTable(tableUpper, 13, 8, 'ø', "Latin small letter O with stroke     ", " 248");
            InsertSymbolIntoTable(tableUpper, 14, 8, 'ő', "Latin small letter O with double acute", "x141");
            InsertSymbolIntoTable(tableUpper, 15, 8, 'œ', "Latin small ligature OE               ", "x151");
            InsertSymbolIntoTable(tableUpper, 16, 8, 'ŕ', "Latin small letter R with acute      ", "x155");
            InsertSymbolIntoTable(tableUpper, 17, 8, 'ř', "Latin small letter R with caron      ", "x159");
            InsertSymbolIntoTable(tableUpper, 18, 8, 'ŗ', "Latin small letter R with cedilla    ", "x157");
            InsertSymbolIntoTable(tableUpper, 19, 8, 'ś', "Latin small letter S with acute      ", "x15b");
            InsertSymbolIntoTable(tableUpper, 20, 8, 'ŝ', "Latin small letter S with circumflex ", "x15d");
            InsertSymbolIntoTable(tableUpper, 0, 9, 'š', "Latin small letter S with caron      ", " 139");
            InsertSymbolIntoTable(tableUpper, 1, 9, 'ş', "Latin small letter S with cedilla    ", "x15f");
            InsertSymbolIntoTable(tableUpper, 2, 9, 'ș', "Latin small letter S with comma below", "x219");
            InsertSymbolIntoTable(tableUpper, 3, 9, 'ť', "Latin small letter T with caron      ", "x165");
            InsertSymbolIntoTable(tableUpper, 4, 9, 'ţ', "Latin small letter T with cedilla    ", "x167");
            InsertSymbolIntoTable(tableUpper, 5, 9, 'ț', "Latin small letter T with comma below", "x21b");
            InsertSymbolIntoTable(tableUpper, 6, 9, 'ú', "Latin small letter U with acute      ", " 250");
            InsertSymbolIntoTable(tableUpper, 7, 9, 'ù', "Latin small letter U with grave      ", " 249");
            InsertSymbolIntoTable(tableUpper, 8, 9, 'û', "Latin small letter U with circumflex ", " 251");
            InsertSymbolIntoTable(tableUpper, 9, 9, 'ü', "Latin small letter U with diaeresis  ", " 252");
            InsertSymbolIntoTable(tableUpper, 10, 9, 'ŭ', "Latin small letter U with breve      ", "x16d");
            InsertSymbolIntoTable(tableUpper, 11, 9, 'ū', "Latin small letter U with macron     ", "x16b");
            InsertSymbolIntoTable(tableUpper, 12, 9, 'ũ', "Latin small letter U with tilde      ", "x169");
            InsertSymbolIntoTable(tableUpper, 13, 9, 'ų', "Latin small letter U with ogonek     ", "x173");
            InsertSymbolIntoTable(tableUpper, 14, 9, 'ů', "Latin small letter U with dot above   ", "x16f");
            InsertSymbolIntoTable(tableUpper, 15, 9, 'ű', "Latin small letter U with double acute", "x171");
            InsertSymbolIntoTable(tableUpper, 16, 9, 'ŵ', "Latin small letter W with circumflex ", "x175");
            InsertSymbolIntoTable(tableUpper, 17, 9, 'ý', "Latin small letter Y with actute     ", " 253");
            InsertSymbolIntoTable(tableUpper, 18, 9, 'ŷ', "Latin small letter Y with circumflex ", "x177");
            InsertSymbolIntoTable(tableUpper, 19, 9, 'ÿ', "Latin small letter Y with diaeresis  ", " 255");
            InsertSymbolIntoTable(tableUpper, 20, 9, 'ź', "Latin small letter Z with acute      ", "x17a");
            InsertSymbolIntoTable(tableUpper, 0, 10, 'ż', "Latin small letter Z with dot above  ", "x17b");
            InsertSymbolIntoTable(tableUpper, 1, 10, 'ž', "Latin small letter Z with caron      ", " 158");
            // Places ß and ¿ in the last two columns of row 10, leaving the cells between them and
            // the two letters at the row's start empty.
            InsertSymbolIntoTable(tableUpper, 19, 10, 'ß', "Latin small letter sharp S           ", " 223");
            InsertSymbolIntoTable(tableUpper, 20, 10, '¿', "Inverted question mark               ", " 191");
        }

        /// <summary>
        /// Create and insert a button into Table Layout form.
        /// </summary>
        /// <param name="table">Instance of Table Layout.</param>
        /// <param name="col">Column index.</param>
        /// <param name="row">Row index.</param>
        /// <param name="ascii">Character index</param>
        /// <param name="name">Character name.</param>
        /// <param name="shortcut">ALT shortcut key.</param>
        private void InsertSymbolIntoTable(TableLayoutPanel table, int col, int row, char ascii, string name, string shortcut)
        {
            // A character already in _charNames keeps its first name, and a null or empty name is
            // never stored; SetActiveButton then hides the name labels for that character.
            if (!string.IsNullOrEmpty(name) && !_charNames.ContainsKey(ascii))
            {
                _charNames.Add(ascii, name);
            }
            // The shortcut must not be null, since StartsWith is called on it. Worked cases: 'Á'
            // with " 193" is at most 255, so its own code gives Alt+0193; 'Š' is above 255, so its
            // trimmed string gives Alt+0138; 'Ă' with "x102" gets an empty string.
            if (shortcut.StartsWith("x"))
            {
                // An empty string, rather than a missing key, marks "no shortcut"; SetActiveButton
                // hides the labels in both cases.
                _asciiShortcuts.Add(ascii, string.Empty);
            }
            else
            {
                // Characters above 255 use their code page value as ALT code.
                _asciiShortcuts.Add(ascii, "Alt+0" + (ascii > 255 ? shortcut.Trim() : Convert.ToInt16(ascii).ToString()));
            }
            // The button's Tag carries the character code, and SetActiveButton converts it back to
            // char to look up both dictionaries.
            table.Controls.Add(CreateSymbolButton(ascii, name), col, row);
        }

        /// <summary>
        /// Create an instance of button and set the appropriate properties.
        /// </summary>
        /// <param name="ascii">Ascii character index value.</param>
        /// <param name="name">Unicode name describe the char.</param>
        /// <returns>An instance of button that represent the symbol.</returns>
        private Button CreateSymbolButton(int ascii, string name)
        {
            // Check if the font is valid.
            if (_font == null)
            {
                // Used only when _font is null. The constructor assigns Tahoma before
                // InitializeCode runs, so buttons made during construction use Tahoma.
                _font = new FontFamily("Microsoft San Serif");
            }

            // Create a button and set the properties.
            var b = new Button();
            b.FlatAppearance.BorderSize = 0;
            b.FlatStyle = FlatStyle.Standard;
            b.Padding = new Padding(0);
            // Because Dock is Fill, the table cell decides the final size; the 30 by 30 size
            // matters only until layout runs.
            b.Size = new Size(30, 30);
            b.Dock = DockStyle.Fill;
            b.ForeColor = Color.Black;
            // Each button gets its own 12-point bold Font built from the shared family.
            b.Font = new Font(_font, 12, FontStyle.Bold);
            // The code is stored as a boxed int. Symbol only tests it for null, and
            // SetActiveButton turns it back into a char with Convert.ToChar.
            b.Tag = ascii;
            if (ascii == 0x9F) // Ÿ char to display properly in .NET
            {
                b.Text = "Ÿ";
            }
            else
            {
                // char does not implement IFormattable, so the c1 specifier has no effect and the
                // text is the character itself, which Symbol later returns.
                b.Text = string.Format("{0:c1}", (char)ascii);
            }
            b.TabStop = true;
            // Click selects the button, MouseClick counts clicks for double-click insertion,
            // GotFocus selects on Tab or on a focus change, and KeyPress closes the dialog on
            // Escape.
            b.Click += SymbolButton_Click;
            b.MouseClick += SymbolButton_MouseClick;
            b.GotFocus += SymbolButton_GotFocus;
            b.KeyPress += SymbolsDialog_KeyPress;
            // The tooltip shows the name exactly as it was passed in, padding included.
            toolTip.SetToolTip(b, name);
            return b;
        }

        /// <summary>
        /// Timer tick event handler.
        /// </summary>
        /// <param name="sender">Timer</param>
        /// <param name="e">EventArgs</param>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Fires once the double-click interval has passed after a first click with no second
            // one. Clearing the flag makes the next click count as a new first click.
            _doubleClick = false;
            _timer.Stop();
        }

        /// <summary>
        /// Set the selected button as active button.
        /// </summary>
        /// <param name="b">Current selected button.</param>
        private void SetActiveButton(Button b)
        {
            // Initialize to default color.
            if (_activeButton != null)
            {
                // Restores the previous button's colours before the new one is highlighted, so at
                // most one button looks selected at a time.
                _activeButton.BackColor = Color.White;
                _activeButton.ForeColor = Color.Black;
            }
            // Set the current selected button.
            _activeButton = b;
            // b must not be null, because its colours are set without a check. The handlers pass
            // their sender cast to Button, and only symbol buttons are wired to them.
            _activeButton.BackColor = Color.Blue;
            _activeButton.ForeColor = Color.White;

            // Set the properties for labels.
            string s;
            // TryGetValue leaves s null when no name is stored; the visibility checks treat that
            // the same as an empty string.
            _charNames.TryGetValue(Convert.ToChar(b.Tag), out s);
            lblCharacter.Visible = !string.IsNullOrEmpty(s);
            lblCharName.Visible = !string.IsNullOrEmpty(s);
            lblCharName.Text = s;
            // Moves the value label onto the caption's row while keeping its own X position.
            lblCharName.Location = new Point(lblCharName.Location.X, lblCharacter.Location.Y);
            // Reuses s for the shortcut. An x-marked character yields an empty string here, which
            // hides both shortcut labels.
            _asciiShortcuts.TryGetValue(Convert.ToChar(b.Tag), out s);
            lblShortcut.Visible = !string.IsNullOrEmpty(s);
            lblAsciiShortcut.Visible = !string.IsNullOrEmpty(s);
            lblAsciiShortcut.Text = s;
            lblAsciiShortcut.Location = new Point(lblAsciiShortcut.Location.X, lblShortcut.Location.Y);
        }

        /// <summary>
        /// Button "Click" event handler.
        /// Single left click or pressed 'space bar' to change current
        /// selected button set the info text.
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">EventArgs</param>
        private void SymbolButton_Click(object sender, EventArgs e)
        {
            // Click also fires when the space bar presses the focused button, so keyboard use can
            // select but this path never inserts. Re-clicking the button that is already active
            // skips the recolouring and label updates.
            var b = sender as Button;
            // Set active button if it is not the currently selected button.
            if (_activeButton != b)
            {
                SetActiveButton(b);
            }
        }

        /// <summary>
        /// Button "MouseClick" event handler.
        /// Double left click on a button to send char into edit field.
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">MouseEventArgs</param>
        private void SymbolButton_MouseClick(object sender, MouseEventArgs e)
        {
            // A first click leaves b active and the flag set. A second MouseClick on that same
            // button before timer_Tick fires is taken as a double click and routed through the
            // Insert button.
            var b = sender as Button;
            // If currently is selected button and secondary click is 'double click'.
            if (_doubleClick && _activeButton == b)
            {
                // Invoke the 'Insert' button event.
                btnInsert.PerformClick();
                // Reset the variables.
                _doubleClick = false;
                // Clearing the flag and stopping the timer means a third quick click starts a new
                // pair instead of inserting again.
                _timer.Stop();
                return;
            }
            // Set double click to true and start timer if Doubleclick not being captured
            _doubleClick = true;
            // Marks a possible first click; timer_Tick clears the mark after the double-click
            // interval unless a second click arrives first.
            _timer.Start();
        }

        /// <summary>
        /// Button "GotFocus" event handler.
        /// Button receive focus when press on the 'Tab' key can also be set as
        /// selected button.
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">EventArgs</param>
        private void SymbolButton_GotFocus(object sender, EventArgs e)
        {
            // Focus arrives by Tab and also when a click moves focus to another button. Resetting
            // the click count here means a click on a newly focused button can never complete a
            // pair begun on a different button.
            var b = sender as Button;
            // Set active button.
            SetActiveButton(b);
            // Reset the variables.
            _doubleClick = false;
            _timer.Stop();
        }

        /// <summary>
        /// Symbol dialog key preview, key pressed event handler.
        /// </summary>
        /// <param name="sender">Form</param>
        /// <param name="e">KeyPressEventsArgs</param>
        private void SymbolsDialog_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 27 is Escape. The handler is wired to the form, the Insert button and every
            // symbol button, so Escape closes the dialog whichever of them has focus.
            if (e.KeyChar == (char)27)
            {
                Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Button "Click" event handler.
        /// Insert the symbol as edit text.
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">EventsArgs</param>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Send the event for the application to insert the symbol character.
            if (InsertSymbol != null)
            {
                // A double click reaches this handler through PerformClick, just as the Insert
                // button does. Symbol is null when no button is active, so subscribers can receive
                // a null payload; the null test on the event skips raising it when nobody has
                // subscribed.
                InsertSymbol(this, new EventArgs<string>(Symbol));
            }
        }

        /// <summary>
        /// Clean any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components owns the ToolTip, so disposing it frees the tooltip together with the
            // form.
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            // The base Dispose also disposes child controls, which include tableUpper and the
            // symbol buttons inside it.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required private designer support code. Do no modified this code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SymbolsDialog));
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblCharacter = new System.Windows.Forms.Label();
            this.tableUpper = new System.Windows.Forms.TableLayoutPanel();
            this.lblAsciiShortcut = new System.Windows.Forms.Label();
            this.lblShortcut = new System.Windows.Forms.Label();
            this.lblCharName = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btnInsert
            // 
            resources.ApplyResources(this.btnInsert, "btnInsert");
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            this.btnInsert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SymbolsDialog_KeyPress);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // lblCharacter
            // 
            resources.ApplyResources(this.lblCharacter, "lblCharacter");
            this.lblCharacter.Name = "lblCharacter";
            // 
            // tableUpper
            // 
            resources.ApplyResources(this.tableUpper, "tableUpper");
            this.tableUpper.BackColor = System.Drawing.Color.White;
            this.tableUpper.Name = "tableUpper";
            this.tableUpper.TabStop = true;
            // 
            // lblAsciiShortcut
            // 
            resources.ApplyResources(this.lblAsciiShortcut, "lblAsciiShortcut");
            this.lblAsciiShortcut.AutoEllipsis = true;
            this.lblAsciiShortcut.Name = "lblAsciiShortcut";
            // 
            // lblShortcut
            // 
            resources.ApplyResources(this.lblShortcut, "lblShortcut");
            this.lblShortcut.Name = "lblShortcut";
            // 
            // lblCharName
            // 
            resources.ApplyResources(this.lblCharName, "lblCharName");
            this.lblCharName.AutoEllipsis = true;
            this.lblCharName.Name = "lblCharName";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.tableUpper);
            this.Controls.Add(this.lblCharName);
            this.Controls.Add(this.lblAsciiShortcut);
            this.Controls.Add(this.lblShortcut);
            this.Controls.Add(this.lblCharacter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnInsert);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SymbolsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SymbolsDialog_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
