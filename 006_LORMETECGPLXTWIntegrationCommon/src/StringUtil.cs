/*
 * Format patterns for timestamps and dates, plus two byte conversions: one writes raw UTF-16 code
 * units, the other decodes UTF-8.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace LORMETEC.GPLXTW.Integration.Common
{
    public class StringUtil
    {
        public const string FORMAT_TIMESTAMP_STRING = "yyyyMMddHHmmssfff";
        public const string FORMAT_DATE_STRING = "yyyyMMdd";
        
        public static byte[] String2ByteArray(string str)
        {
            var chars = str.ToArray();
            // Each char takes two bytes in machine byte order, so on little-endian hosts "A"
            // becomes 0x41, 0x00.
            byte[] bytes = new byte[chars.Length * 2];
            for (int i = 0; i < chars.Length; i++)
            {
                Array.Copy(BitConverter.GetBytes(chars[i]), 0, bytes, i * 2, 2);
            }
            return bytes;
        }

        public static string ByteArray2String(byte[] source)
        {
            // Null input returns null instead of throwing.
            return source != null ? System.Text.Encoding.UTF8.GetString(source) : null;

        }

    }
}
