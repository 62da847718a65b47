using System.Collections.Generic;
using System.Text;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.CDDL
{
    /// <summary>
    /// Chuyển văn bản tiếng Việt từ các bảng mã cũ sang Unicode dựng sẵn. Văn bản nguồn đến qua OleDb
    /// mỗi byte một ký tự (Latin-1 / Windows-1252), nên khóa của các bảng dưới đây là các ký tự đó.
    /// </summary>
    public static class Converter
    {
        // Dấu thanh theo thứ tự sắc, huyền, hỏi, ngã, nặng (dấu kết hợp Unicode).
        private const string DAU = "\u0301\u0300\u0309\u0303\u0323";

        #region Bảng mã
        private static readonly Dictionary<string, string> bangTCVN3 = TaoTCVN3();
        private static readonly Dictionary<string, string> bangTCDB = TaoTCDB();
        private static readonly Dictionary<string, string> bangVNI = TaoVNI();
        private static readonly Dictionary<string, string> bangVWare = TaoVWareX();
        private static readonly Dictionary<string, string> bangVIQR = TaoVIQR();

        /// <summary>
        /// TCVN3 (ABC, TCVN 5712:1993 VN3): nghịch đảo bảng Unicode -> TCVN3 của COMMON
        /// (ConvertIlistToDataTable.UnicodeToTCVN3). Chữ hoa có dấu dùng mã của chữ thường.
        /// </summary>
        private static Dictionary<string, string> TaoTCVN3()
        {
            var m = new Dictionary<string, string>();
            for (int c = 0x00C0; c <= 0x1EF9; c++)
            {
                if (c == 0x01B1) c = 0x1EA0;
                string u = ((char)c).ToString();
                string t = ConvertIlistToDataTable.UnicodeToTCVN3(u);
                // Chữ hoa chỉ lấy khi có mã riêng (Ă Â Ê Ô Ơ Ư Đ), khác mã của chữ thường.
                if (t != u && (char.IsLower((char)c) || ConvertIlistToDataTable.UnicodeToTCVN3(u.ToLowerInvariant()) != t)) m[t] = u;
            }
            return m;
        }

        /// <summary>
        /// TCDB: dữ liệu của chương trình Cục Đường bộ, bảng mã TCVN 5712:1993 đầy đủ (VN1) = TCVN3 thêm
        /// mã riêng cho chữ hoa có dấu (0x01-0x17, 0x80-0x9F và các ô TCVN3 bỏ trống) và 5 dấu kết hợp.
        /// </summary>
        private static Dictionary<string, string> TaoTCDB()
        {
            var m = new Dictionary<string, string>(TaoTCVN3());
            Them1(m, "\u0001\u0002\u0004\u0005\u0006\u0011\u0012\u0013\u0014\u0015\u0016\u0017", "ÚỤỪỬỮỨỰỲỶỸÝỴ");
            Them1(m, "\u00AF\u00B0\u00B1\u00B2\u00B3\u00B4\u00BA\u00BF\u00C0\u00C1\u00C2\u00C3\u00C4\u00C5\u00CD\u00D9\u00DA\u00DB\u00E0\u00F0\u00FF",
                "Ằ\u0300\u0309\u0303\u0301\u0323ẲẴẮẦẨẪẤỀỂỄẾỒỔỖỐ");
            const string hoa80 = "ÀẢÃÁẠẶẬÈẺẼÉẸỆÌỈĨÍỊÒỎÕÓỌỘỜỞỠỚỢÙỦŨ";
            Encoding cp1252 = Encoding.GetEncoding(1252);
            for (int b = 0x80; b <= 0x9F; b++)
            {
                string u = hoa80[b - 0x80].ToString();
                m[((char)b).ToString()] = u;
                m[cp1252.GetString(new[] { (byte)b })] = u;
            }
            return m;
        }

        /// <summary>VNI Windows: chữ cái gốc + một byte dấu (chữ hoa: byte dấu trừ 0x20).</summary>
        private static Dictionary<string, string> TaoVNI()
        {
            var m = new Dictionary<string, string>();
            foreach (char g in "aeouy") Nhom(m, g.ToString(), null, g.ToString(), "ùøûõï");
            Nhom(m, "ô", "ô", "ơ", "ùøûõï");
            Nhom(m, "ö", "ö", "ư", "ùøûõï");
            foreach (char g in "aeo") Nhom(m, g.ToString(), g + "â", Unicode(g + "\u0302"), "áàåãä");
            Nhom(m, "a", "aê", "ă", "éèúüë");
            Nhom(m, "", null, "i", "íìæóò");
            m["ñ"] = "đ";
            m["î"] = "ỵ";
            return ThemHoa(m);
        }

        /// <summary>Vietware X: chữ cái gốc (â ê ô ă ơ ư đ có mã riêng) + một byte dấu.</summary>
        private static Dictionary<string, string> TaoVWareX()
        {
            var m = new Dictionary<string, string>();
            foreach (char g in "aeu") Nhom(m, g.ToString(), null, g.ToString(), "ïìíîû");
            Nhom(m, "o", null, "o", "ïìíîü");
            Nhom(m, "y", null, "y", "ïìíîñ");
            Nhom(m, "á", "á", "â", "úöøùû");
            Nhom(m, "ã", "ã", "ê", "úöøùû");
            Nhom(m, "ä", "ä", "ô", "úöøùü");
            Nhom(m, "à", "à", "ă", "õòóôû");
            Nhom(m, "å", "å", "ơ", "ïìíîü");
            Nhom(m, "æ", "æ", "ư", "ïìíîû");
            Nhom(m, "", null, "i", "êçèéë");
            m["â"] = "đ";
            return ThemHoa(m);
        }

        /// <summary>VIQR (RFC 1456, tiếng Việt bằng ký tự ASCII): chữ cái + ^ ( + rồi ' ` ? ~ .; dd là đ.</summary>
        private static Dictionary<string, string> TaoVIQR()
        {
            var m = new Dictionary<string, string>();
            foreach (char g in "aeiouy") Nhom(m, g.ToString(), null, g.ToString(), "'`?~.");
            foreach (char g in "aeo") Nhom(m, g + "^", g + "^", Unicode(g + "\u0302"), "'`?~.");
            Nhom(m, "a(", "a(", "ă", "'`?~.");
            Nhom(m, "o+", "o+", "ơ", "'`?~.");
            Nhom(m, "u+", "u+", "ư", "'`?~.");
            m["dd"] = "đ";
            m["Dd"] = "Đ";
            var kq = new Dictionary<string, string>(m);
            foreach (var kv in m) kq[kv.Key.ToUpperInvariant()] = kv.Value.ToUpperInvariant();
            return kq;
        }

        /// <summary>
        /// Thêm chữ chu (khóa khoaGoc, nếu có) và chu với từng dấu thanh: khóa tiento + dau[k].
        /// </summary>
        private static void Nhom(Dictionary<string, string> m, string tiento, string khoaGoc, string chu, string dau)
        {
            if (khoaGoc != null) m[khoaGoc] = chu;
            for (int k = 0; k < dau.Length; k++) m[tiento + dau[k]] = Unicode(chu + DAU[k]);
        }

        private static void Them1(Dictionary<string, string> m, string khoa, string chu)
        {
            for (int i = 0; i < khoa.Length; i++) m[khoa[i].ToString()] = chu[i].ToString();
        }

        /// <summary>Chữ hoa của VNI và Vietware X: chữ gốc viết hoa, byte dấu (0xE0-0xFF) trừ 0x20.</summary>
        private static Dictionary<string, string> ThemHoa(Dictionary<string, string> m)
        {
            var kq = new Dictionary<string, string>(m);
            foreach (var kv in m)
            {
                char[] k = kv.Key.ToCharArray();
                for (int i = 0; i < k.Length; i++) k[i] = k[i] >= 0xE0 ? (char)(k[i] - 0x20) : char.ToUpperInvariant(k[i]);
                kq[new string(k)] = kv.Value.ToUpperInvariant();
            }
            return kq;
        }

        private static string Unicode(string s)
        {
            return s.Normalize(NormalizationForm.FormC);
        }

        /// <summary>Đổi từng đoạn dài nhất có trong bảng; ký tự không có trong bảng giữ nguyên.</summary>
        private static string Doi(string s, Dictionary<string, string> bang, int dai)
        {
            if (string.IsNullOrEmpty(s)) return s;
            StringBuilder kq = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                string u = null;
                int n = System.Math.Min(dai, s.Length - i);
                for (; n > 0; n--)
                    if (bang.TryGetValue(s.Substring(i, n), out u)) break;
                if (n == 0) kq.Append(s[i]);
                else { kq.Append(u); i += n - 1; }
            }
            return Unicode(kq.ToString());
        }
        #endregion

        public static string TCVN3ToUnicode(string s)
        {
            return Doi(s, bangTCVN3, 1);
        }

        public static string TCDB2Unicode(string s)
        {
            return Doi(s, bangTCDB, 1);
        }

        public static string VNIToUnicode(string s)
        {
            return Doi(s, bangVNI, 2);
        }

        public static string VWareIToUnicode(string s)
        {
            return Doi(s, bangVWare, 2);
        }

        public static string convertASCII2Uni(string s)
        {
            return Doi(s, bangVIQR, 3);
        }

        public static string ASCII2Uni(string s)
        {
            return convertASCII2Uni(s);
        }
    }
}
