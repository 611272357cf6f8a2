// Stands in for Excel's interop assembly (Microsoft.Office.Interop.Excel): only the members FrmExcelImport calls,
// reading the workbook file with NPOI instead of driving Excel through COM.
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The application's open workbooks.</summary>
    public class Workbooks
    {
        private readonly List<Workbook> open = new List<Workbook>();

        /// <summary>Opens an .xls or .xlsx file; the file is read into memory and not kept locked.</summary>
        public Workbook Open(string Filename)
        {
            using (FileStream stream = File.OpenRead(Filename))
            {
                Workbook workbook = new Workbook(WorkbookFactory.Create(stream), open);
                open.Add(workbook);
                return workbook;
            }
        }

        internal void CloseAll()
        {
            foreach (Workbook workbook in open.ToArray())
            {
                workbook.Close();
            }
        }
    }
}
