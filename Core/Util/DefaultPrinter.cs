/*
 * Prints text one page at a time. The text is first split into lines. The PrintPage handler then
 * draws as many lines as fit on each page and resumes where the previous page stopped.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace NBooks.Core.Util
{
    /// <summary>
    /// Prints plain text on the default printer in a monospaced font, as many pages as it takes.
    /// </summary>
    public class DefaultPrinter : IPrinter
    {
        public void Print(string text)
        {
            // Removing carriage returns first makes CRLF and LF text split the same way. A
            // trailing newline leaves one final empty line.
            string[] lines = text.Replace("\r", "").Split('\n');
            // This index is captured by the handler and shared across its calls, which is how each
            // page continues from the first unprinted line.
            int next = 0;
            using (Font font = new Font(FontFamily.GenericMonospace, 8))
            using (PrintDocument document = new PrintDocument())
            {
                document.PrintPage += (sender, e) =>
                {
                    float y = e.MarginBounds.Top;
                    float height = font.GetHeight(e.Graphics);
                    // A line is drawn only if it fits wholly above the bottom margin. A 1000-unit
                    // margin height at 12.5 per line holds 80 lines, so 200 lines print on pages
                    // of 80, 80 and 40.
                    while (next < lines.Length && y + height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += height;
                    }
                    e.HasMorePages = next < lines.Length;
                };
                document.Print();
            }
        }
    }
}
