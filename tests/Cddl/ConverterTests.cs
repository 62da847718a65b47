using NORLELIO.GPLX.CDDL;
using Xunit;

namespace GPLX.Tests.Cddl
{
    /// <summary>022's text converter: legacy Vietnamese encodings (as OleDb hands them over, one char per byte) to Unicode.</summary>
    public class ConverterTests
    {
        [Theory]
        // TCVN3 (ABC): one byte a letter, the inverse of COMMON's Unicode->TCVN3 table.
        [InlineData("TCVN3", "NguyÔn V¨n An, N¬i ®¨ng ký hé khÈu", "Nguyễn Văn An, Nơi đăng ký hộ khẩu")]
        // VNI Windows: letter + mark byte; capitals take the mark byte less 0x20.
        [InlineData("VNI", "Nguyeãn Vaên An, Ñöôøng", "Nguyễn Văn An, Đường")]
        [InlineData("VNI", "NGUYEÃN THÒ HÖÔNG", "NGUYỄN THỊ HƯƠNG")]
        // TCDB (TCVN 5712 VN1): TCVN3 plus codes of their own for the toned capitals (Ễ = 0xD9, Ố = 0xFF, Ề = 0xC5).
        [InlineData("TCDB", "NGUY\u00D9N V\u00A1N S\u00FFNG, L\u00C5", "NGUYỄN VĂN SỐNG, LỀ")]
        // Vietware X: â/ê/ô/ă/ơ/ư/đ have a code, tones follow the letter.
        [InlineData("VWare", "Nguy\u00E3\u00F9n V\u00E0n \u00C2\u00E6\u00E5\u00ECng", "Nguyễn Văn Đường")]
        // VIQR ("ASCII"): Nguye^~n Va(n DDu+o+`ng.
        [InlineData("ASCII", "Nguye^~n Va(n DDu+o+`ng", "Nguyễn Văn Đường")]
        public void LegacyText_ConvertsToUnicode(string bangMa, string nguon, string unicode)
        {
            string kq = bangMa == "TCVN3" ? Converter.TCVN3ToUnicode(nguon)
                : bangMa == "VNI" ? Converter.VNIToUnicode(nguon)
                : bangMa == "TCDB" ? Converter.TCDB2Unicode(nguon)
                : bangMa == "VWare" ? Converter.VWareIToUnicode(nguon)
                : Converter.ASCII2Uni(nguon);
            Assert.Equal(unicode, kq);
        }
    }
}
