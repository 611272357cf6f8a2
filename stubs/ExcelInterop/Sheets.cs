// Stands in for Excel's interop assembly (Microsoft.Office.Interop.Excel): only the members FrmExcelImport calls,
// reading the workbook file with NPOI instead of driving Excel through COM.
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The sheets of a workbook, numbered from 1 in tab order.</summary>
    public class Sheets
    {
        private readonly IWorkbook book;

        internal Sheets(IWorkbook book)
        {
            this.book = book;
        }

        public Worksheet this[int Index]
        {
            get { return new Worksheet(book.GetSheetAt(Index - 1)); }
        }
    }
}
