/*
 * Reads the possible answers from an XML file in the project folder, builds one check box per
 * answer in a top-down flow panel, and on OK writes the checked answers to an XML file in the
 * batch folder. The constructor adds the exclusive boxes first and then the inclusive ones, so
 * exclusive answers appear above inclusive ones. Each other-specify answer also gets a disabled
 * text box placed right after its check box. The CheckedChanged handler enables that text box and
 * clears conflicting boxes, using a flag so that its own unchecking does not start another round
 * of clearing. ChosenAnswers walks the panel in display order and pairs each checked box with its
 * specify text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace KeyingToolUtilities
{
    /// <summary>
    /// Survey shown when a review batch is finished. The possible answers come from the
    /// project's reviewanswers.xml (written by MainForm.GetProjectAnswers); the chosen ones are
    /// written to the batch's reviewfeedback.xml, which SelectBatch sends to the stats server on
    /// submit. An exclusive answer stands alone; inclusive answers may be combined. An
    /// other-specify answer takes a comment.
    /// </summary>
    public partial class frmReviewSurvey : Form
    {
        #region Answer file classes

        /// <summary>
        /// XmlSerializer needs these classes to be public, with settable public properties and
        /// parameterless constructors; the XML element names come from the property names, so
        /// renaming a property changes the file format.
        /// </summary>
        public class LanguageString
        {
            public string LanguageCode { get; set; }
            public string Text { get; set; }
        }

        public class Answer
        {
            public string AnswerCode { get; set; }
            public bool IsOtherSpecify { get; set; }
            public List<LanguageString> AnswerStrings { get; set; }
        }

        public class PossibleAnswers
        {
            public List<Answer> ExclusiveAnswers { get; set; }
            public List<Answer> InclusiveAnswers { get; set; }
        }

        public class ActualAnswer
        {
            public string AnswerCode { get; set; }
            public string SpecifyText { get; set; }
        }

        public class Answers
        {
            public List<ActualAnswer> ActualAnswerCodes { get; set; }

            /// <summary>
            /// Creating the list here lets ChosenAnswers add entries without a null check.
            /// </summary>
            public Answers()
            {
                ActualAnswerCodes = new List<ActualAnswer>();
            }
        }

        #endregion

        private readonly string m_feedbackFileName;
        private readonly List<CheckBox> m_exclusiveBoxes = new List<CheckBox>();
        private readonly List<CheckBox> m_inclusiveBoxes = new List<CheckBox>();
        private readonly Dictionary<CheckBox, TextBox> m_specifyBoxes = new Dictionary<CheckBox, TextBox>();
        /// <summary>
        /// True while the handler is unchecking other boxes; their nested CheckedChanged events
        /// still update their specify boxes but return before clearing anything.
        /// </summary>
        private bool m_bChangingChecks;

        /// <summary>
        /// Reads the possible answers from projectPath; throws when the project has none.
        /// </summary>
        public frmReviewSurvey(string projectPath, string batchPath)
        {
            InitializeComponent();
            m_feedbackFileName = Path.Combine(batchPath, "reviewfeedback.xml");

            PossibleAnswers possibleAnswers;
            XmlSerializer serializer = new XmlSerializer(typeof(PossibleAnswers));
            // FileMode.Open throws if the file is missing, and Deserialize throws on malformed
            // XML, so the constructor fails instead of showing an empty survey.
            using (Stream reader = new FileStream(Path.Combine(projectPath, "reviewanswers.xml"), FileMode.Open, FileAccess.Read))
            {
                possibleAnswers = (PossibleAnswers)serializer.Deserialize(reader);
            }

            // A list missing from the XML deserializes as null and is treated as empty.
            foreach (Answer answer in possibleAnswers.ExclusiveAnswers ?? new List<Answer>())
                m_exclusiveBoxes.Add(AddAnswer(answer));
            foreach (Answer answer in possibleAnswers.InclusiveAnswers ?? new List<Answer>())
                m_inclusiveBoxes.Add(AddAnswer(answer));
        }

        /// <summary>
        /// The answers chosen, in the order shown.
        /// </summary>
        public Answers ChosenAnswers
        {
            get
            {
                Answers answers = new Answers();
                // OfType skips the specify text boxes. For example, an unchecked exclusive box
                // plus a checked inclusive box "B" whose specify text is "x" yield the single
                // entry {B, "x"}; answers without a specify box get an empty string.
                foreach (CheckBox box in flowAnswers.Controls.OfType<CheckBox>())
                {
                    if (box.Checked)
                    {
                        TextBox specify;
                        answers.ActualAnswerCodes.Add(new ActualAnswer()
                        {
                            AnswerCode = (string)box.Tag,
                            SpecifyText = m_specifyBoxes.TryGetValue(box, out specify) ? specify.Text : string.Empty
                        });
                    }
                }
                return answers;
            }
        }

        private CheckBox AddAnswer(Answer answer)
        {
            CheckBox box = new CheckBox();
            box.AutoSize = true;
            box.Tag = answer.AnswerCode;
            box.Text = AnswerText(answer);
            box.CheckedChanged += new EventHandler(answerBox_CheckedChanged);
            flowAnswers.Controls.Add(box);

            if (answer.IsOtherSpecify)
            {
                TextBox specify = new TextBox();
                specify.Width = 300;
                specify.Enabled = false;
                // The 20-pixel left margin indents the text box under its check box.
                specify.Margin = new Padding(20, 0, 3, 6);
                flowAnswers.Controls.Add(specify);
                m_specifyBoxes[box] = specify;
            }
            return box;
        }

        /// <summary>
        /// The answer in the user interface language, else in English, else the first given.
        /// </summary>
        private static string AnswerText(Answer answer)
        {
            List<LanguageString> strings = answer.AnswerStrings ?? new List<LanguageString>();
            string language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpperInvariant();
            // The UI-language match must have non-empty text, while the English fallback is taken
            // even if its text is empty; with no strings at all, the answer code is shown.
            LanguageString text = strings.Find(s => language.Equals(s.LanguageCode, StringComparison.InvariantCultureIgnoreCase) && !string.IsNullOrEmpty(s.Text)) ??
                                  strings.Find(s => "EN".Equals(s.LanguageCode, StringComparison.InvariantCultureIgnoreCase)) ??
                                  (strings.Count > 0 ? strings[0] : null);
            return text != null ? text.Text : answer.AnswerCode;
        }

        private void answerBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            TextBox specify;
            if (m_specifyBoxes.TryGetValue(box, out specify))
                specify.Enabled = box.Checked;

            // Unchecking only disables the specify box and never clears other answers.
            if (m_bChangingChecks || !box.Checked)
                return;

            // An exclusive answer clears every other answer; an inclusive one clears the
            // exclusive answers.
            m_bChangingChecks = true;
            // Checking an inclusive box clears every exclusive box and leaves the other inclusive
            // boxes as they are; checking an exclusive box also clears all inclusive boxes.
            foreach (CheckBox other in m_exclusiveBoxes)
                if (other != box)
                    other.Checked = false;
            if (m_exclusiveBoxes.Contains(box))
                foreach (CheckBox other in m_inclusiveBoxes)
                    other.Checked = false;
            m_bChangingChecks = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Answers));
            // FileMode.Create overwrites an earlier feedback file.
            using (Stream writer = new FileStream(m_feedbackFileName, FileMode.Create))
            {
                serializer.Serialize(writer, ChosenAnswers);
            }
            // The OK button has no DialogResult of its own, so the form closes only after a
            // successful write; if serialization throws, the dialog stays open.
            DialogResult = DialogResult.OK;
        }
    }
}
