using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Common
{
    //DataGridView 公共样式和排序
    public static class DataGridViewStyle
    {
        /// <summary>
        /// 在行标题中绘制行号
        /// </summary>
        public static void DgvRowPostPaint(DataGridView dgv, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rect = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgv.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgv.RowHeadersDefaultCellStyle.Font, rect,
                dgv.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// 按点击的列排序绑定的 BindingList，再次点击反向排序（元素类型从数据源取得）
        /// </summary>
        public static void SortDataView(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            Type listType = dgv.DataSource == null ? null : dgv.DataSource.GetType();
            if (listType != null && listType.IsGenericType)
            {
                Sort(dgv, e.ColumnIndex, listType.GetGenericArguments()[0]);
            }
        }

        /// <summary>
        /// 按点击的列排序绑定的 BindingList&lt;T&gt;，再次点击反向排序
        /// </summary>
        public static void SortDataView<T>(object sender, DataGridViewCellMouseEventArgs e)
        {
            Sort((DataGridView)sender, e.ColumnIndex, typeof(T));
        }

        private static void Sort(DataGridView dgv, int columnIndex, Type itemType)
        {
            IList source = dgv.DataSource as IList;
            PropertyInfo prop = columnIndex < 0 ? null : itemType.GetProperty(dgv.Columns[columnIndex].DataPropertyName);
            if (source == null || prop == null)
            {
                return;
            }
            List<object> items = source.Cast<object>().ToList();
            Func<object, object> key = prop.GetValue;
            //已经升序时改为降序，否则升序
            bool ascending = items.Zip(items.Skip(1), (a, b) => Comparer.Default.Compare(key(a), key(b)) <= 0).Any(ok => !ok)
                || items.Select(key).Distinct().Count() < 2;
            items = ascending ? items.OrderBy(key, Comparer<object>.Default).ToList() : items.OrderByDescending(key, Comparer<object>.Default).ToList();
            IList sorted = (IList)Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(itemType));
            foreach (object item in items)
            {
                sorted.Add(item);
            }
            dgv.DataSource = sorted;
        }
    }
}
