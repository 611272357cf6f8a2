/*
 * Regex checks for numeric text entered in forms; every pattern is anchored at both ends so the
 * whole string must match, and a null argument makes Regex.IsMatch throw.
 */
using System.Text.RegularExpressions;

namespace Common
{
    //数据验证类
    public static class DataValidate
    {
        /// <summary>
        /// 正整数
        /// </summary>
        public static bool IsInteger(string text)
        {
            // Rejects "0" and leading zeros such as "05".
            return Regex.IsMatch(text, @"^[1-9][0-9]*$");
        }

        /// <summary>
        /// 大于等于0的整数
        /// </summary>
        public static bool IsInteger2(string text)
        {
            // Leading zeros pass, e.g. "007".
            return Regex.IsMatch(text, @"^[0-9]+$");
        }

        /// <summary>
        /// 整数（可以为负数）
        /// </summary>
        public static bool IsInteger3(string text)
        {
            return Regex.IsMatch(text, @"^-?[0-9]+$");
        }

        /// <summary>
        /// 数字（可以为负数和小数）
        /// </summary>
        public static bool isNumber(string text)
        {
            // Digits are required on both sides of a dot, so "1." and ".5" fail.
            return Regex.IsMatch(text, @"^-?[0-9]+(\.[0-9]+)?$");
        }

        /// <summary>
        /// 最多一位小数的正实数，如：3.5
        /// </summary>
        public static bool isRealnumber(string text)
        {
            // "3.5" and "0.5" pass; "0", "0.0" and "3.50" fail.
            return Regex.IsMatch(text, @"^([1-9][0-9]*(\.[0-9])?|0\.[1-9])$");
        }

        /// <summary>
        /// 费用：大于等于0的整数
        /// </summary>
        public static bool isRealnumber2(string text)
        {
            return IsInteger2(text);
        }
    }
}
