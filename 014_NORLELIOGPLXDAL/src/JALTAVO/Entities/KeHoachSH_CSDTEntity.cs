
/*
 * Extends the mapped KeHoachSH_CSDT row with string constants for its table and columns, and with
 * five unmapped display fields. The inherited MaKHSH, MaCSDT and MaKhoaHoc form the composite
 * primary key, and their setters throw once the matching association is loaded or assigned.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class KeHoachSH_CSDTEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.KeHoachSH_CSDT
    {
        #region Constants for KeHoachSH_CSDT Table
        public const string tblKEHOACHSH_CSDT = "KEHOACHSH_CSDT";
        public const string fnMAKHSH = "MaKHSH";
        public const string fnMACSDT = "MaCSDT";
        public const string fnMAKHOAHOC = "MaKhoaHoc";
        public const string fnMAHANGBANG = "MaHangBang";
        public const string fnSOLUONGTHISINH = "SoLuongThiSinh";
        /// <summary>
        /// These three name the extra properties below, not columns mapped on the base class.
        /// </summary>
        public const string fnHangDT = "HangDT";
        public const string fnNgayKG = "NgayKG";
        public const string fnNgayBG = "NgayBG";
        #endregion

        #region Khai báo biến

        /// <summary>
        /// Plain fields with no ColumnAttribute and no change events; NgayKG and NgayBG are kept as
        /// unparsed strings, and STT stays 0 until set.
        /// </summary>
        private string _HangDT;
        private string _NgayKG;
        private string _NgayBG;
        private string _TenCSDT;
        private int _STT;
        #endregion
        #region Properties
        public string HangDT
        {
            get { return _HangDT; }
            set { _HangDT = value; }
        }
        public string NgayKG
        {
            get { return _NgayKG; }
            set { _NgayKG = value; }
        }
        public string NgayBG
        {
            get { return _NgayBG; }
            set { _NgayBG = value; }
        }
        public string TenCSDT
        {
            get { return _TenCSDT; }
            set { _TenCSDT = value; }
        }
        public int STT
        {
            get { return _STT; }
            set { _STT = value; }
        }
        #endregion
    }
}
