// Stand-in for Excel's Workbook and Sheets over ClosedXML. Only the members that src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        internal readonly Application App;
        internal readonly XLWorkbook X;
        internal IXLWorksheet Active;
        private readonly Dictionary<IXLWorksheet, Worksheet> wrappers = new Dictionary<IXLWorksheet, Worksheet>();

        internal Workbook(Application app, XLWorkbook x, string fullName)
        {
            App = app;
            X = x;
            FullName = fullName;
            Active = x.Worksheets.FirstOrDefault(w => w.TabActive) ?? x.Worksheets.FirstOrDefault();
        }

        /// <summary>The file's full path, or for a workbook never saved its window name (no extension).</summary>
        public string FullName { get; private set; }
        public string Name => Path.GetFileName(FullName);
        public Sheets Worksheets => new Sheets(this);
        public Sheets Sheets => Worksheets;
        public dynamic ActiveSheet => Active == null ? null : Wrap(Active);

        public void Activate() => App.ActiveWorkbook = this;

        public void Close(object SaveChanges = null)
        {
            if (SaveChanges is bool save && save) Save();
            App.Remove(this);
        }

        /// <summary>Saves to its file; a workbook never saved goes to Name.xlsx in the current folder.</summary>
        public void Save()
        {
            foreach (IXLWorksheet ws in X.Worksheets)
            {
                ws.TabActive = ws == Active;
                ws.TabSelected = ws == Active;
            }
            FullName = Path.GetFullPath(Path.IsPathRooted(FullName) ? FullName : FullName + ".xlsx");
            using (FileStream file = File.Create(FullName)) X.SaveAs(file);
        }

        internal Worksheet Wrap(IXLWorksheet ws)
        {
            if (!wrappers.TryGetValue(ws, out Worksheet sheet)) wrappers[ws] = sheet = new Worksheet(this, ws);
            return sheet;
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly Workbook book;
        internal Sheets(Workbook book) { this.book = book; }

        public int Count => book.X.Worksheets.Count;

        /// <summary>A sheet by name or by 1-based position; a name that is missing throws, as in Excel.</summary>
        public dynamic this[object index]
        {
            get
            {
                if (index is string name)
                {
                    if (!book.X.TryGetWorksheet(name, out IXLWorksheet ws)) throw new COMException("下标越界: " + name);
                    return book.Wrap(ws);
                }
                return book.Wrap(book.X.Worksheet(Convert.ToInt32(index)));
            }
        }

        public IEnumerator GetEnumerator() =>
            book.X.Worksheets.OrderBy(w => w.Position).Select(book.Wrap).ToList().GetEnumerator();

        /// <summary>Adds SheetN before the given sheet, after it, or else before the active sheet, and activates it.</summary>
        public dynamic Add(object Before = null, object After = null)
        {
            int n = 1;
            while (book.X.Worksheets.Contains("Sheet" + n)) n++;
            int position = Before is Worksheet before ? before.X.Position
                : After is Worksheet after ? after.X.Position + 1
                : book.Active == null ? 1 : book.Active.Position;
            IXLWorksheet ws = book.X.AddWorksheet("Sheet" + n, position);
            Worksheet sheet = book.Wrap(ws);
            sheet.Activate();
            return sheet;
        }
    }
}
