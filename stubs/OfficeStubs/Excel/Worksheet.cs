// Stand-in for Excel's Worksheet over ClosedXML. Only the members that src/ calls.
using System;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        internal readonly Workbook Book;
        internal readonly IXLWorksheet X;

        internal Worksheet(Workbook book, IXLWorksheet x)
        {
            Book = book;
            X = x;
        }

        public string Name
        {
            get => X.Name;
            set => X.Name = value;
        }

        public PageSetup PageSetup => new PageSetup(this);
        public Shapes Shapes => new Shapes(this);

        /// <summary>The height of a row that holds nothing, in points.</summary>
        public double StandardHeight => X.RowHeight;

        /// <summary>Range["A1"], Range["A1", "C3"] or Range[cell, cell]: COM's named indexed property.</summary>
        public RangeIndexer Range => new RangeIndexer(this);
        public Range get_Range(object Cell1, object Cell2 = null) => Range[Cell1, Cell2];

        public Range Cells => new Range(this, 1, 1, Excel.Range.MaxRow, Excel.Range.MaxColumn);
        public Range Rows => Cells.Rows;
        public Range Columns => Cells.Columns;

        /// <summary>From the first to the last cell that holds a value or a format; A1 on an empty sheet.</summary>
        public Range UsedRange
        {
            get
            {
                IXLRange used = X.RangeUsed(XLCellsUsedOptions.All);
                if (used == null) return new Range(this, 1, 1, 1, 1);
                return new Range(this, used.RangeAddress.FirstAddress.RowNumber, used.RangeAddress.FirstAddress.ColumnNumber,
                    used.RangeAddress.LastAddress.RowNumber, used.RangeAddress.LastAddress.ColumnNumber);
            }
        }

        public void Activate()
        {
            Book.Activate();
            Book.Active = X;
        }

        public void Select() => Activate();

        public void Delete()
        {
            bool active = Book.Active == X;
            int position = X.Position;
            X.Delete();
            if (active) Book.Active = Book.X.Worksheets.FirstOrDefault(w => w.Position == Math.Min(position, Book.X.Worksheets.Count));
        }

        /// <summary>
        /// With no argument the copy goes into a new workbook, which becomes active; else before or
        /// after the given sheet, in its workbook. The copy is the active sheet afterwards.
        /// </summary>
        public void Copy(object Before = null, object After = null)
        {
            Worksheet target = (Worksheet)(Before ?? After);
            Workbook dest = target?.Book ?? Book.App.Add(new XLWorkbook(), null);
            int position = target == null ? 1 : target.X.Position + (After != null ? 1 : 0);
            string name = Name;
            for (int n = 2; dest.X.Worksheets.Contains(name); n++) name = Name + " (" + n + ")";
            dest.Wrap(X.CopyTo(dest.X, name, position)).Activate();
        }
    }

    public class RangeIndexer
    {
        private readonly Worksheet sheet;
        internal RangeIndexer(Worksheet sheet) { this.sheet = sheet; }

        public Range this[object Cell1, object Cell2 = null]
        {
            get
            {
                Range first = Cell1 as Range ?? Excel.Range.Parse(sheet, Convert.ToString(Cell1));
                if (Cell2 == null || Cell2 is System.Reflection.Missing) return first;
                Range last = Cell2 as Range ?? Excel.Range.Parse(sheet, Convert.ToString(Cell2));
                return new Range(sheet, Math.Min(first.R1, last.R1), Math.Min(first.C1, last.C1),
                    Math.Max(first.R2, last.R2), Math.Max(first.C2, last.C2));
            }
        }
    }
}
