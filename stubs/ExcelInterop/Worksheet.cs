// Stands in for Excel's interop assembly (Microsoft.Office.Interop.Excel): only the members FrmExcelImport calls,
// reading the workbook file with NPOI instead of driving Excel through COM.
using System;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>One worksheet; rows and columns are numbered from 1.</summary>
    public class Worksheet
    {
        private readonly ISheet sheet;

        internal Worksheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>Every cell of the sheet, from A1.</summary>
        public Range Cells
        {
            get { return new Range(sheet, 1, 1, sheet.Workbook.SpreadsheetVersion.MaxRows, sheet.Workbook.SpreadsheetVersion.MaxColumns); }
        }

        /// <summary>From A1 to the last row and the last column that hold a cell; A1 alone on an empty sheet.</summary>
        public Range UsedRange
        {
            get
            {
                int columns = 1;
                foreach (IRow row in sheet)
                {
                    columns = Math.Max(columns, (int)row.LastCellNum);
                }
                return new Range(sheet, 1, 1, sheet.LastRowNum + 1, columns);
            }
        }
    }
}
