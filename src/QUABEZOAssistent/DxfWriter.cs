using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace QUABEZOAssistent
{
    /// <summary>
    /// A table of a sheet: a title and rows of text cells, the first row being the header.
    /// </summary>
    class DxfTable
    {
        public string Title;
        public List<string[]> Rows = new List<string[]>();

        public DxfTable(string title, params string[] header)
        {
            Title = title;
            Rows.Add(header);
        }

        public void Add(params object[] cells)
        {
            string[] row = new string[cells.Length];
            for (int i = 0; i < cells.Length; i++) { row[i] = DxfWriter.Cell(cells[i]); }
            Rows.Add(row);
        }

        /// <summary>
        /// Width of each column in characters: its longest cell.
        /// </summary>
        public int[] Widths()
        {
            int[] w = new int[Rows[0].Length];
            foreach (string[] row in Rows)
            {
                for (int i = 0; i < w.Length && i < row.Length; i++) { w[i] = Math.Max(w[i], row[i].Length); }
            }
            return w;
        }

        /// <summary>
        /// The table as plain text, the cells in the same order and form as in the DXF.
        /// </summary>
        public override string ToString()
        {
            int[] w = Widths();
            StringBuilder sb = new StringBuilder(Title + Environment.NewLine);
            foreach (string[] row in Rows)
            {
                for (int i = 0; i < w.Length; i++) { sb.Append("| " + (i < row.Length ? row[i] : "").PadRight(w[i]) + " "); }
                sb.Append("|" + Environment.NewLine);
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Writes a plain DXF (R12: LINE and TEXT entities) in Windows-1251, so that Cyrillic text is kept.
    /// </summary>
    class DxfWriter
    {
        public const double TextHeight = 2.5, RowHeight = 8, CharWidth = 2.2, Pad = 2;
        private StringBuilder sb = new StringBuilder();

        public static string Cell(object value)
        {
            if (value is double) { return ((double)value).ToString("0.##", CultureInfo.InvariantCulture); }
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }

        private void Pair(int code, string value)
        {
            sb.Append(code).Append("\r\n").Append(value).Append("\r\n");
        }

        private void Point(int code, double x, double y)
        {
            Pair(code, x.ToString("0.###", CultureInfo.InvariantCulture));
            Pair(code + 10, y.ToString("0.###", CultureInfo.InvariantCulture));
            Pair(code + 20, "0");
        }

        public void Line(double x1, double y1, double x2, double y2)
        {
            Pair(0, "LINE");
            Pair(8, "0");
            Point(10, x1, y1);
            Point(11, x2, y2);
        }

        public void Text(double x, double y, double height, string text)
        {
            Pair(0, "TEXT");
            Pair(8, "0");
            Point(10, x, y);
            Pair(40, height.ToString(CultureInfo.InvariantCulture));
            Pair(1, text);
        }

        public void Rect(double x, double y, double w, double h)
        {
            Line(x, y, x + w, y);
            Line(x + w, y, x + w, y - h);
            Line(x + w, y - h, x, y - h);
            Line(x, y - h, x, y);
        }

        public static double TableWidth(DxfTable t)
        {
            double w = 0;
            foreach (int c in t.Widths()) { w += c * CharWidth + 2 * Pad; }
            return w;
        }

        public static double TableHeight(DxfTable t)
        {
            return RowHeight * (t.Rows.Count + 1);
        }

        /// <summary>
        /// Draws the table with its top left corner at (x, y): the title above a grid of cells.
        /// </summary>
        public void Table(double x, double y, DxfTable t)
        {
            int[] w = t.Widths();
            Text(x, y - RowHeight + Pad, TextHeight * 1.4, t.Title);
            double top = y - RowHeight, width = TableWidth(t);
            for (int r = 0; r <= t.Rows.Count; r++) { Line(x, top - r * RowHeight, x + width, top - r * RowHeight); }
            double cx = x;
            for (int c = 0; c < w.Length; c++)
            {
                Line(cx, top, cx, top - t.Rows.Count * RowHeight);
                for (int r = 0; r < t.Rows.Count; r++)
                {
                    string cell = c < t.Rows[r].Length ? t.Rows[r][c] : "";
                    if (cell != "") { Text(cx + Pad, top - (r + 1) * RowHeight + Pad, TextHeight, cell); }
                }
                cx += w[c] * CharWidth + 2 * Pad;
            }
            Line(cx, top, cx, top - t.Rows.Count * RowHeight);
        }

        /// <summary>
        /// Draws the tables one under another inside a frame whose top left corner is (x, y);
        /// returns the frame's width.
        /// </summary>
        public double Frame(double x, double y, List<DxfTable> tables)
        {
            double w = 0, h = 10;
            foreach (DxfTable t in tables)
            {
                Table(x + 10, y - h, t);
                h += TableHeight(t) + 10;
                w = Math.Max(w, TableWidth(t));
            }
            Rect(x, y, w + 20, h);
            return w + 20;
        }

        public void Save(string path)
        {
            StringBuilder file = new StringBuilder();
            file.Append("0\r\nSECTION\r\n2\r\nHEADER\r\n9\r\n$ACADVER\r\n1\r\nAC1009\r\n9\r\n$DWGCODEPAGE\r\n3\r\nANSI_1251\r\n0\r\nENDSEC\r\n");
            file.Append("0\r\nSECTION\r\n2\r\nENTITIES\r\n").Append(sb).Append("0\r\nENDSEC\r\n0\r\nEOF\r\n");
            File.WriteAllText(path, file.ToString(), Encoding.GetEncoding(1251));
        }
    }
}
