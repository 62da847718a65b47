/*
 * Static string helpers: a null-or-empty test, a filter that keeps only ASCII digits, and a pair
 * of hex converters. convertToHex maps each char to its code as lowercase hex, and convertFromHex
 * reads two hex digits back into one char. The two converters undo each other only for chars below
 * 256. The methods share no state.
 */
using System;
using System.Linq;
using System.Text;

namespace com.pritavo.util.strings
{
    public class StringUtils
    {
        /**
         * A string is considered null or empty if it is a null object reference or if it is equal to the empty string
         * (@Value("")) 
         */
        public static bool isNullOrEmpty(String s)
        {
            // Null and "" both return true; whitespace such as " " returns false.
            if ((s != null) && (!string.Empty.Equals(s)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public static String stripNonNumbers(String s)
        {
            StringBuilder sb = new StringBuilder();

            // Keeps only the ASCII characters '0' to '9' and drops everything else, e.g. "+1 (555)
            // 0100" becomes "15550100"; a null s throws NullReferenceException.
            foreach (char c in s.ToCharArray())
            {
                switch (c)
                {
                    case '1':
                        {
                            sb.Append(c);
                            break;
                        }
                    case '2':
                        {
                            sb.Append(c);
                            break;
                        }
                    case '3':
                        {
                            sb.Append(c);
                            break;
                        }
                    case '4':
                        {
                            sb.Append(c);
                            break;
                        }
                    case '5':
                        {
                            sb.Append(c);
                            break;
                        }
                    case '6':
                        {
                            sb.Append(c);
                            break;
                        }
                    case '7':
                        {
                            sb.Append(c);
                            break;
                        }
                    case '8':
                        {
                            sb.Append(c);
                            break;
                        }
                    case '9':
                        {
                            sb.Append(c);
                            break;
                        }
                    case '0':
                        {
                            sb.Append(c);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }

            return sb.ToString();
        }

        public static String convertToHex(String asciiString)
        {
            StringBuilder builder = new StringBuilder(asciiString.Length);
            foreach (char c in asciiString)
            {
                // i is the UTF-16 code unit value of c.
                int i = c;

                // {0:x2} pads to at least two lowercase digits, so 'A' (65) gives "41" and '\n'
                // (10) gives "0a", while chars above 255 give three or four digits, e.g. 256 gives
                // "100".
                builder.Append(String.Format("{0:x2}", Convert.ToUInt32(i.ToString())));
            }

            return builder.ToString();
        }

        public static String convertFromHex(String hex)
        {
            // hex.Length/2 truncates, so an odd-length input drops its last character, e.g. "414"
            // yields the single pair "41".
            String[] splitHex = new String[hex.Length/2];

            for (int i = 0; i < splitHex.Length; i++)
            {
                splitHex[i] = hex.Substring(i*2, 2);
            }

            StringBuilder builder = new StringBuilder(hex.Length/2);

            foreach (String s in splitHex)
            {
                // Each pair is parsed as base 16 and cast to a char, so "41" becomes 'A'; a pair
                // with non-hex characters throws FormatException.
                builder.Append((char)Convert.ToInt32(s, 16));
            }

            return builder.ToString();
        }
    }
}
