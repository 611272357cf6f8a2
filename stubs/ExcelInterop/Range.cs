// Stands in for Excel's interop assembly (Microsoft.Office.Interop.Excel): only the members FrmExcelImport calls,
// reading the workbook file with NPOI instead of driving Excel through COM.
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>A block of cells from (row, column), 1-based; Rows and Columns count its rows and its columns.</summary>
    public class Range
    {
        private readonly ISheet sheet;
        private readonly int row, column, rows, columns, count;

        internal Range(ISheet sheet, int row, int column, int rows, int columns, int count = -1)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
            this.rows = rows;
            this.columns = columns;
            this.count = count;
        }

        public int Count
        {
            get { return count < 0 ? checked(rows * columns) : count; }
        }

        public Range Rows
        {
            get { return new Range(sheet, row, column, rows, columns, rows); }
        }

        public Range Columns
        {
            get { return new Range(sheet, row, column, rows, columns, columns); }
        }

        /// <summary>The cell at (RowIndex, ColumnIndex) counted from this range's first cell.</summary>
        public object this[int RowIndex, int ColumnIndex]
        {
            get { return new Range(sheet, row + RowIndex - 1, column + ColumnIndex - 1, 1, 1); }
        }

        /// <summary>The first cell's value as Excel gives it: text as string, numbers and dates as double, bool, an error as its
        /// CVErr code, null for an empty cell; a formula gives its last computed result.</summary>
        public object Value2
        {
            get
            {
                ICell cell = sheet.GetRow(row - 1)?.GetCell(column - 1);
                if (cell == null)
                {
                    return null;
                }
                switch (cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType)
                {
                    case CellType.String: return cell.StringCellValue;
                    case CellType.Numeric: return cell.NumericCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    case CellType.Error: return unchecked((int)0x800A0000) | (2000 + cell.ErrorCellValue);
                    default: return null;
                }
            }
        }
    }
}
