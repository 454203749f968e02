/*
 * Paints a screen header entirely by hand. It draws a vertical gradient, then the title, then the
 * runs added by addText, laid out word by word so that colour and weight can change in mid-line.
 * Changing the title, adding text or replacing text invalidates the control. Each paint recomputes
 * the whole layout from the runs in the order they were added.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Zenritro.ZENLELIX.Mono.UserControls
{
    /// <summary>
    /// The screen header: the title in large type over a gradient, and under it runs of coloured
    /// text that wrap at word boundaries and at "\r\n".
    /// </summary>
    public class ucTitleGradient : UserControl
    {
        /// <summary>
        /// The inset in pixels on the left and top, and the space the wrap keeps from the right
        /// edge.
        /// </summary>
        private const int TextMargin = 20;

        private class TextRun
        {
            public Color Color;
            public string Text;
            public bool Bold;
        }

        private readonly List<TextRun> m_runs = new List<TextRun>();
        private string m_title = string.Empty;

        public ucTitleGradient()
        {
            // Painting everything in WM_PAINT into a double buffer skips the separate background
            // erase and avoids flicker. ResizeRedraw repaints on each resize, so the wrap follows
            // the new width.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public string Title
        {
            get { return m_title; }
            set
            {
                m_title = value;
                Invalidate();
            }
        }

        public string Description { get; set; }

        public void addText(Color color, string text, bool bold)
        {
            m_runs.Add(new TextRun { Color = color, Text = text, Bold = bold });
            Invalidate();
        }

        /// <summary>
        /// Each run is searched on its own, so a match that spans two runs is not replaced. An
        /// empty oldText makes string.Replace throw an ArgumentException.
        /// </summary>
        public void replaceText(string oldText, string newText)
        {
            foreach (TextRun run in m_runs)
            {
                run.Text = run.Text.Replace(oldText, newText);
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = ClientRectangle;
            // Returns early when the client area has zero width or height, as when the form is
            // minimized, because LinearGradientBrush throws for an empty rectangle.
            if (rect.Width <= 0 || rect.Height <= 0)
                return;

            using (LinearGradientBrush background = new LinearGradientBrush(rect, Color.White, Color.FromArgb(170, 200, 240), LinearGradientMode.Vertical))
            using (Font titleFont = new Font("Tahoma", 26F, FontStyle.Bold))
            using (Font regularFont = new Font("Tahoma", 12F, FontStyle.Regular))
            using (Font boldFont = new Font("Tahoma", 12F, FontStyle.Bold))
            using (StringFormat format = (StringFormat)StringFormat.GenericTypographic.Clone())
            {
                g.FillRectangle(background, rect);
                g.DrawString(m_title, titleFont, Brushes.Black, TextMargin, TextMargin);

                // GenericTypographic drops the padding DrawString normally adds.
                // MeasureTrailingSpaces makes a word's width include its trailing space, so adding
                // the measured width to x puts the next word right after it.
                format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
                float left = TextMargin;
                float right = rect.Width - TextMargin;
                float x = left;
                // The runs start 10 pixels below the title. With TextMargin 20 and a title font
                // height of, say, 42, the first line of runs is at y = 72.
                float y = TextMargin + titleFont.Height + 10;
                // Bold runs advance by the same height, since both fonts are 12-point Tahoma.
                int lineHeight = regularFont.Height;

                foreach (TextRun run in m_runs)
                {
                    Font font = run.Bold ? boldFont : regularFont;
                    using (SolidBrush brush = new SolidBrush(run.Color))
                    {
                        // Empty pieces are kept. "a\r\n\r\nb" gives three pieces and so leaves one
                        // blank line, and a run ending in "\r\n" makes the next run start at the
                        // left of a new line.
                        string[] lines = run.Text.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
                        for (int i = 0; i < lines.Length; i++)
                        {
                            // Only the breaks inside a run move down a line; a run's first piece
                            // continues where the previous run stopped.
                            if (i > 0)
                            {
                                x = left;
                                y += lineHeight;
                            }

                            // Each word keeps its trailing space, so the runs join as written.
                            foreach (string word in Regex.Split(lines[i], "(?<= )"))
                            {
                                // The lookbehind splits after each space and keeps the space, so
                                // "to be " gives "to ", "be " and a final empty string, which this
                                // skips.
                                if (word.Length == 0)
                                    continue;

                                float width = g.MeasureString(word, font, PointF.Empty, format).Width;
                                // A word wraps when it would pass the right inset, counting its
                                // trailing space, unless it is already first on its line. A word
                                // wider than the whole line therefore stays on a line of its own.
                                if (x + width > right && x > left)
                                {
                                    x = left;
                                    y += lineHeight;
                                }
                                g.DrawString(word, font, brush, x, y, format);
                                x += width;
                            }
                        }
                    }
                }
            }
        }
    }
}
