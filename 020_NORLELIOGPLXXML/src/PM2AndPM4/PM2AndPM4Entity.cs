/*
 * Holds one NGUOI_LX record as eleven string properties, which PM2AndPM4DAL fills from XML and
 * writes back to XML. The constants give the element names as text, and their values equal the
 * literals PM2AndPM4DAL uses, so renaming one side alone breaks the round trip.
 */
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.PM2AndPM4
{   /*****************************************************************
        Name:           PM2AndPM4Entity
        CreatedDate:    19/6/2013
        Purpose:        Class dùng để chứa giá trị của thuộc tính cần gửi
     *****************************************************************/
    public class PM2AndPM4Entity
    {
        /// <summary>
        /// NGUOI_LX names the record element itself. Each of the other constants names one child
        /// and pairs with the property in the same position below.
        /// </summary>
        public const string NGUOI_LX = "NGUOI_LX";
        public const string MA_DANG_KY = "MA_DANG_KY";
        public const string SO_HO_SO = "SO_HO_SO";
        public const string HO_TEN = "HO_TEN";
        public const string NGAY_SINH = "NGAY_SINH";
        public const string NOI_CU_TRU = "NOI_CU_TRU";
        public const string NGAY_TIEP_NHAN_HOSO = "NGAY_TIEP_NHAN_HOSO";
        public const string ANH_CHAN_DUNG = "ANH_CHAN_DUNG";
        public const string NGAY_THU_NHAN_ANH = "NGAY_THU_NHAN_ANH";
        public const string CHAT_LUONG_ANH = "CHAT_LUONG_ANH";
        public const string NGUOI_THU_NHAN_ANH = "NGUOI_THU_NHAN_ANH";
        public const string HT_CAP = "HT_CAP";

        #region Properties
        /// <summary>
        /// All values, dates included, stay as the raw element text. Nothing here parses or checks
        /// them, and unset properties stay null, which the writer turns into empty elements.
        /// </summary>
        public string MaDangKy { get; set; }
        public string SoHoSo { get; set; }
        public string HoTen { get; set; }
        public string NgaySinh { get; set; }
        public string NoiCuTru { get; set; }
        public string NgayTiepNhanHoSo { get; set; }
        public string AnhChanDung { get; set; }
        public string NgayThuNhanAnh { get; set; }
        public string ChatLuongAnh { get; set; }
        public string NguoiThuNhanAnh { get; set; }
        public string HTCap { get; set; }
        #endregion Properties
        
    }
}
