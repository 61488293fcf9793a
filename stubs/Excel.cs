// Stand-in for the Microsoft.Office.Interop.Excel members Gas Monitor calls. Excel is a host
// program reached through COM, which does not exist here; these classes open, edit and save the
// .xlsx file with ClosedXML instead.
using System;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlLookAt { xlWhole = 1, xlPart = 2 }

    public enum XlSearchOrder { xlByRows = 1, xlByColumns = 2 }

    public class Application
    {
        public bool ScreenUpdating { get; set; }

        public bool DisplayAlerts { get; set; }

        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit() { }
    }

    public class Workbooks
    {
        // Only the file name is used; the other arguments of Excel's Open are passed as missing.
        public Workbook Open(string Filename, params object[] options)
        {
            return new Workbook(new XLWorkbook(Filename.Replace('\\', System.IO.Path.DirectorySeparatorChar)));
        }
    }

    public class Workbook
    {
        private readonly XLWorkbook book;

        internal Workbook(XLWorkbook book)
        {
            this.book = book;
            Sheets = new Sheets(book);
        }

        public Sheets Sheets { get; private set; }

        public void Save() { book.Save(); }

        public void Close() { book.Dispose(); }
    }

    public class Sheets
    {
        private readonly XLWorkbook book;

        internal Sheets(XLWorkbook book) { this.book = book; }

        public object this[string name]
        {
            get { return new Worksheet(book.Worksheet(name)); }
        }
    }

    public class Worksheet
    {
        private readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet) { this.sheet = sheet; }

        public void Activate() { sheet.SetTabActive(); }

        public Range UsedRange { get { return new Range(sheet); } }
    }

    public class Range
    {
        private readonly IXLWorksheet sheet;

        internal Range(IXLWorksheet sheet) { this.sheet = sheet; }

        // Replaces every used cell whose whole text is What (the program asks for xlWhole only).
        // As when typed into Excel, a leading apostrophe keeps the rest as plain text and is not
        // shown.
        public bool Replace(object What, object Replacement, object LookAt, object SearchOrder, object MatchCase, object MatchByte)
        {
            string replacement = Replacement.ToString();
            StringComparison comparison = MatchCase is bool && (bool)MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            foreach (IXLCell cell in sheet.CellsUsed())
            {
                if (!string.Equals(cell.GetString(), What.ToString(), comparison))
                    continue;
                cell.SetValue(replacement.StartsWith("'") ? replacement.Substring(1) : replacement);
                cell.DataType = XLDataType.Text;
            }
            return true;
        }
    }
}
