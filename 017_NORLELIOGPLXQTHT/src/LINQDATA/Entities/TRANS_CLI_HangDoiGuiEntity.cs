/*
 * Row type for the Trans_Cli_HangDoiGui queue table. It inherits every mapped column from the
 * search result class and adds name constants, status codes, a row counter and connection fields
 * that carry no mapping.
 */
using System.Xml.Serialization;

namespace NORLELIO.GPLX.QTHT.LINQDATA.Entities
{
    /// <summary>
    /// Lớp mapping của bảng Trans_Cli_HangDoiGui
    /// </summary>
    public class TRANS_CLI_HangDoiGuiEntity:usp_TRANS_CLI_HangDoiGui_Search_v1_0Result
    {
        #region constants
        public const string tblTRANS_CLI_HANGDOIGUI = "TRANS_CLI_HANGDOIGUI";
        public const string fnID = "Id";
        public const string fnNOIGUI = "NoiGui";
        public const string fnNOINHAN = "NoiNhan";
        public const string fnDUONGDAN = "DuongDan";
        public const string fnKICKTHUOCFILE = "KickThuocFile";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnKIEUDULIEU = "KieuDuLieu";
        /// <summary>
        /// Status codes are strings, while the inherited TrangThai is a char, so a caller comparing
        /// them must convert one side. Each code has a display label beside it.
        /// </summary>
        public const string TT_CHO_GUI="0";
        public const string TT_CHO_GUI_STRING = "Chờ gửi";
        public const string TT_DA_GUI="1";
        public const string TT_DA_GUI_STRING = "Đã gửi";
        public const string TT_GUI_LOI="2";
        public const string TT_GUI_LOI_STRING = "Gửi lỗi";


        public const string fnSTT = "STT";
        public const string fnTotalRows = "TotalRows";
        public const string fnNgayTaoString = "NgayTaoString";
        public const string fnNoiNhanString = "NoiNhanString";
        public const string fnNoiGuiString = "NoiGuiString";
        public const string fnKieuDuLieuString = "KieuDuLieuString";
        #endregion

        #region private
        int dr;
        #endregion
        
        #region Properties
        /// <summary>
        /// STT is kept in dr and carries no Column attribute, unlike the inherited members.
        /// </summary>
        public int STT
        {
            get { return dr; }
            set { dr = value; }
        }
        /// <summary>
        /// PathServer, Offset, UserName and PassWord are plain fields without Column attributes.
        /// </summary>
        public string PathServer;
        public long Offset;
        public string UserName;
        public string PassWord;
        #endregion
    }
}
