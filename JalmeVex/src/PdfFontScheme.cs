/*
 * Holds three font sizes for PDF output: main title, section title and body. They are fixed at
 * construction, since the private setters are used only by the constructor.
 */
namespace JalmeVex
{
    /// <summary>
    /// PDF 字体方案
    /// </summary>
    public sealed class PdfFontScheme
    {
        /// <summary>
        /// 构造字体方案
        /// </summary>
        public PdfFontScheme(float titleFontSize, float sectionTitleFontSize, float bodyFontSize)
        {
            // Sizes are stored as given; no range or ordering between them is checked.
            this.TitleFontSize = titleFontSize;
            this.SectionTitleFontSize = sectionTitleFontSize;
            this.BodyFontSize = bodyFontSize;
        }

        /// <summary>
        /// 主标题字号
        /// </summary>
        public float TitleFontSize { get; private set; }

        /// <summary>
        /// 分组标题字号
        /// </summary>
        public float SectionTitleFontSize { get; private set; }

        /// <summary>
        /// 正文字号
        /// </summary>
        public float BodyFontSize { get; private set; }
    }
}
