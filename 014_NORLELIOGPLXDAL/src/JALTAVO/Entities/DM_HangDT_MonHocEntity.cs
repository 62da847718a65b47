/*
 * Extends the LINQ class DM_HangDT_MonHoc with string constants that name its table and columns.
 * The columns are the MaMH and MaHangDT keys, TenMH, the hour breakdown TongSoGio, LyThuyet,
 * ThucHanhHinh, ThucHanhDuong and KiemTra, and the usual note, status and audit fields.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class DM_HangDT_MonHocEntity : DM_HangDT_MonHoc
    {
        #region Mapping
        public const string tblDM_HANGDT_MONHOC = "DM_HANGDT_MONHOC";
        public const string fnMAMH = "MaMH";
        public const string fnMAHANGDT = "MaHangDT";
        public const string fnTENMH = "TenMH";
        /// <summary>
        /// These five constants name separate hour columns; nothing in this class sums or checks
        /// them.
        /// </summary>
        public const string fnTONGSOGIO = "TongSoGio";
        public const string fnLYTHUYET = "LyThuyet";
        public const string fnTHUCHANHHINH = "ThucHanhHinh";
        public const string fnTHUCHANHDUONG = "ThucHanhDuong";
        public const string fnKIEMTRA = "KiemTra";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        #endregion Mapping
    }
}
