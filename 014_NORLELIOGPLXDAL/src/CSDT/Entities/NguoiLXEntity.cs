/*
 * Extends the generated NguoiLX row type and adds string constants naming the NGUOILX table and
 * its columns. It adds no properties or logic, so an instance carries only the inherited columns.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class NguoiLXEntity : NguoiLX
    {
        /// <summary>
        /// Sets nothing, so all inherited values start at their defaults.
        /// </summary>
        public NguoiLXEntity()
        { }


        #region Địnhh nghĩa tên bảng, tên các cột

        // Bảng
        public const string tblNGUOILX = "NGUOILX";

        // cột của bảng NguoiLX
        public const string fnMADK = "MaDK";
        /// <summary>
        /// The column name DonViNhanHSo does not match the constant's prefix exactly. Use the
        /// constant, not a name guessed from it.
        /// </summary>
        public const string fnDONVINHANHSO = "DonViNhanHSo";
        public const string fnHODEMNLX = "HoDemNLX";
        public const string fnTENNLX = "TenNLX";
        /// <summary>
        /// HoVaTen is a separate column from HoDemNLX and TenNLX, so changing one of them does not
        /// update the others.
        /// </summary>
        public const string fnHOVATEN = "HoVaTen";
        public const string fnMAQUOCTICH = "MaQuocTich";
        public const string fnNGAYSINH = "NgaySinh";
        public const string fnNOITT = "NoiTT";
        /// <summary>
        /// NoiTT and NoiCT each have two companion code columns, one with the _MaDVHC suffix and
        /// one with _MaDVQL. Changes to one of these columns should be checked against its
        /// companions.
        /// </summary>
        public const string fnNOITT_MADVHC = "NoiTT_MaDVHC";
        public const string fnNOITT_MADVQL = "NoiTT_MaDVQL";
        public const string fnNOICT = "NoiCT";
        public const string fnNOICT_MADVHC = "NoiCT_MaDVHC";
        public const string fnNOICT_MADVQL = "NoiCT_MaDVQL";
        public const string fnSOCMT = "SoCMT";
        public const string fnNGAYCAPCMT = "NgayCapCMT";
        public const string fnNOICAPCMT = "NoiCapCMT";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        /// <summary>
        /// These four audit columns are named here only and are not filled in by this class.
        /// </summary>
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        public const string fnGIOITINH = "GioiTinh";

        #endregion
    }
}
