/*
 * Formats with string.Format, then hands the text to UnityEngine.Debug as an error, a warning or a
 * plain log. A brace in a format given without args must still be doubled.
 */
namespace Assets.Plugins.Common
{
    /// <summary>
    /// 日志，格式化后交给 UnityEngine.Debug 输出
    /// </summary>
    public static class Log
    {
        public static void LogE(string format, params object[] args)
        {
            UnityEngine.Debug.LogError(string.Format(format, args));
        }

        public static void LogW(string format, params object[] args)
        {
            UnityEngine.Debug.LogWarning(string.Format(format, args));
        }

        public static void LogD(string format, params object[] args)
        {
            UnityEngine.Debug.Log(string.Format(format, args));
        }
    }
}
