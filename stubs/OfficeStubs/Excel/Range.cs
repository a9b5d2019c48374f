// Stand-in for Excel's Range over ClosedXML. Only the members that src/ calls. A Range is a
// rectangle of a sheet; Rows and Columns give the same rectangle counted and indexed by rows or
// columns, as Excel's do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public partial class Range : IEnumerable
    {
        internal const int MaxRow = 1048576, MaxColumn = 16384;
        internal enum Kind { Cells, Rows, Columns }

        internal readonly Worksheet Sheet;
        internal readonly int R1, C1, R2, C2;
        internal readonly Kind Counted;

        internal Range(Worksheet sheet, int r1, int c1, int r2, int c2, Kind counted = Kind.Cells)
        {
            Sheet = sheet;
            R1 = r1; C1 = c1; R2 = r2; C2 = c2;
            Counted = counted;
        }

        internal IXLRange X => Sheet.X.Range(R1, C1, R2, C2);
        private int RowSpan => R2 - R1 + 1;
        private int ColumnSpan => C2 - C1 + 1;
        private bool WholeRows => C1 == 1 && C2 == MaxColumn;
        private bool WholeColumns => R1 == 1 && R2 == MaxRow;

        /// <summary>Cells[row, column], relative to the first cell; it may lie outside the range.</summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = R1 + Convert.ToInt32(RowIndex) - 1, c = C1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(Sheet, r, c, r, c);
            }
        }

        /// <summary>The n-th row, column or cell (row by row), as the range is counted.</summary>
        public dynamic this[object Index]
        {
            get
            {
                if (Index is string address) return Parse(Sheet, address, Counted);
                int n = Convert.ToInt32(Index) - 1;
                switch (Counted)
                {
                    case Kind.Rows: return new Range(Sheet, R1 + n, C1, R1 + n, C2);
                    case Kind.Columns: return new Range(Sheet, R1, C1 + n, R2, C1 + n);
                    default: return this[n / ColumnSpan + 1, n % ColumnSpan + 1];
                }
            }
        }

        public Range Cells => new Range(Sheet, R1, C1, R2, C2);
        public Range Rows => new Range(Sheet, R1, C1, R2, C2, Kind.Rows);
        public Range Columns => new Range(Sheet, R1, C1, R2, C2, Kind.Columns);
        public Range EntireRow => new Range(Sheet, R1, 1, R2, MaxColumn, Kind.Rows);
        public int Row => R1;
        public long CountLarge => Counted == Kind.Rows ? RowSpan : Counted == Kind.Columns ? ColumnSpan : (long)RowSpan * ColumnSpan;
        public int Count => (int)CountLarge;

        public string Address =>
            WholeRows ? "$" + R1 + ":$" + R2
            : WholeColumns ? "$" + Letter(C1) + ":$" + Letter(C2)
            : R1 == R2 && C1 == C2 ? "$" + Letter(C1) + "$" + R1
            : "$" + Letter(C1) + "$" + R1 + ":$" + Letter(C2) + "$" + R2;

        /// <summary>One cell's value (dates as DateTime), or for several a 1-based object[,].</summary>
        public dynamic Value
        {
            get => Read(false);
            set => Write(value);
        }

        /// <summary>As Value, with dates as their serial numbers.</summary>
        public dynamic Value2
        {
            get => Read(true);
            set => Write(value);
        }

        public dynamic Formula
        {
            get => Sheet.X.Cell(R1, C1).HasFormula ? "=" + Sheet.X.Cell(R1, C1).FormulaA1 : Read(false);
            set => Write(value);
        }

        /// <summary>The first cell's text as shown.</summary>
        public string Text => Sheet.X.Cell(R1, C1).GetFormattedString();

        private object Read(bool serialDates)
        {
            if (R1 == R2 && C1 == C2) return ValueOf(Sheet.X.Cell(R1, C1), serialDates);
            var values = (object[,])Array.CreateInstance(typeof(object), new[] { RowSpan, ColumnSpan }, new[] { 1, 1 });
            for (int r = 1; r <= RowSpan; r++)
                for (int c = 1; c <= ColumnSpan; c++)
                    values[r, c] = ValueOf(Sheet.X.Cell(R1 + r - 1, C1 + c - 1), serialDates);
            return values;
        }

        internal static object ValueOf(IXLCell cell, bool serialDates)
        {
            XLCellValue v = cell.Value;
            switch (v.Type)
            {
                case XLDataType.Blank: return null;
                case XLDataType.Boolean: return v.GetBoolean();
                case XLDataType.Number: return v.GetNumber();
                case XLDataType.Text: return v.GetText();
                case XLDataType.DateTime: return serialDates ? (object)v.GetUnifiedNumber() : v.GetDateTime();
                case XLDataType.TimeSpan: return v.GetUnifiedNumber();
                default: return v.ToString();
            }
        }

        /// <summary>An array fills the range from its first element; one value fills every cell.</summary>
        private void Write(object value)
        {
            if (value is Array array && array.Rank == 2)
            {
                int rb = array.GetLowerBound(0), cb = array.GetLowerBound(1);
                for (int r = 0; r < Math.Min(RowSpan, array.GetLength(0)); r++)
                    for (int c = 0; c < Math.Min(ColumnSpan, array.GetLength(1)); c++)
                        Put(Sheet.X.Cell(R1 + r, C1 + c), array.GetValue(rb + r, cb + c));
                return;
            }
            foreach (IXLCell cell in X.Cells(false)) Put(cell, value);
        }

        /// <summary>
        /// Excel's rules for a value that is set: a leading ' keeps the rest as text, a leading =
        /// makes a formula, and text that reads as a number becomes that number.
        /// </summary>
        internal static void Put(IXLCell cell, object value)
        {
            switch (value)
            {
                case null:
                    cell.Value = Blank.Value;
                    break;
                case string s when s.StartsWith("'"):
                    cell.Value = s.Substring(1);
                    break;
                case string s when s.Length > 1 && s.StartsWith("="):
                    cell.FormulaA1 = s.Substring(1);
                    break;
                case string s:
                    if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) && !double.IsNaN(d) && !double.IsInfinity(d))
                        cell.Value = d;
                    else
                        cell.Value = s;
                    break;
                case bool b:
                    cell.Value = b;
                    break;
                case DateTime t:
                    cell.Value = t;
                    break;
                default:
                    cell.Value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    break;
            }
        }

        public IEnumerator GetEnumerator()
        {
            for (long i = 1; i <= CountLarge; i++) yield return this[i];
        }

        /// <summary>Clears values, formulas and formats.</summary>
        public object Clear()
        {
            X.Clear();
            return true;
        }

        /// <summary>Shapes the range anew from its first cell: Resize[rows, columns].</summary>
        public ResizeIndexer Resize => new ResizeIndexer(this);

        public object Select()
        {
            Sheet.X.SelectedRanges.RemoveAll();
            Sheet.X.SelectedRanges.Add(X);
            Sheet.X.ActiveCell = Sheet.X.Cell(R1, C1);
            return true;
        }

        /// <summary>
        /// With a destination, copies values, formulas and formats there (whole columns or rows
        /// replace the ones there, widths and heights too); without one, keeps the range for
        /// PasteSpecial, as Excel's clipboard does.
        /// </summary>
        public object Copy(object Destination = null)
        {
            if (!(Destination is Range to))
            {
                Sheet.Book.App.CutCopyRange = this;
                return true;
            }
            if (to.Sheet == Sheet && to.R1 == R1 && to.C1 == C1) return true;
            if (WholeColumns)
                for (int i = 0; i < ColumnSpan; i++)
                {
                    to.Sheet.X.Column(to.C1 + i).Clear();
                    Sheet.X.Column(C1 + i).CopyTo(to.Sheet.X.Column(to.C1 + i));
                }
            else if (WholeRows)
                for (int i = 0; i < RowSpan; i++)
                {
                    to.Sheet.X.Row(to.R1 + i).Clear();
                    Sheet.X.Row(R1 + i).CopyTo(to.Sheet.X.Row(to.R1 + i));
                }
            else X.CopyTo(to.Sheet.X.Cell(to.R1, to.C1));
            return true;
        }

        /// <summary>Pastes what Copy() kept at this range's first cell: all, values, formats or column widths.</summary>
        public object PasteSpecial(object Paste = null)
        {
            Range from = Sheet.Book.App.CutCopyRange;
            int type = Paste == null || Paste is System.Reflection.Missing ? (int)XlPasteType.xlPasteAll : Convert.ToInt32(Paste);
            if (type == (int)XlPasteType.xlPasteAll) return from.Copy(this);
            XLCellValue[,] values = new XLCellValue[from.RowSpan, from.ColumnSpan];
            for (int r = 0; r < from.RowSpan; r++)
                for (int c = 0; c < from.ColumnSpan; c++) values[r, c] = from.Sheet.X.Cell(from.R1 + r, from.C1 + c).Value;
            for (int r = 0; r < from.RowSpan; r++)
                for (int c = 0; c < from.ColumnSpan; c++)
                {
                    IXLCell source = from.Sheet.X.Cell(from.R1 + r, from.C1 + c), target = Sheet.X.Cell(R1 + r, C1 + c);
                    if (type == (int)XlPasteType.xlPasteValues) target.Value = values[r, c];
                    else if (type == (int)XlPasteType.xlPasteFormats) target.Style = source.Style;
                    else if (r == 0) Sheet.X.Column(C1 + c).Width = from.Sheet.X.Column(from.C1 + c).Width;
                }
            return true;
        }

        /// <summary>Whole rows or columns are removed; other cells shift up, or left with xlShiftToLeft.</summary>
        public object Delete(object Shift = null)
        {
            if (WholeRows) Sheet.X.Rows(R1, R2).Delete();
            else if (WholeColumns) Sheet.X.Columns(C1, C2).Delete();
            else X.Delete(IsShift(Shift, XlDeleteShiftDirection.xlShiftToLeft) ? XLShiftDeletedCells.ShiftCellsLeft : XLShiftDeletedCells.ShiftCellsUp);
            return true;
        }

        /// <summary>
        /// Inserts as many rows (or columns) as the range has, before it. The new ones take the
        /// format of the row above (column to the left), or with xlFormatFromRightOrBelow of the
        /// range's own first row (column).
        /// </summary>
        public object Insert(object Shift = null, object CopyOrigin = null)
        {
            bool below = IsShift(CopyOrigin, XlInsertFormatOrigin.xlFormatFromRightOrBelow);
            if (WholeColumns || (!WholeRows && IsShift(Shift, XlInsertShiftDirection.xlShiftToRight)))
            {
                Sheet.X.Column(C1).InsertColumnsBefore(ColumnSpan);
                int from = below ? C2 + 1 : C1 - 1;
                if (from >= 1)
                    for (int c = C1; c <= C2; c++)
                    {
                        Sheet.X.Column(c).Width = Sheet.X.Column(from).Width;
                        foreach (IXLCell cell in Sheet.X.Column(from).CellsUsed(XLCellsUsedOptions.All))
                            Sheet.X.Cell(cell.Address.RowNumber, c).Style = cell.Style;
                    }
            }
            else
            {
                Sheet.X.Row(R1).InsertRowsAbove(RowSpan);
                int from = below ? R2 + 1 : R1 - 1;
                if (from >= 1)
                    for (int r = R1; r <= R2; r++)
                    {
                        Sheet.X.Row(r).Height = Sheet.X.Row(from).Height;
                        foreach (IXLCell cell in Sheet.X.Row(from).CellsUsed(XLCellsUsedOptions.All))
                            Sheet.X.Cell(r, cell.Address.ColumnNumber).Style = cell.Style;
                    }
            }
            return true;
        }

        private static bool IsShift(object given, Enum wanted) => given != null && !(given is System.Reflection.Missing) && Convert.ToInt32(given) == Convert.ToInt32(wanted);

        internal static string Letter(int column) => XLHelper.GetColumnLetterFromNumber(column);

        /// <summary>An A1 address: a cell, a rectangle, whole columns (A:C) or whole rows (1:3).</summary>
        internal static Range Parse(Worksheet sheet, string address, Kind counted = Kind.Cells)
        {
            Match m = Regex.Match(address ?? "", @"^\s*\$?([A-Za-z]{0,3})\$?(\d*)(?::\$?([A-Za-z]{0,3})\$?(\d*))?\s*$");
            if (!m.Success || m.Groups[1].Value.Length + m.Groups[2].Value.Length == 0) throw new COMException("地址无效: " + address);
            string col1 = m.Groups[1].Value, row1 = m.Groups[2].Value;
            string col2 = m.Groups[3].Success ? m.Groups[3].Value : col1, row2 = m.Groups[4].Success ? m.Groups[4].Value : row1;
            if ((col1 == "") != (col2 == "") || (row1 == "") != (row2 == "") || (col1 == "" && !m.Groups[3].Success) || (row1 == "" && !m.Groups[3].Success))
                throw new COMException("地址无效: " + address);
            int c1 = col1 == "" ? 1 : XLHelper.GetColumnNumberFromLetter(col1), c2 = col2 == "" ? MaxColumn : XLHelper.GetColumnNumberFromLetter(col2);
            int r1 = row1 == "" ? 1 : int.Parse(row1), r2 = row2 == "" ? MaxRow : int.Parse(row2);
            if (r1 < 1 || r2 < 1 || r1 > MaxRow || r2 > MaxRow || c1 < 1 || c2 < 1 || c1 > MaxColumn || c2 > MaxColumn)
                throw new COMException("地址无效: " + address);
            return new Range(sheet, Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2), counted);
        }
    }

    public class ResizeIndexer
    {
        private readonly Range range;
        internal ResizeIndexer(Range range) { this.range = range; }

        public Range this[object RowSize, object ColumnSize] =>
            new Range(range.Sheet, range.R1, range.C1, range.R1 + Convert.ToInt32(RowSize) - 1, range.C1 + Convert.ToInt32(ColumnSize) - 1);
    }
}
