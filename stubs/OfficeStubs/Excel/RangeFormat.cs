// Stand-in for the formatting members of Excel's Range over ClosedXML. Only what src/ calls.
using System;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public partial class Range
    {
        public Borders Borders => new Borders(this);
        public Interior Interior => new Interior(this);

        public dynamic WrapText
        {
            get => X.FirstCell().Style.Alignment.WrapText;
            set => X.Style.Alignment.WrapText = (bool)value;
        }

        public dynamic HorizontalAlignment
        {
            get => X.FirstCell().Style.Alignment.Horizontal;
            set => X.Style.Alignment.Horizontal =
                Convert.ToInt32(value) == (int)XlHAlign.xlHAlignCenter ? XLAlignmentHorizontalValues.Center
                : Convert.ToInt32(value) == (int)XlHAlign.xlHAlignLeft ? XLAlignmentHorizontalValues.Left
                : Convert.ToInt32(value) == (int)XlHAlign.xlHAlignRight ? XLAlignmentHorizontalValues.Right
                : XLAlignmentHorizontalValues.General;
        }

        public dynamic VerticalAlignment
        {
            get => X.FirstCell().Style.Alignment.Vertical;
            set => X.Style.Alignment.Vertical =
                Convert.ToInt32(value) == (int)XlVAlign.xlVAlignCenter ? XLAlignmentVerticalValues.Center
                : Convert.ToInt32(value) == (int)XlVAlign.xlVAlignTop ? XLAlignmentVerticalValues.Top
                : XLAlignmentVerticalValues.Bottom;
        }

        /// <summary>Row height in points, of the first row.</summary>
        public dynamic RowHeight
        {
            get => Sheet.X.Row(R1).Height;
            set { for (int r = R1; r <= R2; r++) Sheet.X.Row(r).Height = Convert.ToDouble(value); }
        }

        /// <summary>Position and size in points, from the sheet's row heights and column widths.</summary>
        public double Top => Enumerable.Range(1, R1 - 1).Sum(r => Sheet.X.Row(r).Height);
        public double Left => Enumerable.Range(1, C1 - 1).Sum(ColumnPoints);
        public double Height => Enumerable.Range(R1, RowSpan).Sum(r => Sheet.X.Row(r).Height);
        public double Width => Enumerable.Range(C1, ColumnSpan).Sum(ColumnPoints);

        /// <summary>A column's width in points: Excel's rule for pixels, with digits 7 pixels wide, at 96 dpi.</summary>
        private double ColumnPoints(int column) => Math.Truncate((256 * Sheet.X.Column(column).Width + 18) / 256 * 7) * 0.75;

        /// <summary>
        /// Rows get the height their text needs: a line for each paragraph, and where the cell
        /// wraps, as many as the text's width over its column's width. Columns fit their text.
        /// </summary>
        public object AutoFit()
        {
            if (Counted == Kind.Columns)
            {
                Sheet.X.Columns(C1, Math.Min(C2, C1 + 255)).AdjustToContents();
                return true;
            }
            int last = Math.Min(R2, Sheet.X.LastRowUsed(XLCellsUsedOptions.All)?.RowNumber() ?? R1);
            for (int r = R1; r <= last; r++)
            {
                double height = 0;
                foreach (IXLCell cell in Sheet.X.Row(r).CellsUsed())
                {
                    string text = cell.GetFormattedString();
                    if (text.Length == 0) continue;
                    double size = cell.Style.Font.FontSize;
                    double width = cell.IsMerged() ? cell.MergedRange().Columns().Sum(c => c.WorksheetColumn().Width) : cell.WorksheetColumn().Width;
                    int lines = 0;
                    foreach (string paragraph in text.Split('\n'))
                        lines += cell.Style.Alignment.WrapText ? Math.Max(1, (int)Math.Ceiling(TextWidth(paragraph, size) / Math.Max(width, 1))) : 1;
                    height = Math.Max(height, lines * Math.Ceiling(size * 4 / 3 * 1.3) * 0.75);
                }
                Sheet.X.Row(r).Height = height > 0 ? height : Sheet.X.RowHeight;
            }
            return true;
        }

        /// <summary>Width in Excel's column units (digits of an 11 pt font); a CJK or full-width character is two.</summary>
        private static double TextWidth(string text, double size) =>
            text.Sum(ch => ch >= 0x1100 && (ch <= 0x115F || (ch >= 0x2E80 && ch <= 0xA4CF) || (ch >= 0xAC00 && ch <= 0xD7A3) || (ch >= 0xF900 && ch <= 0xFAFF) || (ch >= 0xFE30 && ch <= 0xFE4F) || (ch >= 0xFF00 && ch <= 0xFF60) || (ch >= 0xFFE0 && ch <= 0xFFE6)) ? 2.0 : 1.0) * size / 11;
    }

    public class Borders
    {
        private readonly Range range;
        internal Borders(Range range) { this.range = range; }

        /// <summary>xlContinuous draws thin lines round and inside every cell; xlLineStyleNone clears them.</summary>
        public dynamic LineStyle
        {
            get => range.X.FirstCell().Style.Border.TopBorder == XLBorderStyleValues.None ? XlLineStyle.xlLineStyleNone : XlLineStyle.xlContinuous;
            set
            {
                XLBorderStyleValues style = Convert.ToInt32(value) == (int)XlLineStyle.xlContinuous ? XLBorderStyleValues.Thin : XLBorderStyleValues.None;
                range.X.Style.Border.OutsideBorder = style;
                range.X.Style.Border.InsideBorder = style;
            }
        }
    }

    public class Interior
    {
        private readonly Range range;
        internal Interior(Range range) { this.range = range; }

        /// <summary>The fill as Excel's RGB number (red + green * 256 + blue * 65536); white when there is none.</summary>
        public dynamic Color
        {
            get
            {
                IXLFill fill = range.X.FirstCell().Style.Fill;
                if (fill.PatternType == XLFillPatternValues.None) return 16777215;
                System.Drawing.Color c = fill.BackgroundColor.Color;
                return c.R + c.G * 256 + c.B * 65536;
            }
            set
            {
                int rgb = Convert.ToInt32(value);
                range.X.Style.Fill.BackgroundColor = XLColor.FromArgb(rgb & 255, (rgb >> 8) & 255, (rgb >> 16) & 255);
            }
        }
    }
}
