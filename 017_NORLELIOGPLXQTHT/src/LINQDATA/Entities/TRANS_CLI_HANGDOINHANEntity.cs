/*
 * Extends the search result row with string constants naming the table, its columns, the status
 * codes and the extra fields, plus an STT counter. Other code can then refer to these members by
 * text instead of literals. All mapped values come from the base class; STT is the only new state.
 */
namespace NORLELIO.GPLX.QTHT.LINQDATA.Entities
{
    public class TRANS_CLI_HangDoiNhanEntity : usp_TRANS_CLI_HangDoiNhan_Search_v1_0Result
    {
        public const string tblTRANS_CLI_HANGDOINHAN = "TRANS_CLI_HANGDOINHAN";

        #region Field - Property

        public const string fnID = "Id";

        public const string fnNOIGUI = "NoiGui";

        public const string fnNOINHAN = "NoiNhan";

        public const string fnDUONGDAN = "DuongDan";

        public const string fnKICKTHUOCFILE = "KickThuocFile";

        public const string fnTRANGTHAI = "TrangThai";

        public const string fnNGUOIGUI = "NguoiGui";

        public const string fnNGUOINHAN = "NguoiNhan";

        public const string fnNGAYGUI = "NgayGui";

        public const string fnKIEUDULIEU = "KieuDuLieu";

        /// <summary>
        /// Status codes are strings while the inherited TrangThai is a char, so a comparison needs
        /// a conversion such as TrangThai.ToString() == TT_DA_XU_LY. Each code is followed by its
        /// label constant.
        /// </summary>
        public const string TT_CHO_XU_LY = "0";

        public const string TT_CHO_XU_LY_STRING = "Chờ xử lý";

        public const string TT_DA_XU_LY = "1";

        public const string TT_CHO_DA_LY_STRING = "Đã xử lý";

        public const string TT_XU_LY_BI_LOI = "2";

        public const string TT_XU_LY_BI_LOI_STRING = "Xử lý bị lỗi";
        #endregion Field - Property

        #region Field - Property Temp

        public const string fnSTT = "STT";

        private int _STT;

        /// <summary>
        /// STT has no Column attribute, so the result mapping does not fill it; it stays 0 until
        /// code sets it.
        /// </summary>
        public int STT { get { return _STT; } set { _STT = value; } }

        public const string fnTotalRows = "TotalRows";

        public const string fnNoiGuiString = "NoiGuiString";
        public const string fnNoiNhanString = "NoiNhanString";
        public const string fnKieuDuLieuString = "KieuDuLieuString";
        public const string fnNgayNhanString = "NgayNhanString";
        #endregion Field - Property Temp

        public TRANS_CLI_HangDoiNhanEntity()
        {

        }
    }

}
