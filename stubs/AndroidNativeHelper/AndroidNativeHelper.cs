// Stand-in for the Android device's native language lookup, built with the client.
// It gives this machine's locale in the device's form language_COUNTRY, taken from LANG.
using System;

namespace Assets.Plugins.Common
{
    public static class AndroidNativeHelper
    {
        // "th_TH.UTF-8" gives "th_TH"; an unset LANG gives "".
        public static string GetSystemLanguageStr()
        {
            string lang = Environment.GetEnvironmentVariable("LANG") ?? string.Empty;
            int end = lang.IndexOfAny(new char[] { '.', '@' });
            return end < 0 ? lang : lang.Substring(0, end);
        }
    }
}
