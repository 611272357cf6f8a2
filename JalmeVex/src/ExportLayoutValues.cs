/*
 * Bundles export layout settings (line spacing, page margin and a font level), fixed at
 * construction because only the constructor uses the private setters.
 */
namespace JalmeVex
{
    /// <summary>
    /// 导出排版参数
    /// </summary>
    public sealed class ExportLayoutValues
    {
        /// <summary>
        /// 构造导出排版参数
        /// </summary>
        public ExportLayoutValues(decimal leading, decimal margin, int fontLevel)
        {
            // Values are stored unchanged; zero or negative amounts are not rejected.
            this.Leading = leading;
            this.Margin = margin;
            this.FontLevel = fontLevel;
        }

        /// <summary>
        /// 行距
        /// </summary>
        public decimal Leading { get; private set; }

        /// <summary>
        /// 页边距
        /// </summary>
        public decimal Margin { get; private set; }

        /// <summary>
        /// 字体级别
        /// </summary>
        public int FontLevel { get; private set; }
    }
}
