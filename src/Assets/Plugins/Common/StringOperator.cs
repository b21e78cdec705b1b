/*
 * Decodes a whole byte array as UTF-8, with invalid bytes turned into U+FFFD.
 */
using System.Text;

namespace Assets.Plugins.Common
{
    public static class StringOperator
    {
        public static string ToUtf8String(byte[] bytes)
        {
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
