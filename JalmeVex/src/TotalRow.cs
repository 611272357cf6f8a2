/*
 * A name and its total, one row of the totals grid; the property names are the grid columns'
 * DataPropertyName.
 */
namespace JalmeVex
{
    /// <summary>
    /// 汇总行
    /// </summary>
    public class TotalRow<TKey, TValue>
    {
        public TotalRow(TKey totalName, TValue totalNum)
        {
            this.TotalName = totalName;
            this.TotalNum = totalNum;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public TKey TotalName { get; private set; }

        /// <summary>
        /// 合计
        /// </summary>
        public TValue TotalNum { get; private set; }
    }
}
