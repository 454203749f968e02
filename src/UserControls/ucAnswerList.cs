using System;
using System.Drawing;
using System.Windows.Forms;
using Zenritro.ZENLELIX.Business.Model;

namespace Zenritro.ZENLELIX.Mono.UserControls
{
    /// <summary>
    /// The answers of a selection question, one per row: RadioButtons for single selection,
    /// CheckBoxes for multiple selection. The buttons are the control's child controls, in the
    /// order of question.TestAnswers. A panel rather than a UserControl, so that the arrow keys
    /// reach FormTest (a container control would use them to move the focus).
    /// </summary>
    public class ucAnswerList : Panel
    {
        private readonly TestQuestion m_question;

        /// <summary>
        /// Raised after a change by the pupil has been written into the answers.
        /// </summary>
        public event EventHandler CheckedChanged;

        public ucAnswerList(TestQuestion question)
        {
            m_question = question;
            Dock = DockStyle.Fill;
            AutoScroll = true;
        }

        public void Initialize()
        {
            SuspendLayout();
            Controls.Clear();

            int top = 10;
            foreach (TestAnswer answer in m_question.TestAnswers)
            {
                ButtonBase button;
                // An "&" in the answer is doubled, so it shows as text and not as a mnemonic prefix.
                string text = string.Format("{0}) {1}", (char)('A' + answer.Number - 1), StringTools.RemoveHTMLElements(answer.Answer.Text).Replace("&", "&&"));
                // The initial check is set before the handler is attached, so it is not taken for a
                // change by the pupil.
                if (m_question.Question.Type == QuestionType.SingleSelection)
                {
                    RadioButton radio = new RadioButton();
                    radio.Checked = answer.AnsweredValue;
                    radio.CheckedChanged += new EventHandler(Button_CheckedChanged);
                    button = radio;
                }
                else
                {
                    CheckBox check = new CheckBox();
                    check.Checked = answer.AnsweredValue;
                    check.CheckedChanged += new EventHandler(Button_CheckedChanged);
                    button = check;
                }

                button.Font = new Font("Tahoma", 14F, FontStyle.Regular);
                button.AutoSize = true;
                button.Text = text;
                button.Location = new Point(10, top);
                Controls.Add(button);
                top += button.PreferredSize.Height + 10;
            }

            ResumeLayout();
        }

        /// <summary>
        /// Writes the current checks into the answers' AnsweredValue.
        /// </summary>
        public void UpdateAnswers()
        {
            for (int i = 0; i < m_question.TestAnswers.Count; i++)
            {
                m_question.TestAnswers[i].AnsweredValue = IsChecked(Controls[i]);
            }
        }

        private static bool IsChecked(Control control)
        {
            RadioButton radio = control as RadioButton;
            if (radio != null)
                return radio.Checked;

            return ((CheckBox)control).Checked;
        }

        private void Button_CheckedChanged(object sender, EventArgs e)
        {
            // Checking a RadioButton unchecks its sibling too; the change is handled once, when
            // the checked one reports it.
            RadioButton radio = sender as RadioButton;
            if (radio != null && !radio.Checked)
                return;

            UpdateAnswers();
            if (CheckedChanged != null)
                CheckedChanged(this, EventArgs.Empty);
        }
    }
}
