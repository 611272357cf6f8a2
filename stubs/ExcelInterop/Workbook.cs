// Stands in for Excel's interop assembly (Microsoft.Office.Interop.Excel): only the members FrmExcelImport calls,
// reading the workbook file with NPOI instead of driving Excel through COM.
using System.Collections.Generic;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>One open workbook.</summary>
    public class Workbook
    {
        private readonly IWorkbook book;
        private readonly List<Workbook> openList;

        internal Workbook(IWorkbook book, List<Workbook> openList)
        {
            this.book = book;
            this.openList = openList;
            Sheets = new Sheets(book);
        }

        public Sheets Sheets { get; }

        /// <summary>Closes the workbook without saving it.</summary>
        public void Close()
        {
            book.Close();
            openList.Remove(this);
        }
    }
}
