using System.Data.SqlClient;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;





namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    /// <summary>
    /// Adds only string constants to the inherited type. Each value must match the database table
    /// or column name exactly. The compiler cannot check a string's contents, so a misspelled name
    /// surfaces only at run time.
    /// </summary>
    public class DM_DonViGTVTEntity : DM_DonViGTVT
    {
        #region Constructors

        /// <summary>
        /// Declares no fields, so an instance carries only the state inherited from DM_DonViGTVT.
        /// </summary>
        public DM_DonViGTVTEntity() { }

        #endregion

        #region Table and field constants

        /// <summary>
        /// Cách 2: DM_DONVIGTVT<br />
        /// Danh mục đơn vị giao thông vận tải.
        /// </summary>
        public const string tblDM_DONVIGTVT = "DM_DONVIGTVT";

        /// <summary>
        /// Cách 2: MaDV<br />
        /// Primary Key. Mã đơn vị
        /// </summary>
        public const string fnMADV = "MaDV";

        /// <summary>
        /// Cách 2: MaDVQL<br />
        /// Mã đơn vị quản lý trực thuộc, nếu có
        /// </summary>
        public const string fnMADVQL = "MaDVQL";

        /// <summary>
        /// Cách 2: LoaiDV<br />
        /// Mã Loại hình đơn vị
        /// </summary>
        public const string fnLOAIDV = "LoaiDV";

        /// <summary>
        /// Cách 2: TenDV<br />
        /// Tên, hoặc tên viết tắt của đơn vị
        /// </summary>
        public const string fnTENDV = "TenDV";

        /// <summary>
        /// Cách 2: CoQuanQL<br />
        /// Cơ quan quản lý đơn vị
        /// </summary>
        public const string fnCOQUANQL = "CoQuanQL";

        /// <summary>
        /// Cách 2: LoaiTTSH<br />
        /// Loại TT Sát hạch, nếu đơn vị thuộc là đơn vị Sát hạch
        /// </summary>
        public const string fnLOAITTSH = "LoaiTTSH";

        /// <summary>
        /// Cách 2: CacHangGPLX<br />
        /// Các hạng GPLX
        /// </summary>
        public const string fnCACHANGGPLX = "CacHangGPLX";

        /// <summary>
        /// Cách 2: DienThoai<br />
        /// Điện thoại
        /// </summary>
        public const string fnDIENTHOAI = "DienThoai";

        /// <summary>
        /// Cách 2: Fax<br />
        /// Số Fax
        /// </summary>
        public const string fnFAX = "Fax";

        /// <summary>
        /// Cách 2: DiaChi<br />
        /// Địa chỉ
        /// </summary>
        public const string fnDIACHI = "DiaChi";

        /// <summary>
        /// Cách 2: LuuLuongDT<br />
        /// Lưu lượng
        /// </summary>
        public const string fnLUULUONGDT = "LuuLuongDT";

        /// <summary>
        /// Cách 2: LanhDao<br />
        /// Lãnh đạo
        /// </summary>
        public const string fnLANHDAO = "LanhDao";

        /// <summary>
        /// Cách 2: GhiChu<br />
        /// Ghi chú
        /// </summary>
        public const string fnGHICHU = "GhiChu";

        /// <summary>
        /// Cách 2: TrangThai<br />
        /// Trạng thái
        /// </summary>
        public const string fnTRANGTHAI = "TrangThai";

        /// <summary>
        /// These four names have no summaries, unlike the fields above, but the same rule applies:
        /// they must stay identical to the column names in DM_DONVIGTVT.
        /// </summary>
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        #endregion Table and field constants
    }
}
