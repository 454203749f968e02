/*
 * Shows the results of a finished test, but only once the test's stopwatch has reached its set
 * duration. On load the form either shows the results at once, or shows a wait panel whose
 * one-second timer counts the remaining time down and then shows them. Showing builds the report
 * from WinForms controls stacked in the scrollable ctrlBrowser: a totals grid, a per-category grid
 * when there is more than one category, and one block per question with a coloured list of
 * question numbers beside the question's text, image and answers. Separately, the constructor
 * fills an HTML version of the same report from two resource templates by string replacement,
 * writing each question image to a temporary PNG file. Both versions read m_test through the
 * shared helpers correctAnswersCount, getCategories and getCountsforCategory.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using Zenritro.ZENLELIX.Business.Model;

namespace Zenritro.ZENLELIX.Mono {
    public partial class FormReport : BaseForm {

        #region constants
        /// <summary>
        /// HTML colours for a question or answer cell: the full shade marks the question whose
        /// detail block it is, the lighter "Inactive" shade marks the other questions in that
        /// block's number grid (see getCorrectColor).
        /// </summary>
        private const string correctColor = "#6AFF7D";
        private const string correctColorInactive = "#B7FFC0";
        private const string incorrectColor = "#FF4F4F";
        private const string incorrectColorInactive = "#FF8C8C";
        /// <summary>
        /// HTML background for an answer that was not chosen, and for the text of an answer that is
        /// not correct.
        /// </summary>
        private const string whiteColor = "white";

        /// <summary>
        /// Most rows a column of the HTML question-number grid holds before the numbers continue in
        /// the next column.
        /// </summary>
        private const int numColumnQuestions = 13;

        /// <summary>
        /// Starting height, in pixels, that heightOfDataGridView adds before summing the row
        /// heights.
        /// </summary>
        private const int dgvSpace = 10;

        /// <summary>
        /// Pixels added to each measured text height so a row has some room above and below its
        /// text.
        /// </summary>
        private const int rowSpace = 6;

        #endregion constants

        #region attributes

        /// <summary>
        /// The test being reported; set before anything else in the constructor, because buildHTML
        /// already reads it there.
        /// </summary>
        private Test m_test;
        /// <summary>
        /// Filled by buildHTML in the constructor, from the report template with every placeholder
        /// replaced.
        /// </summary>
        private string _htmlOutput;

        /// <summary>
        /// Paths of the temporary PNG files written by putDownQuestionDetail; deleteTmpFiles
        /// removes them when the user confirms closing.
        /// </summary>
        private IList<string> ImgList = new List<string>();
        /// <summary>
        /// Matches a '#' followed by one or more digits and captures the digits.
        /// </summary>
        private Regex _reNumber = new Regex(@"#(\d+)");

        /// <summary>
        /// The same green and red shades the designer uses for the coloured words of the title
        /// text, here used for the controls version of the report.
        /// </summary>
        private readonly Color correctColorColor = Color.FromArgb(40, 127, 40);
        private readonly Color incorrectColorColor = Color.FromArgb(196, 40, 40);

        /// <summary>
        /// Every ListView made by createListView is kept here, so prepareResults and
        /// ctrlBrowser_SizeChanged can re-dock and refresh all of them.
        /// </summary>
        private List<ListView> listViews = new List<ListView>();
        #endregion attributes

        #region constructors
        /// <summary>
        /// m_test must be assigned before buildHTML runs; buildHTML touches no controls, so it can
        /// run before InitializeComponent.
        /// </summary>
        public FormReport(Test test) {
            m_test = test;
            _htmlOutput = buildHTML(Properties.Resources.StudentReportTemplate);
            InitializeComponent();
        }
        #endregion constructors

        #region event handlers

        private void FormReport_Load(object sender, EventArgs e) {
            // Elapsed is a stopwatch of the test; if it has already reached or passed the
            // duration, no waiting is needed.
            if(m_test.Elapsed.Elapsed >= m_test.Duration) {
                DisplayReport();
            }
            else {
                // The timer ticks every 1000 ms (set in the designer), and waitTimer_Tick takes
                // over from here.
                ctrlPanelWait.Visible = true;
                waitTimer.Enabled = true;
            }
        }


        private void waitTimer_Tick(object sender, EventArgs e) {
            // Becomes zero or negative once the stopwatch has passed the duration, for example
            // duration 20:00 and elapsed 20:00.4 gives -0.4 s.
            TimeSpan remainingDuration = m_test.Duration - m_test.Elapsed.Elapsed;
            if(remainingDuration.TotalSeconds <= 0) {
                DisplayReport();
            }
            else {
                // The countdown labels appear only from the first tick, so the first second shows
                // just the wait message; example: 1 min 29.6 s left gives TotalMinutes 1.49, cast
                // to 1, and Seconds 29, read as "01:29".
                ctrlRemainingTimeLabel.Visible = ctrlRemainingTime.Visible = true;
                // All whole minutes and the seconds are shown, so a wait of 1 h 15 min reads 75:00.
                ctrlRemainingTime.Text = string.Format("{0:00}:{1:00}",
                                                       (int)remainingDuration.TotalMinutes, remainingDuration.Seconds);
            }
        }

        #endregion event handlers

        #region methods

        /// <summary>
        /// Reached either from Load or from the first tick with no time left; turning the timer off
        /// here keeps a later tick from building the report a second time.
        /// </summary>
        private void DisplayReport() {
            // Stopping the stopwatch freezes Elapsed, so the test's time no longer grows while the
            // results are read.
            m_test.Elapsed.Stop();
            waitTimer.Enabled = false;
            ctrlPanelWait.Visible = false;
            ctrlBrowser.Visible = true;
            // The OK button starts hidden and disabled in the designer and becomes usable only now
            // that the results are shown.
            cmdOK.Visible = cmdOK.Enabled = true;
            prepareResults();
            ctrlBrowser.Focus();
        }

        #region results

        /// <summary>
        /// Controls docked Top in the same parent stack with the last added on top, so adding the
        /// question blocks (last to first), then the categories, then the totals puts the totals
        /// first, the categories next, and question 1 onwards below them.
        /// </summary>
        private void prepareResults() {
            ctrlBrowser.SuspendLayout();
            putDownQuestionListTableWithoutWB();
            putDownCategoriesWithoutWB();
            int correctAnswerCount = correctAnswersCount();
            // Every question whose IsCorrect is false counts as incorrect here, so both numbers
            // always add up to the question count.
            int incorrectAnswerCount = m_test.TestQuestions.Count - correctAnswerCount;
            ctrlBrowser.ResumeLayout();
           
            // Two equal columns (fill weights 50 and 50): a bold header row and a row with the two
            // counts.
            DataGridView totalsGrid = createDataGridView(50, 50);
            ctrlBrowser.Controls.Add(totalsGrid);
            int idx = totalsGrid.Rows.Add();
            totalsGrid.Rows[idx].Cells[0].Value = "Počet správně zodpovězených otázek";
            totalsGrid.Rows[idx].Cells[0].Style.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            totalsGrid.Rows[idx].Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            totalsGrid.Rows[idx].Cells[1].Value = "Počet nesprávně zodpovězených otázek";
            totalsGrid.Rows[idx].Cells[1].Style.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            totalsGrid.Rows[idx].Cells[1].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            idx = totalsGrid.Rows.Add();
            totalsGrid.Rows[idx].Cells[0].Value = correctAnswerCount.ToString();
            totalsGrid.Rows[idx].Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            totalsGrid.Rows[idx].Cells[1].Value = incorrectAnswerCount.ToString();
            totalsGrid.Rows[idx].Cells[1].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Fits the two rows to their texts at the current column widths.
            totalsGrid.Height = heightOfDataGridView(totalsGrid);

            // Re-docking and refreshing the list views once everything is added makes each fill
            // the left side of its block at the final size.
            foreach (ListView lv in listViews)
            {
                lv.Dock = DockStyle.Fill;
                lv.Update();
            }
            ctrlBrowser.AutoScroll = true;
            ctrlBrowser.Update();
        }

        /// <summary>
        /// Builds a read-only, headerless two-column grid docked Top; the fill weights split the
        /// width in proportion, so 50 and 50 give halves and 15 and 75 give the first column one
        /// sixth (15 of 90).
        /// </summary>
        private DataGridView createDataGridView(int fill1, int fill2) {

            DataGridView dgv = new DataGridView();
            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();

            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeColumns = false;
            dgv.AllowUserToResizeRows = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.ColumnHeadersVisible = false;
            dgv.Columns.AddRange(new DataGridViewColumn[] { column1, column2 });
            dgv.Location = new System.Drawing.Point(12, 168);
            dgv.Name = "dataGV";
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(240, 150);
            dgv.TabIndex = 1;
            dgv.Dock = DockStyle.Top;
            dgv.BackgroundColor = this.BackColor;
            dgv.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            // Selection colours equal the normal ones, so clicking a row changes nothing visible;
            // answer cells set their own selection colour to keep their background.
            dgv.DefaultCellStyle.SelectionBackColor = dgv.DefaultCellStyle.BackColor;
            dgv.DefaultCellStyle.SelectionForeColor = dgv.DefaultCellStyle.ForeColor;

            column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            column1.FillWeight = fill1;
            column1.HeaderText = "Column1";
            column1.Name = "Column1";
            column1.ReadOnly = true;
            column1.Resizable = DataGridViewTriState.False;

            column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            column2.FillWeight = fill2;
            column2.HeaderText = "Column2";
            column2.Name = "Column2";
            column2.ReadOnly = true;
            column2.Resizable = DataGridViewTriState.False;

            return dgv;
        }

        /// <summary>
        /// Builds a read-only, headerless one-column grid whose cells wrap their text;
        /// heightOfDataGridView later uses that wrap setting to measure the rows.
        /// </summary>
        private DataGridView createTextGridView() {

            DataGridView dgv = new DataGridView();
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();

            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeColumns = false;
            dgv.AllowUserToResizeRows = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.ColumnHeadersVisible = false;
            dgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgv.Columns.AddRange(new DataGridViewColumn[] { column });
            dgv.BackgroundColor = this.BackColor;
            dgv.Location = new System.Drawing.Point(12, 168);
            dgv.Name = "dataGV";
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(240, 150);
            dgv.TabIndex = 1;
            dgv.Dock = DockStyle.Top;
            dgv.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            dgv.DefaultCellStyle.SelectionBackColor = dgv.DefaultCellStyle.BackColor;
            dgv.DefaultCellStyle.SelectionForeColor = dgv.DefaultCellStyle.ForeColor;
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            column.FillWeight = 100;
            column.HeaderText = "Column";
            column.Name = "Column";
            column.ReadOnly = true;
            column.Resizable = DataGridViewTriState.False;
            return dgv;
        }

        /// <summary>
        /// Builds a read-only grid of columnCount equal columns; columnCount must be positive
        /// because of 100/columnCount, and its one caller passes two or more, for example 3 columns
        /// each weighted 33.
        /// </summary>
        private DataGridView createCategoryGridView(int columnCount) {
            DataGridView dgv = new DataGridView();

            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeColumns = false;
            dgv.AllowUserToResizeRows = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.ColumnHeadersVisible = false;
            dgv.BackgroundColor = this.BackColor;
            dgv.Location = new System.Drawing.Point(12, 168);
            dgv.Name = "dataGV";
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(240, 150);
            dgv.TabIndex = 1;
            dgv.Dock = DockStyle.Top;
            dgv.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            dgv.DefaultCellStyle.SelectionBackColor = dgv.DefaultCellStyle.BackColor;
            dgv.DefaultCellStyle.SelectionForeColor = dgv.DefaultCellStyle.ForeColor;

            for (int i = 0; i < columnCount; i++ )
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                column.FillWeight = 100/columnCount;
                column.HeaderText = "Column";
                column.Name = "Column" + (i+1).ToString();
                column.ReadOnly = true;
                column.Resizable = DataGridViewTriState.False;
                dgv.Columns.Add(column);
            }

            return dgv;
        }

        /// <summary>
        /// splitterDistance is the width in pixels of the left panel; question blocks use 200 for
        /// the list of question numbers.
        /// </summary>
        private SplitContainer createSplitContainer(int splitterDistance) {

            SplitContainer sc = new SplitContainer();

            sc.Dock = DockStyle.Top;
            sc.Location = new Point(0, 0);
            sc.Name = "splitContainer1";
            sc.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            sc.Size = new Size(794, 100);
            sc.SplitterDistance = splitterDistance;

            return sc;
        }


        /// <summary>
        /// Builds a panel that fills its parent and scrolls its contents.
        /// </summary>
        private Panel createPanel() {
            Panel p = new Panel();

            p.Dock = DockStyle.Fill;
            p.Location = new System.Drawing.Point(2, 2);
            p.MinimumSize = new System.Drawing.Size(20, 20);
            p.Name = "panel";
            p.Size = new System.Drawing.Size(1020, 362);
            p.TabIndex = 0;
            p.AutoSize = false;
            p.AutoScroll = true;

            return p;
        }

        /// <summary>
        /// Every list view made here is registered in listViews, which later re-docking relies on.
        /// </summary>
        private ListView createListView() {
            ListView lv = new ListView();

            lv.Dock = DockStyle.Fill;
            lv.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lv.Location = new System.Drawing.Point(0, 0);
            lv.MultiSelect = false;
            lv.Name = "listView1";
            lv.ShowGroups = false;
            lv.Size = new System.Drawing.Size(264, 100);
            lv.TabIndex = 2;
            lv.UseCompatibleStateImageBehavior = false;
            lv.View = View.List;
            lv.BackColor = this.BackColor;
            lv.BorderStyle = BorderStyle.None;

            listViews.Add(lv);

            return lv;
        }

        /// <summary>
        /// Item labels run from 1 to count, padded with six spaces on each side so that the
        /// coloured cells come out wider than the number.
        /// </summary>
        private ListViewItem[] createListItems(int count) {
            ListViewItem[] lvi = new ListViewItem[count];

            for (int i = 0 ; i < count; i++)
            {
                lvi[i] = new ListViewItem("      " + (i + 1).ToString() + "      ");
            }

            return lvi;
        }

        /// <summary>
        /// Adds the category grid only when the questions have more than one distinct category: the
        /// first row holds the names, the second row "correct / incorrect" for each.
        /// </summary>
        private void putDownCategoriesWithoutWB() {
            IList<string> categoryNames = getCategories();
            if(categoryNames.Count > 1) {

                DataGridView dgv = createCategoryGridView(categoryNames.Count);
                int idx = dgv.Rows.Add();
                for (int i = 0; i < categoryNames.Count; i++)
                {
                    string cat = categoryNames[i];
                    dgv.Rows[idx].Cells[i].Value = cat;
                    dgv.Rows[idx].Cells[i].Style.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
                    dgv.Rows[idx].Cells[i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                idx = dgv.Rows.Add();
                for (int i = 0; i < categoryNames.Count; i++)
                {
                    string cat = categoryNames[i];
                    dgv.Rows[idx].Cells[i].Value = getCountsforCategory(cat);
                    dgv.Rows[idx].Cells[i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                dgv.Height = heightOfDataGridView(dgv);

                ctrlBrowser.Controls.Add(dgv);
            }
        }

        /// <summary>
        /// actualQuestion is a zero-based index; item i shows i + 1 and takes question i's colour,
        /// with the current question in the lighter LightGreen or the stronger Red so it stands out
        /// from the darker shades of the others.
        /// </summary>
        private ListView putDownQuestionNumbersWithoutWB(int actualQuestion) {

            int questionCount = m_test.TestQuestions.Count;
            ListView lv = createListView();
            ListViewItem[] lvi = createListItems(questionCount);
            lv.Items.AddRange(lvi);
            for (int i = 0; i < questionCount; i ++ )
            {
                if (i == actualQuestion)
                    lv.Items[i].BackColor = m_test.TestQuestions[i].IsCorrect ? Color.LightGreen : Color.Red;
                else
                    lv.Items[i].BackColor = m_test.TestQuestions[i].IsCorrect ? correctColorColor : incorrectColorColor;
            }

            return lv;
        }

        /// <summary>
        /// Builds one question's block: the left panel holds a header grid and the coloured number
        /// list, the right panel holds the detail grid above the answer grid, and the block's
        /// height follows its two right-hand grids.
        /// </summary>
        private void putDownQuestionDetailWithoutWB(TestQuestion testQuestion) {
            // splitContainer1
            SplitContainer sc = createSplitContainer(200);
            ctrlBrowser.Controls.Add(sc);
            DataGridView dgv = createTextGridView();
            int idx = dgv.Rows.Add();
            dgv.Rows[idx].Cells[0].Value = "Detail otázky";
            dgv.Rows[idx].Cells[0].Style.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            idx = dgv.Rows.Add();
            dgv.Rows[idx].Cells[0].Value = "Otázka č." + testQuestion.Number;
            dgv.Rows[idx].Cells[0].Style.Font = new System.Drawing.Font("Tahoma", 12F);
            
            DataGridView listHeaderGrid = createTextGridView();
            idx = listHeaderGrid.Rows.Add();
            listHeaderGrid.Rows[idx].Cells[0].Value = "Seznam Otázek";
            listHeaderGrid.Rows[idx].Cells[0].Style.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            listHeaderGrid.Height = heightOfDataGridView(listHeaderGrid);
            ListView lv = putDownQuestionNumbersWithoutWB(testQuestion.Number - 1);
            // The list view is added before the header grid so the header, docked
            // last-added-first, takes the top and the list fills what remains below it.
            sc.Panel1.Controls.Add(lv);
            sc.Panel1.Controls.Add(listHeaderGrid);
            lv.Dock = DockStyle.Fill;
            lv.Height = sc.Panel1.Height;
            
            // Description and text are shown with their HTML elements removed, each in its own
            // wrapped row.
            if (!string.IsNullOrEmpty(testQuestion.Question.Description))
            {
                idx = dgv.Rows.Add();
                dgv.Rows[idx].Cells[0].Value = StringTools.RemoveHTMLElements(testQuestion.Question.Description);
                dgv.Rows[idx].Cells[0].Style.Font = new System.Drawing.Font("Tahoma", 12F);
                dgv.Rows[idx].Cells[0].Style.WrapMode = DataGridViewTriState.True;
            }
            if (!string.IsNullOrEmpty(testQuestion.Question.Text))
            {
                idx = dgv.Rows.Add();
                dgv.Rows[idx].Cells[0].Value = StringTools.RemoveHTMLElements(testQuestion.Question.Text);
                dgv.Rows[idx].Cells[0].Style.Font = new System.Drawing.Font("Tahoma", 12F);
                dgv.Rows[idx].Cells[0].Style.WrapMode = DataGridViewTriState.True;
            }
            
            // The image row's height is set to the image height so its full height fits; it has no
            // string value, so heightOfDataGridView leaves this row's height alone.
            if(testQuestion.Question.Image != null) {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewImageCell cell = new DataGridViewImageCell(false);
                row.Height = testQuestion.Question.Image.Height;
                cell.Value = testQuestion.Question.Image;
                cell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                row.Cells.Add(cell);
                idx = dgv.Rows.Add(row);
            }

            // Rows are first fitted by the grid itself; heightOfDataGridView then sets the text
            // rows again from measured text.
            dgv.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);
            dgv.Height = heightOfDataGridView(dgv);

            // Answer letter column takes one sixth of the width (15 of 90), the answer text the
            // rest.
            DataGridView answerGrid = createDataGridView(15, 75);
            foreach (TestAnswer ta in testQuestion.TestAnswers)
            {
                bool correctValue = Convert.ToBoolean(ta.Answer.CorrectValue);
                bool answeredValue = Convert.ToBoolean(ta.AnsweredValue);
                idx = answerGrid.Rows.Add();
                // Answer number 1 gives character 65, 'A'; number 2 gives 'B', and so on.
                answerGrid.Rows[idx].Cells[0].Value = Convert.ToChar(ta.Number + 65 - 1).ToString();
                answerGrid.Rows[idx].Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                answerGrid.Rows[idx].Cells[1].Value = StringTools.RemoveHTMLElements(ta.Answer.Text);
                // The letter cell shows what was chosen (green if a correct answer was chosen, red
                // if a wrong one, white if not chosen), while the text cell marks each correct
                // answer green whether chosen or not.
                answerGrid.Rows[idx].Cells[0].Style.BackColor = bgColorWithoutWB(correctValue, answeredValue);
                answerGrid.Rows[idx].Cells[1].Style.BackColor = correctValue ? correctColorColor : Color.White;
                // Setting the selection colour to the cell's own colour keeps the colouring when a
                // row is selected.
                answerGrid.Rows[idx].Cells[0].Style.SelectionBackColor = answerGrid.Rows[idx].Cells[0].Style.BackColor;
                answerGrid.Rows[idx].Cells[1].Style.SelectionBackColor = answerGrid.Rows[idx].Cells[1].Style.BackColor;
            }
            answerGrid.Height = heightOfDataGridView(answerGrid);
            // Of two controls docked Top, the one added later sits higher, so the detail grid
            // appears above the answers.
            sc.Panel2.Controls.Add(answerGrid);
            sc.Panel2.Controls.Add(dgv);
            sc.Height = answerGrid.Height + dgv.Height;
            // The grids get their final widths only when the block is laid out in the report (and
            // again when the scroll bar comes), so the rows are fitted to their texts once more.
            sc.SizeChanged += (sender, e) => sc.Height = heightOfDataGridView(answerGrid) + heightOfDataGridView(dgv);
        }

        /// <summary>
        /// Runs from the last question to the first because each block added to ctrlBrowser docks
        /// above the ones added before it.
        /// </summary>
        private void putDownQuestionListTableWithoutWB() {
            for (int i = m_test.TestQuestions.Count - 1; i >= 0; i--)
            {
                putDownQuestionDetailWithoutWB(m_test.TestQuestions[i]);
            }
        }

        /// <summary>
        /// Same mapping as bgColor, but as Color values for grid cells: chosen and correct is
        /// green, chosen and wrong is red, not chosen is white.
        /// </summary>
        private Color bgColorWithoutWB(bool correctValue, bool answeredValue) {
            return answeredValue ? (correctValue ? correctColorColor : incorrectColorColor) : Color.White;
        }

        /// <summary>
        /// Returns 10 plus the sum of the row heights and sets the grid to that height; with no
        /// rows it returns 10 and leaves the grid's height unchanged. Example: two text rows
        /// measuring 19 px each become 25 px rows if the template height is smaller, giving 10 + 25
        /// + 25 = 60.
        /// </summary>
        private int heightOfDataGridView(DataGridView dgv) {
            int height = dgvSpace;
            if (dgv.Rows.Count > 0)
            {
                foreach(DataGridViewRow row in dgv.Rows)
                {
                    // Mono draws a cell's text only where all its lines fit the row, and sizes no
                    // row to a cell's own font, so a row of text gets the height of its tallest
                    // text at its column's width.
                    int rowHeight = 0;
                    foreach(DataGridViewCell cell in row.Cells)
                        if(cell.Value is string)
                            rowHeight = Math.Max(rowHeight, rowSpace + TextRenderer.MeasureText((string)cell.Value, cell.InheritedStyle.Font, new Size(cell.OwningColumn.Width, 0),
                                cell.InheritedStyle.WrapMode == DataGridViewTriState.True ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine).Height);
                    // Rows with no string cell, such as an image row, keep their height; a text
                    // row never gets lower than the grid's row template.
                    if(rowHeight > 0)
                        row.Height = Math.Max(dgv.RowTemplate.Height, rowHeight);
                    height += row.Height;
                }
                dgv.Height = height;
            }
            return height;
        }
        #endregion results

        /// <summary>
        /// Fills the report template in a fixed order: the counts, then the category table, then
        /// the question blocks; the question texts go in last, so no later replacement runs over
        /// them.
        /// </summary>
        private string buildHTML(string outputString) {
            // stats:
            int correctAnswerCount = correctAnswersCount();
            int incorrectAnswerCount = m_test.TestQuestions.Count - correctAnswerCount;
            outputString = substituteParam(outputString, "@CorrectAnswersCount", correctAnswerCount);
            outputString = substituteParam(outputString, "@IncorrectAnswersCount", incorrectAnswerCount);
            // categories:
            outputString = putDownCategories(outputString, "@Categories");
            // questions:
            outputString = putDownQuestionListTable(outputString, "@QuestionListTable", Properties.Resources.StudentReportTemplateQuestionList);
            return outputString;
        }
        /// <summary>
        /// Replaces the placeholder with a two-row table of category names and counts, or with an
        /// empty string when there is at most one category; each column gets 100 / n percent, for
        /// example 33% with three categories.
        /// </summary>
        private string putDownCategories(string outputString, string paramName)
        {
            IList<string> categoryNames = getCategories();
            StringBuilder sb=new StringBuilder();
            if (categoryNames.Count > 1)
            {
                sb.Append("<table style=\"width:100%\">\n<tr>\n");
                foreach (string cat in categoryNames)
                {
                    sb.AppendFormat("<th class=\"boxedTable\" style=\"width:{0}%;\">{1}</th>\n", 100 / categoryNames.Count, cat);
                }
                sb.Append("</tr>\n<tr>\n");
                foreach (string cat in categoryNames)
                {
                    sb.AppendFormat("<td class=\"boxedTable\" style=\"width:{0}%;text-align:center;\">{1}</td>\n", 100 / categoryNames.Count, getCountsforCategory(cat));
                }
                sb.Append("</tr>\n</table>\n");
            }
            outputString = outputString.Replace(paramName, sb.ToString());
            return outputString;
        }
        /// <summary>
        /// Returns "correct / incorrect" for one category, for example "7 / 3" when 7 of its 10
        /// questions are correct.
        /// </summary>
        private string getCountsforCategory(string category)
        {
            // Category names are compared by exact, case-sensitive string equality; a question
            // without a category matches none.
            int countall = m_test.TestQuestions.FindAll(tq => string.Equals(tq.Question.Category?.Name, category)).Count;
            int countcorrect = m_test.TestQuestions.FindAll(tq => string.Equals(tq.Question.Category?.Name, category) && tq.IsCorrect).Count;
            return countcorrect + " / " + (countall-countcorrect);
        }
        /// <summary>
        /// Collects distinct category names in the order they first appear; any exception while
        /// reading a question's category, such as from a null Category, is swallowed and that
        /// question adds nothing.
        /// </summary>
        private IList<string> getCategories() {
            IList<string> categories = new List<string>();
            m_test.TestQuestions.ForEach(tq=> { try { if(!categories.Contains(tq.Question.Category.Name)) { categories.Add(tq.Question.Category.Name); } } catch { } });
            return categories;
        }
        private int correctAnswersCount()
        {
            // Counts the questions whose IsCorrect is true; the other count everywhere is the
            // total minus this.
            return m_test.TestQuestions.FindAll(tq => tq.IsCorrect).Count;
        }
        private string substituteParam(string outputString, string paramName, object testValue)
        {
            // Replaces every occurrence of the placeholder with the value's ToString text.
            return outputString.Replace(paramName, testValue.ToString());
        }
        private string putDownQuestionListTable(string outputString, string paramName, string tableTemplate)
        {
            // Appends one filled copy of the question-list template per question, in test order,
            // each with its own number grid and detail.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < m_test.TestQuestions.Count; i++)
            {
                string tmpTemplate = tableTemplate;
                // substitute questionList
                tmpTemplate = putDownQuestionNumbers(tmpTemplate, i, "@QuestionsList");
                // substitute questionDetails
                tmpTemplate = putDownQuestionDetail(tmpTemplate, m_test.TestQuestions[i], "@QuestionDetail");
                sb.Append(tmpTemplate);
            }
            outputString = outputString.Replace(paramName, sb.ToString());
            return outputString;
        }
        private string putDownQuestionNumbers(string tmpTemplate, int actualQuestion, string paramName)
        {
            StringBuilder sb = new StringBuilder("<table id=\"questionsTable\" style=\"width:100%\">");
            int questionCount = m_test.TestQuestions.Count;
            // Rows in the grid: all questions if 13 or fewer, otherwise 13; with no questions both
            // loops run zero times and the table is left empty.
            int rowCount = questionCount > numColumnQuestions ? numColumnQuestions : questionCount;
            // Number of columns in the question-number grid, filled column by column with up to 13
            // rows each. With 30 questions: 3 columns of 13 rows, and cells 30 to 38 are blank.
            // With exactly 26 questions: 2 full columns.
            int columnCount = (questionCount + numColumnQuestions - 1) / numColumnQuestions;
            for (int i = 0; i < rowCount; i++)
            {
                sb.Append("<tr>\n");
                for (int j = 0; j < columnCount; j++)
                {
                    // Numbers run down each column first, so row 2 of column 1 is index 1 * 13 + 2
                    // = 15, the sixteenth question.
                    int questionId = (j * numColumnQuestions) + i;
                    if (questionId < questionCount)
                    {
                        TestQuestion tq = m_test.TestQuestions[questionId];
                        // Each question cell takes 70 / columnCount percent and is followed by a
                        // spacer of 30 / columnCount percent; with 3 columns that is 23% + 10%, and
                        // integer division leaves the row a little under 100%.
                        sb.AppendFormat("<td style=\"width:{0}%;text-align:center;background-color:{1}\" class=\"{2}\">{3}</td>\n<td style=\"width:{4}%;background-color:ButtonFace\"></td>\n",
                        70 / columnCount, getCorrectColor(tq, questionId == actualQuestion), (questionId == actualQuestion) ? "selectedBox" : "boxedtable", string.Format("<span name=\"question{0}\">{1}.</span>",questionId,tq.Number), 30 / columnCount);
                    }
                    else
                    {
                        // Pads the last column with blank cells of the same widths, so every row
                        // has columnCount pairs of cells.
                        sb.AppendFormat("<td style=\"width:{0}%;text-align:center;background-color:ButtonFace\" class=\"boxedtable\">&nbsp;</td>\n<td style=\"width:{1}%;background-color:ButtonFace\"></td>\n",
                            70 / columnCount, 30 / columnCount);
                    }
                }
                sb.Append("</tr>\n");
            }
            sb.Append("</table>");
            tmpTemplate = tmpTemplate.Replace(paramName, sb.ToString());
            return tmpTemplate;
        }
        private string getCorrectColor(TestQuestion testQuestion, bool isActual)
        {
            // Picks one of four colours: correct or wrong, in the full shade for the block's own
            // question and the lighter shade for the rest.
            return testQuestion.IsCorrect ? (isActual ? correctColor : correctColorInactive) : (isActual ? incorrectColor : incorrectColorInactive);
        }
        private string putDownQuestionDetail(string tmpTemplate, TestQuestion testQuestion, string paramName)
        {
            string table = "<tr>\n<td class=\"boxedTable\">\n{0}</td>\n</tr>\n";
            StringBuilder sb = new StringBuilder("<table id=\"questionDetailTable\" style=\"width: 100%\">\n");
            // headline
            sb.AppendFormat(table, "Otázka č." + testQuestion.Number);
            // descriptionText
            if (!string.IsNullOrEmpty(testQuestion.Question.Description))
            {
                sb.AppendFormat(table, testQuestion.Question.Description);
            }
            // questionText
            if (!string.IsNullOrEmpty(testQuestion.Question.Text))
            {
                sb.AppendFormat(table, testQuestion.Question.Text);
            }
            // image
            if (testQuestion.Question.Image != null)
            {
                // GetTempFileName creates an empty file with a unique name, which Save then
                // overwrites with the image as PNG; the path is recorded so it can be deleted on
                // close.
                string imagePath = Path.GetTempFileName();
                ImgList.Add(imagePath);
                testQuestion.Question.Image.Save(imagePath, System.Drawing.Imaging.ImageFormat.Png);
                // The question text goes into the alt attribute HTML-encoded, so its quotes and
                // markup cannot end the attribute.
                sb.AppendFormat("<tr>\n<td class=\"boxedTable\" style=\"text-align:center;\">\n{0}</td>\n</tr>\n", "<img src=\"" + imagePath + "\" alt=\"" + System.Net.WebUtility.HtmlEncode(testQuestion.Question.Text) + "\" />");
            }
            // answers
            sb.Append("</table>");
            sb.Append("<table style=\"width: 100%;\">\n");
            // Answer row template: a 2% spacer, a 10% letter cell coloured by {0}, and the answer
            // text {3} in a cell coloured by {2}.
            string answ = "<tr>\n<td style=\"width:2%;background-color:ButtonFace;\"></td>\n<td style=\"width:10%;text-align:center;background-color:{0};\" class=\"boxedtable\">{1}</td>\n<td style=\"background-color:{2};\" class=\"boxedtable\">{3}</td>\n</tr>\n";
            foreach (TestAnswer testAnswer in testQuestion.TestAnswers)
            {
                bool correctValue = Convert.ToBoolean(testAnswer.Answer.CorrectValue);
                bool answeredValue = Convert.ToBoolean(testAnswer.AnsweredValue);
                // Unlike the controls version, the HTML keeps the answer text as it is, markup
                // included.
                sb.Append(string.Format(answ, bgColor(correctValue, answeredValue), Convert.ToChar(testAnswer.Number + 65 - 1), correctValue ? correctColor : whiteColor, testAnswer.Answer.Text));
            }
            sb.Append("</table>");
            tmpTemplate = tmpTemplate.Replace(paramName, sb.ToString());
            return tmpTemplate;
        }

        private string bgColor(bool correctValue, bool answeredValue)
        {
            // Chosen and correct is the full green, chosen and wrong is the full red, and an
            // answer not chosen is white.
            return answeredValue ? (correctValue ? correctColor : incorrectColor) : whiteColor;
        }
        #endregion methods

        /// <summary>
        /// The try surrounds the whole loop, so the first file that cannot be deleted ends the loop
        /// and its exception is dropped.
        /// </summary>
        private void deleteTmpFiles() {
            // Delete temp files
            try {
                foreach(string fileName in ImgList) {
                    System.IO.File.Delete(fileName);
                }
            }
            catch { }
        }
        /// <summary>
        /// Asks for confirmation with the second button as default; only Yes deletes the temporary
        /// images, sets DialogResult.OK and closes.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e) {
            if(AppMessageBox.Show(this, Zenritro.ZENLELIX.Mono.Properties.Resources.MSG_ConfirmCloseReport,
                               Zenritro.ZENLELIX.Mono.Properties.Resources.MSG_ConfirmCloseReport_Title,
                               MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                == DialogResult.Yes) {
                    deleteTmpFiles();
                    this.DialogResult = DialogResult.OK;
                    CloseForm();
            }
        }

        /// <summary>
        /// Whenever the report area changes size, each list view is docked to fill its panel again
        /// and redrawn so it follows the new width.
        /// </summary>
        private void ctrlBrowser_SizeChanged(object sender, EventArgs e) {
            foreach (ListView lv in listViews)
            {
                lv.Dock = DockStyle.Fill;
                lv.Update();
            }
        }
    }
}
