// Stand-in for Excel's Application (Microsoft.Office.Interop.Excel) over ClosedXML: Excel itself
// does not exist on these machines. Only the members that src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        internal readonly List<Workbook> Books = new List<Workbook>();
        internal Range CutCopyRange;
        private int bookNumber;

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }
        public Workbook ActiveWorkbook { get; internal set; }
        public dynamic ActiveSheet => ActiveWorkbook?.ActiveSheet;
        public Sheets Worksheets => ActiveWorkbook?.Worksheets;
        public bool ScreenUpdating { get; set; } = true;
        public bool DisplayAlerts { get; set; } = true;
        public Window ActiveWindow => ActiveWorkbook == null ? null : new Window(ActiveWorkbook);

        /// <summary>The selection of the active sheet: its saved or last selected range, A1 when none.</summary>
        public dynamic Selection
        {
            get
            {
                Worksheet sheet = ActiveSheet;
                if (sheet == null) return null;
                // ClosedXML saves the active cell as a range of its own before the selected one.
                IXLRange sel = sheet.X.SelectedRanges.LastOrDefault();
                return sel == null
                    ? new Range(sheet, 1, 1, 1, 1)
                    : new Range(sheet, sel.RangeAddress.FirstAddress.RowNumber, sel.RangeAddress.FirstAddress.ColumnNumber,
                        sel.RangeAddress.LastAddress.RowNumber, sel.RangeAddress.LastAddress.ColumnNumber);
            }
        }

        internal Workbook Add(XLWorkbook x, string fullName)
        {
            var book = new Workbook(this, x, fullName ?? "工作簿" + (++bookNumber));
            Books.Add(book);
            ActiveWorkbook = book;
            return book;
        }

        internal void Remove(Workbook book)
        {
            Books.Remove(book);
            if (ActiveWorkbook == book) ActiveWorkbook = Books.LastOrDefault();
        }
    }

    public class Workbooks : IEnumerable
    {
        private readonly Application app;
        internal Workbooks(Application app) { this.app = app; }

        public int Count => app.Books.Count;

        public IEnumerator GetEnumerator() => app.Books.ToList().GetEnumerator();

        /// <summary>Opens a file as Excel does; a workbook already open from that file is activated instead.</summary>
        public Workbook Open(string Filename)
        {
            string path = Path.GetFullPath(Filename);
            Workbook open = app.Books.FirstOrDefault(b => b.FullName == path);
            if (open != null)
            {
                open.Activate();
                return open;
            }
            // ClosedXML reads the source again when it saves, so it keeps a copy of the file's bytes.
            return app.Add(new XLWorkbook(new MemoryStream(File.ReadAllBytes(path))), path);
        }

        /// <summary>A new workbook with one sheet, named 工作簿N until it is saved.</summary>
        public Workbook Add()
        {
            var x = new XLWorkbook();
            x.AddWorksheet("Sheet1");
            return app.Add(x, null);
        }
    }

    public class Window
    {
        private readonly Workbook book;
        internal Window(Workbook book) { this.book = book; }

        public dynamic Zoom
        {
            get => (double)((Worksheet)book.ActiveSheet).X.SheetView.ZoomScale;
            set => ((Worksheet)book.ActiveSheet).X.SheetView.ZoomScale = Convert.ToInt32(value);
        }
    }
}
