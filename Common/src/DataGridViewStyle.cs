/*
 * Static helpers hooked onto WinForms DataGridView events: one paints 1-based row numbers in the
 * row headers, one makes checkbox columns with non-bool values paint, toggle and commit through
 * their TrueValue, and one sorts the bound list by the clicked column. The checkbox helper
 * attaches all its handlers in one call, and painting and editing share the CheckBoxCell filter
 * and the Checked test. Sorting replaces the grid's DataSource with a new BindingList. It works
 * only when the source is an IList and the column's DataPropertyName names a property of the item
 * type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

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
            // The text box spans the row header minus 4 pixels and is right-aligned, so the number
            // sits just inside the header edge; RowIndex is zero-based, hence the +1.
            Rectangle rect = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgv.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgv.RowHeadersDefaultCellStyle.Font, rect,
                dgv.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// 勾选列的值是 1/0、"1"/"0"、"是"/"否" 等 TrueValue/FalseValue 时，按 TrueValue 画出勾选状态，
        /// 点击或空格从该状态切换并提交回绑定的类型（Mono 的勾选单元格只认 bool 值：其它值画成未勾选，
        /// 切换总是变成勾选，提交 bool 到 int 属性出错后停在编辑状态，之后的点击落在原来的行上）
        /// </summary>
        public static void DgvCheckBoxColumns(DataGridView dgv)
        {
            dgv.CellPainting += (s, e) =>
            {
                DataGridViewCheckBoxCell cell = CheckBoxCell(dgv, e.ColumnIndex, e.RowIndex);
                if (cell == null)
                {
                    return;
                }
                // Paints background, borders and selection but leaves out the default content,
                // which would show a non-bool value as unchecked.
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
                // Top-left corner of a 13-pixel box centred in the cell.
                Point p = new Point(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2);
                CheckBoxRenderer.DrawCheckBox(e.Graphics, p, Checked(cell) ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
                e.Handled = true;
            };
            //与 Windows 一样，勾选单元格在有焦点的表格中成为当前单元格时就开始编辑，单击、空格从这时的状态切换
            EventHandler begin = (s, e) =>
            {
                // Editing starts only when the grid has focus and the current cell passes
                // CheckBoxCell, so bool-valued cells and other columns keep their normal
                // behaviour.
                if (dgv.Focused && dgv.CurrentCell != null && CheckBoxCell(dgv, dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex) != null)
                {
                    dgv.BeginEdit(false);
                }
            };
            dgv.CurrentCellChanged += begin;
            dgv.GotFocus += begin;
            //与 Windows 一样，单击单元格时表格获得焦点（Mono 在消息框关闭后不会这样做，勾选单元格就没有开始编辑）
            dgv.CellMouseDown += (s, e) => dgv.Focus();
            dgv.CellBeginEdit += (s, e) =>
            {
                DataGridViewCheckBoxCell cell = CheckBoxCell(dgv, e.ColumnIndex, e.RowIndex);
                if (cell != null && cell.Value != null)
                {
                    // Setting ValueType to the runtime type of the bound value, e.g. int, makes
                    // the commit convert back to that type instead of bool.
                    cell.ValueType = cell.Value.GetType();
                    // The edit starts from the state the painting shows, so a click toggles from
                    // that state.
                    cell.EditingCellFormattedValue = Checked(cell);
                    cell.EditingCellValueChanged = true;
                }
            };
        }

        private static DataGridViewCheckBoxCell CheckBoxCell(DataGridView dgv, int columnIndex, int rowIndex)
        {
            DataGridViewCheckBoxCell cell = columnIndex < 0 || rowIndex < 0 ? null : dgv.Rows[rowIndex].Cells[columnIndex] as DataGridViewCheckBoxCell;
            // Only checkbox cells with a TrueValue and a non-bool value are handled; a null Value
            // also passes here, but CellBeginEdit skips it.
            return cell != null && cell.TrueValue != null && !(cell.Value is bool) ? cell : null;
        }

        private static bool Checked(DataGridViewCheckBoxCell cell)
        {
            object value = cell.EditedFormattedValue;
            // Non-bool values are compared by string form, so Value 1 with TrueValue "1" is
            // checked and Value 0 is not.
            return value is bool ? (bool)value : Equals(Convert.ToString(value), Convert.ToString(cell.TrueValue));
        }

        /// <summary>
        /// 按点击的列排序绑定的 BindingList，再次点击反向排序（元素类型从数据源取得）
        /// </summary>
        public static void SortDataView(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Non-generic data sources such as a DataTable are left unsorted; for a generic list
            // the first type argument is taken as the item type.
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
            // Row-header clicks, which have index -1, and columns whose DataPropertyName is not a
            // property of the item type are ignored.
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
            // ascending is false only when the list is already in non-decreasing order with at
            // least two distinct keys. E.g. keys 3,1,2 sort to 1,2,3; a second click finds them
            // ordered and gives 3,2,1; a third click sorts ascending again.
            items = ascending ? items.OrderBy(key, Comparer<object>.Default).ToList() : items.OrderByDescending(key, Comparer<object>.Default).ToList();
            // The sorted items go into a new BindingList of the item type that becomes the
            // DataSource; the old list object keeps its old order.
            IList sorted = (IList)Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(itemType));
            foreach (object item in items)
            {
                sorted.Add(item);
            }
            dgv.DataSource = sorted;
        }
    }
}
