// Stand-ins for the Excel enumerations that src/ uses, with Excel's own values.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlLineStyle { xlContinuous = 1, xlLineStyleNone = -4142 }
    public enum XlHAlign { xlHAlignGeneral = 1, xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlVAlign { xlVAlignCenter = -4108, xlVAlignTop = -4160, xlVAlignBottom = -4107 }
    public enum XlDirection { xlUp = -4162, xlDown = -4121, xlToLeft = -4159, xlToRight = -4161 }
    public enum XlDeleteShiftDirection { xlShiftUp = -4162, xlShiftToLeft = -4159 }
    public enum XlInsertShiftDirection { xlShiftDown = -4121, xlShiftToRight = -4161 }
    public enum XlInsertFormatOrigin { xlFormatFromLeftOrAbove = 0, xlFormatFromRightOrBelow = 1 }
    public enum XlPasteType { xlPasteAll = -4104, xlPasteFormats = -4122, xlPasteValues = -4163, xlPasteColumnWidths = 8 }
    public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }
    public enum XlPaperSize { xlPaperLetter = 1, xlPaperA3 = 8, xlPaperA4 = 9, xlPaperA5 = 11, xlPaperB5 = 13 }
}
