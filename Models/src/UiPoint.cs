using System;

namespace Models
{
    /// <summary>
    /// 点P
    /// </summary>
    [Serializable]
    public class UiPoint
    {
        /// <summary>
        /// label上边
        /// </summary>
        public int Top { get; set; }

        /// <summary>
        /// label左边
        /// </summary>
        public int Left { get; set; }
        /// <summary>
        /// label高
        /// </summary>
        public int Hgight { get; set; }

        /// <summary>
        /// label宽
        /// </summary>
        public int Width { get; set; }
    }
}
