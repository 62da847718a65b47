using System.Text;

namespace NORLELIO.GPLX.COMMON
{
    /// <summary>
    /// Conversions for the legacy exports; UnicodeToTCVN3 gives text in the TCVN3 (ABC) 8-bit
    /// code for the FoxPro .dbf files.
    /// </summary>
    public class ConvertIlistToDataTable
    {
        // Vietnamese letters in Unicode and their TCVN3 codes, position by position.
        private const string UNICODE = "àảãáạăằẳẵắặâầẩẫấậđèẻẽéẹêềểễếệìỉĩíịòỏõóọôồổỗốộơờởỡớợùủũúụưừửữứựỳỷỹýỵ";
        private const string TCVN3 = "\u00B5\u00B6\u00B7\u00B8\u00B9\u00A8\u00BB\u00BC\u00BD\u00BE\u00C6\u00A9\u00C7\u00C8\u00C9\u00CA\u00CB\u00AE\u00CC\u00CE\u00CF\u00D0\u00D1\u00AA\u00D2\u00D3\u00D4\u00D5\u00D6\u00D7\u00D8\u00DC\u00DD\u00DE\u00DF\u00E1\u00E2\u00E3\u00E4\u00AB\u00E5\u00E6\u00E7\u00E8\u00E9\u00AC\u00EA\u00EB\u00EC\u00ED\u00EE\u00EF\u00F1\u00F2\u00F3\u00F4\u00AD\u00F5\u00F6\u00F7\u00F8\u00F9\u00FA\u00FB\u00FC\u00FD\u00FE";
        // TCVN3 has its own codes only for these capitals; the other capitals with a tone mark
        // take the code of the small letter (the capital font draws it).
        private const string UNICODE_HOA = "ĂÂÊÔƠƯĐ";
        private const string TCVN3_HOA = "\u00A1\u00A2\u00A3\u00A4\u00A5\u00A6\u00A7";

        public static string UnicodeToTCVN3(string chuoi)
        {
            if (string.IsNullOrEmpty(chuoi))
                return chuoi;
            string s = chuoi.Normalize(NormalizationForm.FormC);
            StringBuilder kq = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                int i = UNICODE_HOA.IndexOf(c);
                if (i >= 0)
                {
                    kq.Append(TCVN3_HOA[i]);
                    continue;
                }
                i = UNICODE.IndexOf(char.ToLowerInvariant(c));
                kq.Append(i >= 0 ? TCVN3[i] : c);
            }
            return kq.ToString();
        }
    }
}
