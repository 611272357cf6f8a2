// Stands in for Excel's interop assembly (Microsoft.Office.Interop.Excel): only the members FrmExcelImport calls,
// reading the workbook file with NPOI instead of driving Excel through COM.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The Excel application; there is no process behind it.</summary>
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>Quitting closes every workbook that is still open.</summary>
        public void Quit()
        {
            Workbooks.CloseAll();
        }
    }
}
