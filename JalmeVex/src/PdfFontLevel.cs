/*
 * The font-size choice of the export pages, in the order of the 大/中/小 combo items, so that the
 * combo index casts straight to it.
 */
namespace JalmeVex
{
    /// <summary>
    /// PDF 字级
    /// </summary>
    public enum PdfFontLevel
    {
        /// <summary>
        /// 大
        /// </summary>
        Large = 0,
        /// <summary>
        /// 中
        /// </summary>
        Medium = 1,
        /// <summary>
        /// 小
        /// </summary>
        Small = 2
    }
}
