/*
 * Prints a list view on the default printer: a title, the column headers and every row, with the
 * columns at their widths in the view, from a top-left point on, page after page as the rows need.
 * With groups, each group's header is printed before its rows.
 */
namespace FreeBulkTexter
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    class listViewPrinter
    {
        private ListView m_ListView;
        private Point m_Location;
        private bool m_Landscape;
        private string m_Title;
        /// <summary>
        /// The lines to print: a group header as a one-entry array, a row as its cells.
        /// </summary>
        private List<string[]> m_Lines = new List<string[]>();
        private int m_NextLine;
        /// <summary>
        /// Points in a hundredth of an inch.
        /// </summary>
        private const float POINTS = 0.72f;

        public listViewPrinter(ListView listView, Point location, bool landscape, bool hasGroups, string title)
        {
            m_ListView = listView;
            m_Location = location;
            m_Landscape = landscape;
            m_Title = title;
            if (hasGroups)
            {
                foreach (ListViewGroup group in listView.Groups)
                {
                    m_Lines.Add(new string[] { group.Header });
                    foreach (ListViewItem item in group.Items)
                        AddRow(item);
                }
            }
            else
            {
                foreach (ListViewItem item in listView.Items)
                    AddRow(item);
            }
        }

        private void AddRow(ListViewItem item)
        {
            string[] cells = new string[m_ListView.Columns.Count];
            for (int i = 0; i < cells.Length && i < item.SubItems.Count; i++)
                cells[i] = item.SubItems[i].Text;
            m_Lines.Add(cells);
        }

        /// <summary>
        /// Sends the document to the default printer; printer errors are thrown to the caller.
        /// </summary>
        public void print()
        {
            using (PrintDocument document = new PrintDocument())
            {
                document.DocumentName = m_Title;
                document.DefaultPageSettings.Landscape = m_Landscape;
                document.PrintPage += new PrintPageEventHandler(PrintPage);
                m_NextLine = 0;
                document.Print();
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // Draw in points on every platform (Mono's printer graphics takes its units as points
            // whatever its PageUnit says); the list view's widths and the page's margins, in
            // hundredths of an inch, are scaled to points.
            e.Graphics.PageUnit = GraphicsUnit.Point;
            using (Font font = new Font("Arial", 8f))
            using (Font bold = new Font("Arial", 8f, FontStyle.Bold))
            using (Font titleFont = new Font("Arial", 12f, FontStyle.Bold))
            {
                float lineHeight = font.GetHeight(e.Graphics) + 3;
                float y = m_Location.Y * POINTS;
                e.Graphics.DrawString(m_Title, titleFont, Brushes.Black, m_Location.X * POINTS, y);
                y += 2 * lineHeight;
                string[] headers = new string[m_ListView.Columns.Count];
                for (int i = 0; i < headers.Length; i++)
                    headers[i] = m_ListView.Columns[i].Text;
                y = DrawLine(e.Graphics, headers, bold, y, lineHeight);
                while (m_NextLine < m_Lines.Count && y + lineHeight <= e.MarginBounds.Bottom * POINTS)
                {
                    string[] line = m_Lines[m_NextLine++];
                    y = DrawLine(e.Graphics, line, line.Length == 1 ? bold : font, y, lineHeight);
                }
                e.HasMorePages = m_NextLine < m_Lines.Count;
            }
        }

        /// <summary>
        /// Draws each cell at the start of its column, at the list view's column widths, and
        /// returns the top of the next line.
        /// </summary>
        private float DrawLine(Graphics graphics, string[] cells, Font font, float y, float lineHeight)
        {
            float x = m_Location.X * POINTS;
            for (int i = 0; i < cells.Length; i++)
            {
                graphics.DrawString(cells[i] ?? "", font, Brushes.Black, x, y);
                x += POINTS * m_ListView.Columns[i].Width;
            }
            return y + lineHeight;
        }
    }
}
