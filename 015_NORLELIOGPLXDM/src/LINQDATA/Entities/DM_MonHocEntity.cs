namespace NORLELIO.GPLX.DM.LINQDATA.Entities
{
    /// <summary>
    /// Entity Class
    /// Class Name     : DM_MonHocEntity
    /// Created Date   : 30/12/2013
    /// Description    : Class này được sửa dụng để quản lý Entity cho bảng DM_MONHOC trong CSDL SQL SERVER
    /// </summary>

    public class DM_MonHocEntity : DM_MonHoc
    {
        #region Constants and Fields
        /// <summary>
        /// Table and column names are kept as constants so code that refers to DM_MONHOC columns by
        /// name uses one spelling.
        /// </summary>
        public const string tblDM_MONHOC = "DM_MONHOC";
        public const string fnMAMH = "MaMH";
        public const string fnTENMH = "TenMH";
        public const string fnVPPL = "VPPL";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        #endregion
        /// <summary>
        /// These two fields are added on top of DM_MonHoc and carry no column mapping in this
        /// class.
        /// </summary>
        private int _SoTT;
        private string _UseFlag;
        #region Constructor - Khởi tạo lớp
        public DM_MonHocEntity()
        {
        }
        #endregion

        #region Các phương thức cho thuộc tính

        public int SoTT
        {
            get { return _SoTT; }
            set { _SoTT = value; }
        }
        public string UseFlag
        {
            get { return _UseFlag; }
            set { _UseFlag = value; }
        }
        #endregion
    }
}
