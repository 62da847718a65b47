/*
 * Extends QuyenInGPLX with three column name constants: UserName, MaDonViGTVT and HangGPLX.
 */
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class QuyenInGPLXEntity : QuyenInGPLX
    {
        public const string fnUserName = "UserName";
        public const string fnMaDonViGTVT = "MaDonViGTVT";
        public const string fnHangGPLX = "HangGPLX";
    }
}
