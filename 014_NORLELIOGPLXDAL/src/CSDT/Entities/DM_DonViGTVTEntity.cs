/*
 * Extends the generated DM_DonViGTVT data class with string constants only: the table name and one
 * per column, for code that refers to them by name. The values are compared as plain text, so a
 * column renamed in the database must be renamed here by hand.
 */
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.XML;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class DM_DonViGTVTEntity : NORLELIO.GPLX.DAL.CSDT.LINQDATA.DM_DonViGTVT
    {
        //Tên bảng
        public const string tblDM_DONVIGTVT = "DM_DONVIGTVT";

        //Tên cột tương ứng với Field trong DataBase
        public const string fnMADV = "MaDV";
        /// <summary>
        /// The constants add no behavior; all row data still lives in the inherited base class.
        /// </summary>
        public const string fnMADVQL = "MaDVQL";
        public const string fnLOAIDV = "LoaiDV";

        public const string fnTENDV = "TenDV";

        public const string fnCOQUANQL = "CoQuanQL";

        public const string fnLOAITTSH = "LoaiTTSH";

        public const string fnCACHANGGPLX = "CacHangGPLX";

        public const string fnDIENTHOAI = "DienThoai";

        public const string fnFAX = "Fax";

        public const string fnDIACHI = "DiaChi";

        public const string fnLUULUONGDT = "LuuLuongDT";

        public const string fnLANHDAO = "LanhDao";

        public const string fnGHICHU = "GhiChu";

        public const string fnTRANGTHAI = "TrangThai";

        public const string fnNGUOITAO = "NguoiTao";

        public const string fnNGUOISUA = "NguoiSua";

        public const string fnNGAYTAO = "NgayTao";

        public const string fnNGAYSUA = "NgaySua";
    }
}
