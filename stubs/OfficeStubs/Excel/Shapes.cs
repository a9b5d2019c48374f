// Stand-in for Excel's Shapes over ClosedXML's pictures; positions and sizes are in points as in
// Excel. Only the members that src/ calls.
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class Shapes
    {
        private readonly Worksheet sheet;
        internal Shapes(Worksheet sheet) { this.sheet = sheet; }

        /// <summary>Puts the picture file on the sheet at Left, Top with that Width and Height.</summary>
        public object AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            return sheet.X.AddPicture(Filename)
                .MoveTo(Pixels(Left), Pixels(Top))
                .WithSize(Pixels(Width), Pixels(Height));
        }

        private static int Pixels(float points) => (int)System.Math.Round(points * 96 / 72);
    }
}

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0 }
}
