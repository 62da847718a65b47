/*
 * Holds the rows returned by five stored procedures as plain LINQ to SQL result objects. Each
 * class pairs private backing fields with public properties whose ColumnAttribute names the field
 * as Storage, so when LINQ to SQL materialises a result set it writes each column straight into
 * the matching field. Callers then read the values through the properties. The classes share no
 * state and need no call order: each instance is one row, created through its parameterless
 * constructor and then filled column by column. The setters assign only when the new value differs
 * and raise no change notification, so these objects hold copied values and are not tracked
 * entities.
 */
using System;
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
    /// <summary>
    /// One row of the usp_DM_HangDT_SelectAll result set. Three string columns are marked CanBeNull
    /// = false (MaHangDT, TenHangDT, HangGPLX), and the other string columns may come back null.
    /// TrangThai, NgayTao and NgaySua are non-nullable value types, so a NULL in those columns has
    /// no representation here.
    /// </summary>
    public class usp_DM_HangDT_SelectAllResult
    {
        private string _MaHangDT;
        private string _TenHangDT;
        private string _HangGPLX;
        private string _SoVBPL;
        /// <summary>
        /// Int columns without NOT NULL map to int?, so a database NULL stays null and is distinct
        /// from 0; callers must check HasValue before using the number.
        /// </summary>
        private System.Nullable<int> _TuoiHV;
        private System.Nullable<int> _ThamNien;
        private System.Nullable<int> _KmLXAT;
        private string _DKSH;
        private string _MucTieuDT;
        private string _GhiChu;
        /// <summary>
        /// A non-nullable bool field reads false until the column value is written into it.
        /// </summary>
        private bool _TrangThai;
        private string _NguoiTao;
        private string _NguoiSua;
        /// <summary>
        /// Until the row is filled, these DateTime fields hold DateTime.MinValue, the default for
        /// the struct.
        /// </summary>
        private System.DateTime _NgayTao;
        private System.DateTime _NgaySua;
        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create a row before writing column
        /// values. A new instance holds null strings, null int? values, false and
        /// DateTime.MinValue.
        /// </summary>
        public usp_DM_HangDT_SelectAllResult() { }
        /// <summary>
        /// Storage = "_MaHangDT" tells LINQ to SQL to assign the private field directly, so any
        /// logic added to the setter below does not run while rows are materialised. CanBeNull =
        /// false records that the procedure declares this column NOT NULL; nothing in this class
        /// checks it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaHangDT", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string MaHangDT
        {
            get { return this._MaHangDT; }
            // String != compares content, so assigning an equal string is skipped. Because the
            // setter does nothing else, the result matches a plain assignment. Any change
            // notification added later would belong inside this guard so that it fires only on
            // real changes.
            set { if ((this._MaHangDT != value)) { this._MaHangDT = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenHangDT", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string TenHangDT
        {
            get { return this._TenHangDT; }
            set { if ((this._TenHangDT != value)) { this._TenHangDT = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLX", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
        public string HangGPLX
        {
            get { return this._HangGPLX; }
            set { if ((this._HangGPLX != value)) { this._HangGPLX = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoVBPL", DbType = "NVarChar(30)")]
        public string SoVBPL
        {
            get { return this._SoVBPL; }
            // The setter does not enforce the NVarChar(30) length in DbType, so a longer string is
            // stored as given, and only the database would reject it on a write.
            set { if ((this._SoVBPL != value)) { this._SoVBPL = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TuoiHV", DbType = "Int")]
        public System.Nullable<int> TuoiHV
        {
            get { return this._TuoiHV; }
            // The lifted != on int? treats null and null as equal but null and 0 as different. For
            // example, setting 0 when the field holds null assigns, while setting null again does
            // nothing.
            set { if ((this._TuoiHV != value)) { this._TuoiHV = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ThamNien", DbType = "Int")]
        public System.Nullable<int> ThamNien
        {
            get { return this._ThamNien; }
            set { if ((this._ThamNien != value)) { this._ThamNien = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KmLXAT", DbType = "Int")]
        public System.Nullable<int> KmLXAT
        {
            get { return this._KmLXAT; }
            set { if ((this._KmLXAT != value)) { this._KmLXAT = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DKSH", DbType = "NVarChar(255)")]
        public string DKSH
        {
            get { return this._DKSH; }
            set { if ((this._DKSH != value)) { this._DKSH = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MucTieuDT", DbType = "NVarChar(500)")]
        public string MucTieuDT
        {
            get { return this._MucTieuDT; }
            set { if ((this._MucTieuDT != value)) { this._MucTieuDT = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GhiChu", DbType = "NVarChar(255)")]
        public string GhiChu
        {
            get { return this._GhiChu; }
            set { if ((this._GhiChu != value)) { this._GhiChu = value; } }
        }
        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so every row carries true or false and there is no
        /// third state.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrangThai", DbType = "Bit NOT NULL")]
        public bool TrangThai
        {
            get { return this._TrangThai; }
            set { if ((this._TrangThai != value)) { this._TrangThai = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiTao", DbType = "NVarChar(30)")]
        public string NguoiTao
        {
            get { return this._NguoiTao; }
            set { if ((this._NguoiTao != value)) { this._NguoiTao = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiSua", DbType = "NVarChar(30)")]
        public string NguoiSua
        {
            get { return this._NguoiSua; }
            set { if ((this._NguoiSua != value)) { this._NguoiSua = value; } }
        }
        /// <summary>
        /// DateTime != compares only the tick count and ignores Kind. Setting a value with the same
        /// ticks but a different Kind (for example Utc instead of Local) is therefore skipped, and
        /// the field keeps its old Kind.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTao", DbType = "DateTime NOT NULL")]
        public System.DateTime NgayTao
        {
            get { return this._NgayTao; }
            set { if ((this._NgayTao != value)) { this._NgayTao = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySua", DbType = "DateTime NOT NULL")]
        public System.DateTime NgaySua
        {
            get { return this._NgaySua; }
            set { if ((this._NgaySua != value)) { this._NgaySua = value; } }
        }
    }

    /// <summary>
    /// One row of the usp_GiaoVien_SelectItems_Paging result set. Besides the row data, each object
    /// carries the PageNumber and TotalNumber columns as nullable longs. Callers read these values
    /// as returned; the class computes nothing from them.
    /// </summary>
    public class usp_GiaoVien_SelectItems_PagingResult
    {
        /// <summary>
        /// BigInt maps to long, and because the column is not declared NOT NULL it is held as
        /// long?, so callers must handle a missing value before doing arithmetic with it.
        /// </summary>
        private System.Nullable<long> _PageNumber;
        private string _MaGV;
        private string _HoTenDem;
        private string _TenGV;
        private string _NoiCT;
        private string _SoCMT;
        private string _HangGPLX;
        private string _LoaiHinh_DaoTao;
        private string _TrinhDo_ChuyenMon;
        /// <summary>
        /// Same mapping as PageNumber: BigInt without NOT NULL becomes long?, and null is kept
        /// apart from 0.
        /// </summary>
        private System.Nullable<long> _TotalNumber;
        public usp_GiaoVien_SelectItems_PagingResult() { }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PageNumber", DbType = "BigInt")]
        public System.Nullable<long> PageNumber
        {
            get { return this._PageNumber; }
            set { if ((this._PageNumber != value)) { this._PageNumber = value; } }
        }
        /// <summary>
        /// MaGV is VarChar(8) NOT NULL here and in usp_GiaoVien_SelectAllResult, so values from
        /// both result sets have the same declared width.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaGV", DbType = "VarChar(8) NOT NULL", CanBeNull = false)]
        public string MaGV
        {
            get { return this._MaGV; }
            set { if ((this._MaGV != value)) { this._MaGV = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoTenDem", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string HoTenDem
        {
            get { return this._HoTenDem; }
            set { if ((this._HoTenDem != value)) { this._HoTenDem = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenGV", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string TenGV
        {
            get { return this._TenGV; }
            set { if ((this._TenGV != value)) { this._TenGV = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT", DbType = "NVarChar(50)")]
        public string NoiCT
        {
            get { return this._NoiCT; }
            set { if ((this._NoiCT != value)) { this._NoiCT = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCMT", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string SoCMT
        {
            get { return this._SoCMT; }
            set { if ((this._SoCMT != value)) { this._SoCMT = value; } }
        }
        /// <summary>
        /// HangGPLX is declared VarChar(50) in this result, but VarChar(3) in
        /// usp_DM_HangDT_SelectAllResult and usp_GiaoVien_SelectAllResult. Code that copies this
        /// value into those classes or into a three-character column has to allow for strings up to
        /// 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLX", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string HangGPLX
        {
            get { return this._HangGPLX; }
            set { if ((this._HangGPLX != value)) { this._HangGPLX = value; } }
        }
        /// <summary>
        /// VarChar(2) without NOT NULL, so the value may be null. The same declaration appears on
        /// LoaiHinh_DaoTao in usp_GiaoVien_SelectAllResult.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LoaiHinh_DaoTao", DbType = "VarChar(2)")]
        public string LoaiHinh_DaoTao
        {
            get { return this._LoaiHinh_DaoTao; }
            set { if ((this._LoaiHinh_DaoTao != value)) { this._LoaiHinh_DaoTao = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrinhDo_ChuyenMon", DbType = "NVarChar(50)")]
        public string TrinhDo_ChuyenMon
        {
            get { return this._TrinhDo_ChuyenMon; }
            set { if ((this._TrinhDo_ChuyenMon != value)) { this._TrinhDo_ChuyenMon = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TotalNumber", DbType = "BigInt")]
        public System.Nullable<long> TotalNumber
        {
            get { return this._TotalNumber; }
            set { if ((this._TotalNumber != value)) { this._TotalNumber = value; } }
        }
    }
    
    /// <summary>
    /// One row of the usp_DM_DVHC_SelectItems result set. Five string columns are NOT NULL (MaDvhc,
    /// MaDVQL, TenDvhc, TenNganGon, LoaiDvhc), and TenDayDu, GhiChu, NguoiTao and NguoiSua may be
    /// null.
    /// </summary>
    public class usp_DM_DVHC_SelectItemsResult
    {
        private string _MaDvhc;
        private string _MaDVQL;
        private string _TenDvhc;
        private string _TenNganGon;
        private string _TenDayDu;
        private string _LoaiDvhc;
        private string _GhiChu;
        private bool _TrangThai;
        private string _NguoiTao;
        private string _NguoiSua;
        private System.DateTime _NgayTao;
        private System.DateTime _NgaySua;
        public usp_DM_DVHC_SelectItemsResult() { }
        /// <summary>
        /// MaDvhc and MaDVQL are both VarChar(5) NOT NULL. This is the same width declared for
        /// NoiCT_MaDVHC and NoiCT_MaDVQL in usp_GiaoVien_SelectAllResult, but those two are
        /// nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDvhc", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
        public string MaDvhc
        {
            get { return this._MaDvhc; }
            set { if ((this._MaDvhc != value)) { this._MaDvhc = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
        public string MaDVQL
        {
            get { return this._MaDVQL; }
            set { if ((this._MaDVQL != value)) { this._MaDVQL = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDvhc", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string TenDvhc
        {
            get { return this._TenDvhc; }
            set { if ((this._TenDvhc != value)) { this._TenDvhc = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNganGon", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string TenNganGon
        {
            get { return this._TenNganGon; }
            set { if ((this._TenNganGon != value)) { this._TenNganGon = value; } }
        }
        /// <summary>
        /// Unlike TenDvhc and TenNganGon, TenDayDu is nullable and wider (NVarChar(100)), so
        /// display code cannot assume it is present.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDayDu", DbType="NVarChar(100)")]
        public string TenDayDu
        {
            get { return this._TenDayDu; }
            set { if ((this._TenDayDu != value)) { this._TenDayDu = value; } }
        }
        /// <summary>
        /// LoaiDvhc is VarChar(7) NOT NULL, so it is always a non-null string, but the setter
        /// checks neither its length nor its contents.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiDvhc", DbType="VarChar(7) NOT NULL", CanBeNull=false)]
        public string LoaiDvhc
        {
            get { return this._LoaiDvhc; }
            set { if ((this._LoaiDvhc != value)) { this._LoaiDvhc = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(255)")]
        public string GhiChu
        {
            get { return this._GhiChu; }
            set { if ((this._GhiChu != value)) { this._GhiChu = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
        public bool TrangThai
        {
            get { return this._TrangThai; }
            set { if ((this._TrangThai != value)) { this._TrangThai = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="NVarChar(30)")]
        public string NguoiTao
        {
            get { return this._NguoiTao; }
            set { if ((this._NguoiTao != value)) { this._NguoiTao = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSua", DbType="NVarChar(30)")]
        public string NguoiSua
        {
            get { return this._NguoiSua; }
            set { if ((this._NguoiSua != value)) { this._NguoiSua = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime NOT NULL")]
        public System.DateTime NgayTao
        {
            get { return this._NgayTao; }
            set { if ((this._NgayTao != value)) { this._NgayTao = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="DateTime NOT NULL")]
        public System.DateTime NgaySua
        {
            get { return this._NgaySua; }
            set { if ((this._NgaySua != value)) { this._NgaySua = value; } }
        }
    }
    /// <summary>
    /// One row of the usp_GiaoVien_SelectAll result set, and the widest class here with 29 backing
    /// fields. It mixes NOT NULL strings, nullable strings, int?, char?, a non-nullable and a
    /// nullable DateTime, and the usual bool/DateTime columns at the end. Each property still maps
    /// one column to one field through Storage.
    /// </summary>
    public class usp_GiaoVien_SelectAllResult
    {
        private string _MaGV;
        private string _MaJaltaVo;
        private string _MaCSDT;
        private string _HoTenDem;
        private string _TenGV;
        /// <summary>
        /// NgaySinh is held as a VarChar(8) string, not a DateTime. This class neither parses nor
        /// validates it, so any date arithmetic or formatting has to parse the string in the
        /// calling code.
        /// </summary>
        private string _NgaySinh;
        private string _AnhCD;
        private string _SoCMT;
        private string _NoiCT;
        private string _NoiCT_MaDVHC;
        private string _NoiCT_MaDVQL;
        /// <summary>
        /// Char(1) maps to char?, so a NULL column gives null rather than a default character.
        /// </summary>
        private System.Nullable<char> _GioiTinh;
        private string _DienThoai;
        private string _HinhThuc_TuyenDung;
        private string _TrinhDo_VanHoa;
        private string _TrinhDo_ChuyenMon;
        private string _TrinhDo_SuPham;
        private string _HangGPLX;
        /// <summary>
        /// NgayCapGPLX is a non-nullable DateTime because its column is DateTime NOT NULL, while
        /// NgayQD_GCN below is DateTime? because its column allows NULL.
        /// </summary>
        private System.DateTime _NgayCapGPLX;
        private System.Nullable<int> _ThamNien_LaiXe;
        private string _SoQD_GCN;
        private System.Nullable<System.DateTime> _NgayQD_GCN;
        private string _LoaiHinh_DaoTao;
        private string _GhiChu;
        private bool _TrangThai;
        private string _NguoiTao;
        private string _NguoiSua;
        private System.DateTime _NgayTao;
        private System.DateTime _NgaySua;
        public usp_GiaoVien_SelectAllResult() { }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaGV", DbType = "VarChar(8) NOT NULL", CanBeNull = false)]
        public string MaGV
        {
            get { return this._MaGV; }
            set { if ((this._MaGV != value)) { this._MaGV = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaJaltaVo", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
        public string MaJaltaVo
        {
            get { return this._MaJaltaVo; }
            set { if ((this._MaJaltaVo != value)) { this._MaJaltaVo = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaCSDT", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
        public string MaCSDT
        {
            get { return this._MaCSDT; }
            set { if ((this._MaCSDT != value)) { this._MaCSDT = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoTenDem", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string HoTenDem
        {
            get { return this._HoTenDem; }
            set { if ((this._HoTenDem != value)) { this._HoTenDem = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenGV", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string TenGV
        {
            get { return this._TenGV; }
            set { if ((this._TenGV != value)) { this._TenGV = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySinh", DbType = "VarChar(8) NOT NULL", CanBeNull = false)]
        public string NgaySinh
        {
            get { return this._NgaySinh; }
            set { if ((this._NgaySinh != value)) { this._NgaySinh = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AnhCD", DbType = "NVarChar(150)")]
        public string AnhCD
        {
            get { return this._AnhCD; }
            set { if ((this._AnhCD != value)) { this._AnhCD = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCMT", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string SoCMT
        {
            get { return this._SoCMT; }
            set { if ((this._SoCMT != value)) { this._SoCMT = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT", DbType = "NVarChar(50)")]
        public string NoiCT
        {
            get { return this._NoiCT; }
            set { if ((this._NoiCT != value)) { this._NoiCT = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT_MaDVHC", DbType = "VarChar(5)")]
        public string NoiCT_MaDVHC
        {
            get { return this._NoiCT_MaDVHC; }
            set { if ((this._NoiCT_MaDVHC != value)) { this._NoiCT_MaDVHC = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT_MaDVQL", DbType = "VarChar(5)")]
        public string NoiCT_MaDVQL
        {
            get { return this._NoiCT_MaDVQL; }
            set { if ((this._NoiCT_MaDVQL != value)) { this._NoiCT_MaDVQL = value; } }
        }
        /// <summary>
        /// Char(1) without NOT NULL is why this property is char? and not char.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GioiTinh", DbType = "Char(1)")]
        public System.Nullable<char> GioiTinh
        {
            get { return this._GioiTinh; }
            // The lifted != on char? compares HasValue first and then the character, so null to
            // 'x' assigns and 'x' to 'x' is skipped.
            set { if ((this._GioiTinh != value)) { this._GioiTinh = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DienThoai", DbType = "VarChar(50)")]
        public string DienThoai
        {
            get { return this._DienThoai; }
            set { if ((this._DienThoai != value)) { this._DienThoai = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HinhThuc_TuyenDung", DbType = "VarChar(2)")]
        public string HinhThuc_TuyenDung
        {
            get { return this._HinhThuc_TuyenDung; }
            set { if ((this._HinhThuc_TuyenDung != value)) { this._HinhThuc_TuyenDung = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrinhDo_VanHoa", DbType = "NVarChar(50)")]
        public string TrinhDo_VanHoa
        {
            get { return this._TrinhDo_VanHoa; }
            set { if ((this._TrinhDo_VanHoa != value)) { this._TrinhDo_VanHoa = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrinhDo_ChuyenMon", DbType = "NVarChar(50)")]
        public string TrinhDo_ChuyenMon
        {
            get { return this._TrinhDo_ChuyenMon; }
            set { if ((this._TrinhDo_ChuyenMon != value)) { this._TrinhDo_ChuyenMon = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrinhDo_SuPham", DbType = "NVarChar(50)")]
        public string TrinhDo_SuPham
        {
            get { return this._TrinhDo_SuPham; }
            set { if ((this._TrinhDo_SuPham != value)) { this._TrinhDo_SuPham = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLX", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
        public string HangGPLX
        {
            get { return this._HangGPLX; }
            set { if ((this._HangGPLX != value)) { this._HangGPLX = value; } }
        }
        /// <summary>
        /// Because the field is a plain DateTime, it reads DateTime.MinValue until the column value
        /// is written. A NULL here would have no representation.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayCapGPLX", DbType = "DateTime NOT NULL")]
        public System.DateTime NgayCapGPLX
        {
            get { return this._NgayCapGPLX; }
            set { if ((this._NgayCapGPLX != value)) { this._NgayCapGPLX = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ThamNien_LaiXe", DbType = "Int")]
        public System.Nullable<int> ThamNien_LaiXe
        {
            get { return this._ThamNien_LaiXe; }
            set { if ((this._ThamNien_LaiXe != value)) { this._ThamNien_LaiXe = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoQD_GCN", DbType = "NVarChar(30)")]
        public string SoQD_GCN
        {
            get { return this._SoQD_GCN; }
            set { if ((this._SoQD_GCN != value)) { this._SoQD_GCN = value; } }
        }
        /// <summary>
        /// DateTime? keeps a NULL column as null. The lifted != compares ticks when both values are
        /// present and, like DateTime, ignores Kind.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayQD_GCN", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayQD_GCN
        {
            get { return this._NgayQD_GCN; }
            set { if ((this._NgayQD_GCN != value)) { this._NgayQD_GCN = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LoaiHinh_DaoTao", DbType = "VarChar(2)")]
        public string LoaiHinh_DaoTao
        {
            get { return this._LoaiHinh_DaoTao; }
            set { if ((this._LoaiHinh_DaoTao != value)) { this._LoaiHinh_DaoTao = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GhiChu", DbType = "NVarChar(255)")]
        public string GhiChu
        {
            get { return this._GhiChu; }
            set { if ((this._GhiChu != value)) { this._GhiChu = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrangThai", DbType = "Bit NOT NULL")]
        public bool TrangThai
        {
            get { return this._TrangThai; }
            set { if ((this._TrangThai != value)) { this._TrangThai = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiTao", DbType = "NVarChar(30)")]
        public string NguoiTao
        {
            get { return this._NguoiTao; }
            set { if ((this._NguoiTao != value)) { this._NguoiTao = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiSua", DbType = "NVarChar(30)")]
        public string NguoiSua
        {
            get { return this._NguoiSua; }
            set { if ((this._NguoiSua != value)) { this._NguoiSua = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTao", DbType = "DateTime NOT NULL")]
        public System.DateTime NgayTao
        {
            get { return this._NgayTao; }
            set { if ((this._NgayTao != value)) { this._NgayTao = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySua", DbType = "DateTime NOT NULL")]
        public System.DateTime NgaySua
        {
            get { return this._NgaySua; }
            set { if ((this._NgaySua != value)) { this._NgaySua = value; } }
        }
    }
    /// <summary>
    /// One row of the usp_BaoCaoII_Select result set. Only MaBCII and MaCSDT are NOT NULL strings.
    /// The other strings, NgayBaoCao and TongSoThiSinh may be null, while TrangThai, NgayTao and
    /// NgaySua are non-nullable value types.
    /// </summary>
    public class usp_BaoCaoII_SelectResult
    {
        /// <summary>
        /// MaBCII is VarChar(13) NOT NULL, while MaBCI below is VarChar(18) and nullable, so a row
        /// may have no MaBCI at all.
        /// </summary>
        private string _MaBCII;
        private string _MaBCI;
        private string _MaCSDT;
        private string _SoBaoCao;
        private System.Nullable<System.DateTime> _NgayBaoCao;
        /// <summary>
        /// TongSoThiSinh is int?, so callers must tell a NULL count apart from 0. For example,
        /// summing with GetValueOrDefault() treats null as 0.
        /// </summary>
        private System.Nullable<int> _TongSoThiSinh;
        private string _GhiChu;
        private bool _TrangThai;
        private string _NguoiTao;
        private string _NguoiSua;
        private System.DateTime _NgayTao;
        private System.DateTime _NgaySua;
        public usp_BaoCaoII_SelectResult() { }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaBCII", DbType = "VarChar(13) NOT NULL", CanBeNull = false)]
        public string MaBCII
        {
            get { return this._MaBCII; }
            set { if ((this._MaBCII != value)) { this._MaBCII = value; } }
        }
        /// <summary>
        /// CanBeNull is left at its default for this string column, matching its DbType with no NOT
        /// NULL, so MaBCI can be null on any row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaBCI", DbType = "VarChar(18)")]
        public string MaBCI
        {
            get { return this._MaBCI; }
            set { if ((this._MaBCI != value)) { this._MaBCI = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaCSDT", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
        public string MaCSDT
        {
            get { return this._MaCSDT; }
            set { if ((this._MaCSDT != value)) { this._MaCSDT = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoBaoCao", DbType = "NVarChar(20)")]
        public string SoBaoCao
        {
            get { return this._SoBaoCao; }
            set { if ((this._SoBaoCao != value)) { this._SoBaoCao = value; } }
        }
        /// <summary>
        /// NgayBaoCao is DateTime?, while NgayTao and NgaySua in this class are non-nullable, so
        /// only this date can be missing from a row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayBaoCao", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayBaoCao
        {
            get { return this._NgayBaoCao; }
            set { if ((this._NgayBaoCao != value)) { this._NgayBaoCao = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TongSoThiSinh", DbType = "Int")]
        public System.Nullable<int> TongSoThiSinh
        {
            get { return this._TongSoThiSinh; }
            set { if ((this._TongSoThiSinh != value)) { this._TongSoThiSinh = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GhiChu", DbType = "NVarChar(255)")]
        public string GhiChu
        {
            get { return this._GhiChu; }
            set { if ((this._GhiChu != value)) { this._GhiChu = value; } }
        }
        /// <summary>
        /// Bit NOT NULL becomes a plain bool here as in the other four classes, so TrangThai always
        /// holds true or false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrangThai", DbType = "Bit NOT NULL")]
        public bool TrangThai
        {
            get { return this._TrangThai; }
            set { if ((this._TrangThai != value)) { this._TrangThai = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiTao", DbType = "NVarChar(30)")]
        public string NguoiTao
        {
            get { return this._NguoiTao; }
            set { if ((this._NguoiTao != value)) { this._NguoiTao = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiSua", DbType = "NVarChar(30)")]
        public string NguoiSua
        {
            get { return this._NguoiSua; }
            set { if ((this._NguoiSua != value)) { this._NguoiSua = value; } }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTao", DbType = "DateTime NOT NULL")]
        public System.DateTime NgayTao
        {
            get { return this._NgayTao; }
            set { if ((this._NgayTao != value)) { this._NgayTao = value; } }
        }
        /// <summary>
        /// NgaySua is the last column and follows the same rule: a non-nullable DateTime that reads
        /// DateTime.MinValue until the row is filled.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySua", DbType = "DateTime NOT NULL")]
        public System.DateTime NgaySua
        {
            get { return this._NgaySua; }
            set { if ((this._NgaySua != value)) { this._NgaySua = value; } }
        }
    }
}
