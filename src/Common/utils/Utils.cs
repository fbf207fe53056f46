/*
 * Helpers that set the current thread's UI culture and read a typed value from the current user's
 * registry hive.
 */
using Microsoft.Win32;
using System.Globalization;
using System.Threading;

namespace Common.utils
{
    public static class Utils
    {
        /// <summary>
        /// 表示言語の設定
        /// </summary>
        /// <param name="cultureName">カルチャ名 (例: "ja-JP")</param>
        public static void SetLanguage(string cultureName)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultureName);
        }
        /// <summary>
        /// HKEY_CURRENT_USER\path の値を読む。キーまたは値が無い時は defaultValue
        /// </summary>
        public static T ReadRegistry<T>(string path, string name, T defaultValue)
        {
            var value = Registry.GetValue(@"HKEY_CURRENT_USER\" + path, name, defaultValue);
            // Registry.GetValue returns null when the key is missing and defaultValue when only
            // the value is; a stored value of another type makes the cast throw.
            return value == null ? defaultValue : (T)value;
        }
    }
}
