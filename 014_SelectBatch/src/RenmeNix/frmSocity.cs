/*
 * Builds a selection dialog that stacks one radio button for each supplied society in the options
 * panel, then adds two fixed opt-out choices below them, and makes the form taller when the
 * buttons overflow the panel. Every button shares one CheckedChanged handler. That handler records
 * the checked text in Society, wrapping opt-out texts in square brackets, and enables the submit
 * button, which closes the dialog with OK. Society stays null until a choice is checked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace RenmeNix
{
  public partial class frmSocity : Form
  {
    /// <summary>
    /// Text of the most recently checked option; null if nothing has been checked.
    /// </summary>
    private string _society;
    public string Society { get => _society;}
    public frmSocity(List<string> societyList)
    {
      InitializeComponent();
      int i = 0;
      int offset = 0;
      // Each button goes directly below the previous one: offset adds its height plus its top and
      // bottom margins, and i gives consecutive tab order.
      foreach (var society in societyList)
      {
          RadioButton rbtn = new RadioButton();
          rbtn.AutoSize = true;
          rbtn.Location = new Point(0, offset);
          rbtn.TabIndex = i++;
          rbtn.TabStop = true;
          rbtn.Text = society;
          rbtn.UseMnemonic = false;
          rbtn.CheckedChanged += new EventHandler(rbtn_CheckedChanged);
          pnlOptions.Controls.Add(rbtn);

          offset += rbtn.Height + rbtn.Margin.Top + rbtn.Margin.Bottom;
      }
      this.rbtnNonPartner = new RadioButton();
      this.rbtnNonPartner.AutoSize = true;
      this.rbtnNonPartner.Location = new Point(0, offset);
      this.rbtnNonPartner.TabIndex = i++;
      this.rbtnNonPartner.TabStop = true;
      this.rbtnNonPartner.Text = "My organization is not a participating partner";
      this.rbtnNonPartner.UseMnemonic = false;
      this.rbtnNonPartner.CheckedChanged += new EventHandler(rbtn_CheckedChanged);
      pnlOptions.Controls.Add(this.rbtnNonPartner);

      offset += rbtnNonPartner.Height + rbtnNonPartner.Margin.Top + rbtnNonPartner.Margin.Bottom;
      this.rbtnNoPartner = new RadioButton();
      this.rbtnNoPartner.AutoSize = true;
      this.rbtnNoPartner.Location = new Point(0, offset);
      this.rbtnNoPartner.TabIndex = i++;
      this.rbtnNoPartner.TabStop = true;
      this.rbtnNoPartner.Text = "I am not part of a partner organization";
      this.rbtnNoPartner.UseMnemonic = false;
      this.rbtnNoPartner.CheckedChanged += new EventHandler(rbtn_CheckedChanged);
      pnlOptions.Controls.Add(this.rbtnNoPartner);
      this.btnSubmit.TabIndex = i;
      // The panel always holds at least the two opt-out buttons, so this branch always runs; with
      // an empty list, the non-partner button gets focus.
      if (0 < pnlOptions.Controls.Count)
      {
        pnlOptions.Controls[0].Focus();
      }
      else
      {
        this.btnSubmit.Focus();
      }
      // Adds room for the last button, measured using rbtnNonPartner's size.
      offset += rbtnNonPartner.Height + rbtnNonPartner.Margin.Top + rbtnNonPartner.Margin.Bottom;
      if (this.pnlOptions.Height < offset)
      {
        // The form grows by the overflow: panel 200, offset 260 and form 400 give 460, capped at
        // 800.
        this.Size = new Size(this.Width, Math.Min(800, this.Height + offset - this.pnlOptions.Height));
      }
    }

    private void rbtn_CheckedChanged(object sender, EventArgs e)
    {
      var checkBox = sender as RadioButton;
      // Unchecking the previous choice also fires this handler; only the newly checked button is
      // recorded.
      if (checkBox.Checked)
      {
				string format = "{0}";
				if (checkBox == this.rbtnNonPartner
					|| checkBox == this.rbtnNoPartner)
				{
					format = "[{0}]";
				}
				this._society = string.Format(format, checkBox.Text);
        this.btnSubmit.Enabled = true;
      }
    }
  }
}
