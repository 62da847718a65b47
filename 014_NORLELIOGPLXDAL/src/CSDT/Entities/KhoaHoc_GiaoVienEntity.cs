/*
 * Extends the KhoaHoc_GiaoVien data class with string constants for its table and column names. It
 * also adds a TotalNumber property that paging results can carry alongside the mapped columns.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA; 

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class KhoaHoc_GiaoVienEntity:KhoaHoc_GiaoVien
    {
        public const string tblKHOAHOC_GIAOVIEN = "KHOAHOC_GIAOVIEN";
        public const string fnMAKH = "MaKH";
        public const string fnMAGV = "MaGV";
        public const string fnTENGV = "TenGV";
        public const string fnBIENSOXE = "BienSoXe";
        public const string fnLOAIGV = "LoaiGV";
        public const string fnSOHV = "SoHV";
        public const string fnNGAYHL = "NgayHL";
        public const string fnNGAYHETHL = "NgayHetHL";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";

        /// <summary>
        /// TotalNumber defaults to 0. Only the paging method in KhoaHoc_GiaoVienDAL fills it,
        /// copying the procedure's overall match count into each row so that a single page still
        /// reports the full total.
        /// </summary>
        private int _TotalNumber;

        public int TotalNumber
        {
            get { return _TotalNumber; }
            set { _TotalNumber = value; }
        }
       
    }
}
