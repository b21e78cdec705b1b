/*
 * Stores ints as four bytes in machine byte order, and strings as a length int followed by UTF-8
 * bytes, in a caller's array. Each call moves pos past the bytes it used, so "ab" takes six bytes.
 */
using System;
using System.Text;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// 在字节数组上读写数据，每次读写后 pos 向后移动
    /// </summary>
    public static class CMemoryManager
    {
        public static void WriteInt(int value, byte[] data, ref int pos)
        {
            // The Span constructor throws when fewer than four bytes follow pos, so a short array
            // fails here instead of being left unwritten.
            BitConverter.TryWriteBytes(new Span<byte>(data, pos, 4), value);
            pos += 4;
        }

        public static int ReadInt(byte[] data, ref int pos)
        {
            int value = BitConverter.ToInt32(data, pos);
            pos += 4;
            return value;
        }

        // 先写长度，再写UTF-8字节；null 按空串写
        public static void WriteString(string value, byte[] data, ref int pos)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
            WriteInt(bytes.Length, data, ref pos);
            Array.Copy(bytes, 0, data, pos, bytes.Length);
            pos += bytes.Length;
        }

        public static string ReadString(byte[] data, ref int pos)
        {
            int length = ReadInt(data, ref pos);
            string value = Encoding.UTF8.GetString(data, pos, length);
            pos += length;
            return value;
        }
    }
}
