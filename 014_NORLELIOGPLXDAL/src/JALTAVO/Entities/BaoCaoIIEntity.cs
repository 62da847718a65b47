/*
 * Extends the generated BaoCaoII row type with constants for the BAOCAOII table and its columns.
 * It also adds paging, date-range and name members that are not table columns.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class BaoCaoIIEntity : BaoCaoII
    {
        public BaoCaoIIEntity()
        {
        }

        // Bảng
        public const string tblBAOCAOII = "BAOCAOII";

        // Cột của bảng BAOCAOII
        public const string fnMABCII = "MaBCII";
        public const string fnMABCI = "MaBCI";
        public const string fnMACSDT = "MaCSDT";
        public const string fnSOBAOCAO = "SoBaoCao";
        public const string fnNGAYBAOCAO = "NgayBaoCao";
        public const string fnTONGSOTHISINH = "TongSoThiSinh";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";

        /// <summary>
        /// PageSize and PageIdx are nullable, so null means not supplied rather than zero.
        /// TotalRows is a long, so a row count is not limited to the int range.
        /// </summary>
        public int? PageSize { set; get; }
        public int? PageIdx { set; get; }
        public long? TotalRows { set; get; }
        /// <summary>
        /// These two values bound NgayBaoCao from both ends. Either one can be null, which leaves
        /// that side of the range open.
        /// </summary>
        public DateTime? NgayBaoCaoTu { set; get; }
        public DateTime? NgayBaoCaoDen { set; get; }

        /// <summary>
        /// An extra value that is not listed among the column constants.
        /// </summary>
        public string TenCSDT { get; set; }
    }
}
