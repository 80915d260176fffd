/*
 * Draws validation and audit feedback on a text box by handling window messages itself. For
 * message 0x000F, WndProc first picks the background from the validation state and then from the
 * audit state. It then lets the base text box paint and calls DrawSquiggly to draw a wavy
 * underline over the painted text. The validation and audit states are set from outside through
 * properties, and most setters call Refresh so the new look shows at once. Gaining focus also
 * repaints.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace AdvancedControls
{
    /// <summary>
    /// Represents an advanced validation textbox
    /// </summary>
    public class AdvancedTextbox : TextBox
    {
        #region members
        /// <summary>
        /// When true, a non-valid state is shown by the underline drawn in DrawSquiggly, and the
        /// background stays ValidColor.
        /// </summary>
        private bool m_bValidationTextCue = false;
        private Color m_invalidColor = Color.Salmon;
        private Color m_validColor = Color.White;
        private Color m_overrideColor = Color.LimeGreen;
        private ValidationState m_controlState;
        private Color m_passColor = Color.GreenYellow;
        private Color m_failColor = Color.Red;
        private Color m_correctionColor = Color.Plum;
        /// <summary>
        /// Starts as UNKNOWN, which matches neither audit case in WndProc, so the audit colors stay
        /// off until PASS or FAIL is set.
        /// </summary>
        private AuditState m_auditState = AuditState.UNKNOWN;
        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets the value of UseValidationTextCue
        /// </summary>
        public bool UseValidationTextCue
        {
            get { return m_bValidationTextCue; }
            set
            {
                m_bValidationTextCue = value;
                //invalidate
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the value of ValidColor
        /// </summary>
        public Color ValidColor
        {
            get { return m_validColor; }
            set
            {
                m_validColor = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the value of InvalidColor
        /// </summary>
        public Color InvalidColor
        {
            get { return m_invalidColor; }
            set
            {
                m_invalidColor = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the value of OverrideColor
        /// </summary>
        public Color OverrideColor
        {
            get { return m_overrideColor; }
            set
            {
                m_overrideColor = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the value of ControlState
        /// </summary>
        public ValidationState CurrentControlState
        {
            get { return m_controlState; }
            set
            {
                m_controlState = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the value of ControlAuditState
        /// </summary>
        public AuditState ControlAuditState
        {
            get { return m_auditState; }
            set
            {
                // This setter has no Refresh, unlike the color setters, so a new audit color shows
                // on the next repaint.
                m_auditState = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of PassColor
        /// </summary>
        public Color PassColor
        {
            get { return m_passColor; }
            set
            {
                m_passColor = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the value of FailColor
        /// </summary>
        public Color FailColor
        {
            get { return m_failColor; }
            set
            {
                m_failColor = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the value of CorrectionColor
        /// </summary>
        public Color CorrectionColor
        {
            get { return m_correctionColor; }
            set
            {
                m_correctionColor = value;
                this.Refresh();
            }
        }

       
        #endregion

        #region overridable methods

        protected override void WndProc(ref Message m)
        {
            // stop base handling of WM_ERASEBKGND message
            if (m.Msg == 0x0014)
                return;

            // delegate the rest of base WndProc
            if (m.Msg == 0x000F)
            {
                if (!UseValidationTextCue)
                {
                    // Any state other than the three named ones, such as Inactive, falls to the
                    // default and gets ValidColor. Alias names like Warning share the value of
                    // OVERRIDDEN and so take OverrideColor.
                    switch (m_controlState)
                    {
                        case ValidationState.VALID: this.BackColor = ValidColor; break;
                        case ValidationState.INVALID: this.BackColor = InvalidColor; break;
                        case ValidationState.OVERRIDDEN: this.BackColor = OverrideColor; break;
                        default: this.BackColor = ValidColor; break;
                    }
                }
                else
                {
                    this.BackColor = ValidColor;
                }


                // Runs after the validation choice, so PASS or FAIL overrides any validation
                // background; UNKNOWN and the other audit states leave it unchanged.
                switch (m_auditState)
                {
                    case AuditState.PASS:
                        this.BackColor = PassColor;
                        break;
                    case AuditState.FAIL:
                        this.BackColor = FailColor;
                        break;
                }

                // The base paint runs before DrawSquiggly, so the underline is drawn over the text
                // rather than painted over.
                base.WndProc(ref m);
                DrawSquiggly();
            }

            else
                base.WndProc(ref m);
        }

        protected void DrawSquiggly()
        {
            lock (this)
            {
                // Nothing is drawn for VALID; OVERRIDDEN uses the override color, and every other
                // state uses the invalid color.
                if (m_bValidationTextCue && this.CurrentControlState != ValidationState.VALID)
                {
                    Color squigglyColor = this.m_invalidColor;
                    if (this.m_controlState == ValidationState.OVERRIDDEN)
                    {
                        squigglyColor = this.m_overrideColor;
                    }
                    Rectangle b = this.ClientRectangle;
                    // Left edge of the last character; adding that character's measured width
                    // gives where the underline ends.
                    Point LastCaret = this.GetPositionFromCharIndex(this.Text.Length - 1);
                    using (Graphics g = this.CreateGraphics())
                    using (Pen p = new Pen(squigglyColor))
                    {
                        String lastChar = "";
                        int lCharWidth = 0;
                        if (this.Text.Length > 0)
                        {
                            lastChar = this.Text.Substring(this.Text.Length - 1);
                            // The measured width less five pixels is added to the line length;
                            // with empty text it stays 0.
                            lCharWidth = Convert.ToInt32(g.MeasureString(lastChar, this.Font).Width) - 5;
                        }

                        int sz = Convert.ToInt32(g.MeasureString(this.Text, this.Font).Height);
                        int xstart = b.X;
                        // The line sits one text height below the client top, under the first line
                        // of text.
                        int ystart = b.Y + sz;
                        // Example: with xstart 0, the last character at x 20 and lCharWidth 7,
                        // pixels 0 to 26 are visited.
                        for (int i = xstart; i < (LastCaret.X - xstart) + lCharWidth;)
                        {
                            // Every fourth pixel is skipped, leaving a gap after each run of three
                            // steps.
                            if (i % 4 == 0)
                                ++i; //makes squigly
                            else
                            {
                                // For i = 1, 2 and 3 the dot rises 1, 2 and 3 pixels above ystart,
                                // forming a zigzag of one-pixel dashes.
                                int yi = ystart - i % 4;//tiny little spaces between them
                                Point tail = new Point(i, yi);
                                Point head = new Point((i + 1), yi);
                                g.DrawLine(p, tail, head);
                                ++i;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when [got focus].
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Repaints on focus so the background and underline are drawn again.
            this.Refresh();
        }
        #endregion
    }
}
