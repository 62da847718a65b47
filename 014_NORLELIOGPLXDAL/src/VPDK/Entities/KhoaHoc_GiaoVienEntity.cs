using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    /// <summary>
    /// A standalone class that holds string constants for the KHOAHOC_GIAOVIEN table and its
    /// columns, which link a course and a teacher with BienSoXe, LoaiGV, SoHV and a NgayHL to
    /// NgayHetHL span. It has one property, TotalNumber.
    /// </summary>
    public class KhoaHoc_GiaoVienEntity
    {
        #region Mapping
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
        private int _TotalNumber;
        /// <summary>
        /// A non-nullable int, unlike the long? TotalNumber in GiaoVienEntity, so an unset total
        /// reads as 0.
        /// </summary>
        public int TotalNumber
        {
            get { return this._TotalNumber; }
            set { this._TotalNumber = value; }
        }
        #endregion Mapping
        #region Methods
        #endregion
        
    }
}
