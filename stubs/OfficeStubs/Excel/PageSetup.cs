// Stand-in for Excel's PageSetup over ClosedXML's. Only the members that src/ calls; margins are
// in points as in Excel.
using System;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class PageSetup
    {
        private readonly Worksheet sheet;
        private IXLPageSetup X => sheet.X.PageSetup;

        internal PageSetup(Worksheet sheet) { this.sheet = sheet; }

        /// <summary>An A1 address such as $A$1:$G$30; empty for none.</summary>
        public string PrintArea
        {
            get => X.PrintAreas.FirstOrDefault()?.RangeAddress.ToStringFixed() ?? "";
            set
            {
                X.PrintAreas.Clear();
                if (!string.IsNullOrEmpty(value)) X.PrintAreas.Add(Range.Parse(sheet, value).X.RangeAddress.ToStringFixed());
            }
        }

        /// <summary>Rows such as $1:$3 that repeat at the top of each page; empty for none.</summary>
        public string PrintTitleRows
        {
            get => X.FirstRowToRepeatAtTop > 0 ? "$" + X.FirstRowToRepeatAtTop + ":$" + X.LastRowToRepeatAtTop : "";
            set
            {
                if (string.IsNullOrEmpty(value)) X.SetRowsToRepeatAtTop(0, 0);
                else
                {
                    Range rows = Range.Parse(sheet, value);
                    X.SetRowsToRepeatAtTop(rows.R1, rows.R2);
                }
            }
        }

        public XlPageOrientation Orientation
        {
            get => X.PageOrientation == XLPageOrientation.Landscape ? XlPageOrientation.xlLandscape : XlPageOrientation.xlPortrait;
            set => X.PageOrientation = value == XlPageOrientation.xlLandscape ? XLPageOrientation.Landscape : XLPageOrientation.Portrait;
        }

        public XlPaperSize PaperSize
        {
            get => (XlPaperSize)(int)X.PaperSize;
            set => X.PaperSize = (XLPaperSize)(int)value;
        }

        public double TopMargin
        {
            get => X.Margins.Top * 72;
            set => X.Margins.Top = value / 72;
        }

        public double BottomMargin
        {
            get => X.Margins.Bottom * 72;
            set => X.Margins.Bottom = value / 72;
        }

        /// <summary>A percentage, or false while the FitToPages settings scale the sheet.</summary>
        public dynamic Zoom
        {
            get => X.PagesWide > 0 || X.PagesTall > 0 ? (object)false : X.Scale;
            set
            {
                if (!(value is bool)) X.Scale = Convert.ToInt32(value);
            }
        }

        /// <summary>Pages across, or false for as many as needed.</summary>
        public dynamic FitToPagesWide
        {
            get => X.PagesWide > 0 ? (object)X.PagesWide : false;
            set => X.FitToPages(value is bool ? 0 : Convert.ToInt32(value), Math.Max(X.PagesTall, 0));
        }

        /// <summary>Pages down, or false for as many as needed.</summary>
        public dynamic FitToPagesTall
        {
            get => X.PagesTall > 0 ? (object)X.PagesTall : false;
            set => X.FitToPages(Math.Max(X.PagesWide, 0), value is bool ? 0 : Convert.ToInt32(value));
        }
    }
}
