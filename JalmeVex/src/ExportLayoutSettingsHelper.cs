/*
 * Moves saved export layout choices into two NumericUpDown controls and one ComboBox, reads them
 * back, and turns the font-size choice into PDF title, footer and body sizes. ApplyLayoutValues
 * and ReadLayoutValues pass each value through the helper methods. Those helpers clamp or replace
 * out-of-range input, so a control setter never receives an invalid value. Both GetPdfFontScheme
 * overloads resolve the index through the same switch, so the same index always yields the same
 * sizes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace JalmeVex
{
    /// <summary>
    /// 匯出頁面 Leading / Margin / 字級 控制項「套用已儲存值、讀回目前值」的共用 helper。
    ///
    /// 把這三個控制項的「套用」與「讀回」邏輯集中在這個 helper，
    /// 後續若需要調整預設值、邊界或字級選項，只需要改這一個檔案。
    /// </summary>
    public static class ExportLayoutSettingsHelper
    {
        /// <summary>
        /// 把已儲存的設定值套用到三種排版控制項。
        /// 若已儲存值超出控制項目前的 Minimum / Maximum 範圍，會被自動夾到合法範圍內，
        /// 不會丟出 ArgumentOutOfRangeException。
        /// </summary>
        /// <param name="leadingControl">Leading 行距控制項（可為 null）</param>
        /// <param name="marginControl">Margin 邊界距離控制項（可為 null）</param>
        /// <param name="fontLevelControl">字型層級下拉選單（可為 null）</param>
        /// <param name="values">已儲存的排版設定來源</param>
        public static void ApplyLayoutValues(NumericUpDown leadingControl, NumericUpDown marginControl, ComboBox fontLevelControl, ExportLayoutValues values)
        {
            // A null source leaves all three controls at their current values instead of resetting
            // them.
            if (values == null)
            {
                return;
            }

            ApplySavedNumericValue(leadingControl, values.Leading);
            ApplySavedNumericValue(marginControl, values.Margin);
            ApplySavedComboBoxIndex(fontLevelControl, values.FontLevel);
        }

        /// <summary>
        /// 從目前三種排版控制項讀回使用者的選擇，並以 <see cref="ExportLayoutValues"/> 物件回傳。
        /// 若字級控制項無項目 / 未挑選，會回傳 0 作為預設。
        /// </summary>
        public static ExportLayoutValues ReadLayoutValues(NumericUpDown leadingControl, NumericUpDown marginControl, ComboBox fontLevelControl)
        {
            // A missing control reads as zero. A present value is taken as is, because
            // NumericUpDown already keeps Value within its Minimum and Maximum.
            decimal leading = leadingControl == null ? 0m : leadingControl.Value;
            decimal margin = marginControl == null ? 0m : marginControl.Value;
            int fontLevel = GetSelectedIndexOrDefault(fontLevelControl, 0);

            return new ExportLayoutValues(leading, margin, fontLevel);
        }

        /// <summary>
        /// 把字級下拉選單的選項轉成 <see cref="PdfFontScheme"/>。
        /// 集中在這邊避免各個 PDF 匯出類別各自複寫一份 0/1/2/預設 對應表。
        /// </summary>
        public static PdfFontScheme GetPdfFontScheme(ComboBox control)
        {
            int selectedIndex = GetSelectedIndexOrDefault(control, 0);
            return GetPdfFontScheme(selectedIndex);
        }

        /// <summary>
        /// 直接以索引計算 PDF 字級，不需要 ComboBox 物件。
        /// </summary>
        public static PdfFontScheme GetPdfFontScheme(int selectedIndex)
        {
            // Any index that matches neither Medium nor Small falls to the default branch and gets
            // the largest set: 20, 14 and 12.
            switch ((PdfFontLevel)selectedIndex)
            {
                case PdfFontLevel.Medium:
                    return new PdfFontScheme(18f, 13f, 11f);
                case PdfFontLevel.Small:
                    return new PdfFontScheme(16f, 12f, 10f);
                default:
                    return new PdfFontScheme(20f, 14f, 12f);
            }
        }

        #region Helper Methods

        /// <summary>
        /// 把目標值安全地寫入 NumericUpDown；
        /// 若目標值超出控制項目前的 Minimum / Maximum 範圍，會先被夾回合法範圍。
        /// </summary>
        public static void ApplySavedNumericValue(NumericUpDown control, decimal savedValue)
        {
            if (control == null)
            {
                return;
            }

            decimal value = savedValue;
            // Clamping comes first because assigning Value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException. For example, with Minimum 0 and Maximum 10, a saved 15
            // becomes 10 and a saved -3 becomes 0.
            if (value < control.Minimum)
            {
                value = control.Minimum;
            }
            else if (value > control.Maximum)
            {
                value = control.Maximum;
            }

            control.Value = value;
        }

        /// <summary>
        /// 把目標索引安全地寫入 ComboBox；
        /// 若索引超出範圍或 ComboBox 為空，會改成選第一項或不變更。
        /// </summary>
        public static void ApplySavedComboBoxIndex(ComboBox control, int savedIndex)
        {
            // An empty ComboBox is left untouched, since no index, not even 0, is valid for it.
            if (control == null || control.Items.Count == 0)
            {
                return;
            }

            int value = savedIndex;
            // An out-of-range index falls back to the first item rather than keeping the old
            // selection. With three items, a saved 5 or -1 selects index 0.
            if (value < 0 || value >= control.Items.Count)
            {
                value = 0;
            }

            control.SelectedIndex = value;
        }

        /// <summary>
        /// 取得 ComboBox 目前選擇的索引；若 ComboBox 為空或無選項，回傳 defaultIndex。
        /// </summary>
        public static int GetSelectedIndexOrDefault(ComboBox control, int defaultIndex = 0)
        {
            if (control == null || control.Items.Count == 0)
            {
                return defaultIndex;
            }

            int selectedIndex = control.SelectedIndex;
            // SelectedIndex is -1 when nothing is chosen, and this check maps that case to
            // defaultIndex.
            if (selectedIndex < 0 || selectedIndex >= control.Items.Count)
            {
                return defaultIndex;
            }

            return selectedIndex;
        }

        #endregion
    }
}
