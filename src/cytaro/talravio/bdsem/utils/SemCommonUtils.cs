/*
 * Static helpers for a day-shifted local date string and for int parsing with a fallback.
 */
namespace cytaro.talravio.bdsem.utils
{
    using System;

    internal class SemCommonUtils
    {
        /// <summary>
        /// 当前时间加上天数，按格式输出
        /// </summary>
        public static string getDate(string format, int days)
        {
            return DateTime.Now.AddDays(days).ToString(format);
        }

        /// <summary>
        /// 文本转数字，不是数字则返回默认值
        /// </summary>
        public static int strToInt(string text, int defaultValue)
        {
            int result;
            // TryParse fails on null, "", "四" or out-of-range text such as "3000000000", each
            // giving defaultValue.
            return int.TryParse(text, out result) ? result : defaultValue;
        }
    }
}
