/*
 * Defines two row shapes that LINQ to SQL fills from query results; both carry the same columns
 * with the same server types and nullability. When a row is read, LINQ to SQL writes each value
 * straight into the private field named by that column's Storage setting. The property setters
 * therefore run only when application code assigns values later. No state is shared between
 * instances and no call order is needed: each instance is a plain holder whose fields keep their
 * CLR defaults until filled. Because the two classes mirror each other column for column, a change
 * to the result's columns must be made in both.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// No TableAttribute is present, so the class is bound to no table and serves only as the
    /// element type of a query result. ColumnAttribute.Name is not set and defaults to the member
    /// name, so result columns are matched to properties by name; renaming a property breaks that
    /// match.
    /// </summary>
    public class usp_KhoaHoc_SelectResult
    {

        /// <summary>
        /// Reference-typed fields start as null until a row is read or a setter runs; CanBeNull =
        /// false on the mapping is the only sign that a filled row carries a value.
        /// </summary>
        private string _MaKH;

        private string _MaCSDT;

        private string _MaJaltaVo;

        private string _TenKH;

        private string _HangGPLX;

        private string _HangDT;

        private string _SoQD_KhaiGiang;

        /// <summary>
        /// Nullable DateTime fields map DateTime columns that allow NULL, so a SQL NULL arrives as
        /// a value with HasValue false instead of failing the read.
        /// </summary>
        private System.Nullable<System.DateTime> _NgayQD_KhaiGiang;

        private System.Nullable<System.DateTime> _NgayKG;

        private System.Nullable<System.DateTime> _NgayBG;

        private string _MucTieuDT;

        private System.Nullable<System.DateTime> _NgayThi;

        private System.Nullable<System.DateTime> _NgaySH;

        /// <summary>
        /// The nullable int fields default to null, which stays distinct from a stored 0, so code
        /// reading the counts must check HasValue before using Value.
        /// </summary>
        private System.Nullable<int> _TongSoHV;

        private System.Nullable<int> _SoHVTotNghiep;

        private System.Nullable<int> _SoHVDuocCapGPLX;

        private System.Nullable<int> _ThoiGianDT;

        private System.Nullable<int> _SoNgayOnKT;

        private System.Nullable<int> _SoNgayThucHoc;

        private System.Nullable<int> _SoNgayNghiLe;

        private System.Nullable<int> _TongSoNgay;

        private string _GhiChu;

        /// <summary>
        /// _TrangThai is a plain bool for a Bit NOT NULL column, so a new instance reads false
        /// until a row fills it.
        /// </summary>
        private bool _TrangThai;

        private string _NguoiTao;

        private string _NguoiSua;

        /// <summary>
        /// _NgayTao and _NgaySua are non-nullable DateTime fields matching DateTime NOT NULL
        /// columns, so before a row fills them they hold DateTime.MinValue, not null.
        /// </summary>
        private System.DateTime _NgayTao;

        private System.DateTime _NgaySua;

        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor to create an instance before it
        /// writes each mapped column into its storage field.
        /// </summary>
        public usp_KhoaHoc_SelectResult()
        {
        }

        /// <summary>
        /// Storage is the field name LINQ to SQL writes to, so renaming _MaKH without updating this
        /// string breaks the mapping. VarChar(13) NOT NULL bounds the value to 13 non-Unicode
        /// characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaKH", DbType = "VarChar(13) NOT NULL", CanBeNull = false)]
        public string MaKH
        {
            get
            {
                return this._MaKH;
            }
            set
            {
                // String != compares by value, so assigning an equal string built elsewhere leaves
                // the field untouched. A null and a non-null string differ, so a change in either
                // direction is written.
                if ((this._MaKH != value))
                {
                    this._MaKH = value;
                }
            }
        }

        /// <summary>
        /// MaCSDT, MaJaltaVo and HangGPLX are all VarChar(3) NOT NULL, so each holds a code of at
        /// most three non-Unicode characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaCSDT", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
        public string MaCSDT
        {
            get
            {
                return this._MaCSDT;
            }
            set
            {
                if ((this._MaCSDT != value))
                {
                    this._MaCSDT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaJaltaVo", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
        public string MaJaltaVo
        {
            get
            {
                return this._MaJaltaVo;
            }
            set
            {
                if ((this._MaJaltaVo != value))
                {
                    this._MaJaltaVo = value;
                }
            }
        }

        /// <summary>
        /// Unlike the VarChar code columns, TenKH is NVarChar, so it keeps Unicode text of up to 50
        /// characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenKH", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string TenKH
        {
            get
            {
                return this._TenKH;
            }
            set
            {
                if ((this._TenKH != value))
                {
                    this._TenKH = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLX", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
        public string HangGPLX
        {
            get
            {
                return this._HangGPLX;
            }
            set
            {
                if ((this._HangGPLX != value))
                {
                    this._HangGPLX = value;
                }
            }
        }

        /// <summary>
        /// This and the later string columns leave CanBeNull at its default of true, and their
        /// DbType lacks NOT NULL, so null is a valid value here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangDT", DbType = "VarChar(20)")]
        public string HangDT
        {
            get
            {
                return this._HangDT;
            }
            set
            {
                if ((this._HangDT != value))
                {
                    this._HangDT = value;
                }
            }
        }

        /// <summary>
        /// SoQD_KhaiGiang is NVarChar(20), so it holds Unicode text of up to 20 characters and may
        /// be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoQD_KhaiGiang", DbType = "NVarChar(20)")]
        public string SoQD_KhaiGiang
        {
            get
            {
                return this._SoQD_KhaiGiang;
            }
            set
            {
                if ((this._SoQD_KhaiGiang != value))
                {
                    this._SoQD_KhaiGiang = value;
                }
            }
        }

        /// <summary>
        /// The date columns from here to NgaySH all allow NULL, so any of them may lack a value
        /// independently of the others.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayQD_KhaiGiang", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayQD_KhaiGiang
        {
            get
            {
                return this._NgayQD_KhaiGiang;
            }
            set
            {
                // Lifted != treats two nulls as equal and treats null versus any date as
                // different. Two dates are compared by Ticks only, so a new value that differs
                // only in DateTimeKind is not stored and the old Kind remains.
                if ((this._NgayQD_KhaiGiang != value))
                {
                    this._NgayQD_KhaiGiang = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayKG", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayKG
        {
            get
            {
                return this._NgayKG;
            }
            set
            {
                if ((this._NgayKG != value))
                {
                    this._NgayKG = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayBG", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayBG
        {
            get
            {
                return this._NgayBG;
            }
            set
            {
                if ((this._NgayBG != value))
                {
                    this._NgayBG = value;
                }
            }
        }

        /// <summary>
        /// MucTieuDT allows up to 1000 Unicode characters here, twice the NVarChar(500) the
        /// same-named column has in usp_DM_HangDT_SelectResult.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MucTieuDT", DbType = "NVarChar(1000)")]
        public string MucTieuDT
        {
            get
            {
                return this._MucTieuDT;
            }
            set
            {
                if ((this._MucTieuDT != value))
                {
                    this._MucTieuDT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayThi", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayThi
        {
            get
            {
                return this._NgayThi;
            }
            set
            {
                if ((this._NgayThi != value))
                {
                    this._NgayThi = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySH", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgaySH
        {
            get
            {
                return this._NgaySH;
            }
            set
            {
                if ((this._NgaySH != value))
                {
                    this._NgaySH = value;
                }
            }
        }

        /// <summary>
        /// TongSoHV and the count columns after it are nullable Int, so a missing count is null
        /// rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TongSoHV", DbType = "Int")]
        public System.Nullable<int> TongSoHV
        {
            get
            {
                return this._TongSoHV;
            }
            set
            {
                // Worked case: with _TongSoHV null and value 0, null != 0 is true, so 0 is stored.
                // Assigning 0 again compares 0 != 0, which is false, and the write is skipped.
                if ((this._TongSoHV != value))
                {
                    this._TongSoHV = value;
                }
            }
        }

        /// <summary>
        /// SoHVTotNghiep is read as its own column; nothing in this class ties it to TongSoHV or
        /// checks that it stays within it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHVTotNghiep", DbType = "Int")]
        public System.Nullable<int> SoHVTotNghiep
        {
            get
            {
                return this._SoHVTotNghiep;
            }
            set
            {
                if ((this._SoHVTotNghiep != value))
                {
                    this._SoHVTotNghiep = value;
                }
            }
        }

        /// <summary>
        /// SoHVDuocCapGPLX is likewise an independent nullable column with no relation to the other
        /// counts enforced here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHVDuocCapGPLX", DbType = "Int")]
        public System.Nullable<int> SoHVDuocCapGPLX
        {
            get
            {
                return this._SoHVDuocCapGPLX;
            }
            set
            {
                if ((this._SoHVDuocCapGPLX != value))
                {
                    this._SoHVDuocCapGPLX = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ThoiGianDT", DbType = "Int")]
        public System.Nullable<int> ThoiGianDT
        {
            get
            {
                return this._ThoiGianDT;
            }
            set
            {
                if ((this._ThoiGianDT != value))
                {
                    this._ThoiGianDT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoNgayOnKT", DbType = "Int")]
        public System.Nullable<int> SoNgayOnKT
        {
            get
            {
                return this._SoNgayOnKT;
            }
            set
            {
                if ((this._SoNgayOnKT != value))
                {
                    this._SoNgayOnKT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoNgayThucHoc", DbType = "Int")]
        public System.Nullable<int> SoNgayThucHoc
        {
            get
            {
                return this._SoNgayThucHoc;
            }
            set
            {
                if ((this._SoNgayThucHoc != value))
                {
                    this._SoNgayThucHoc = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoNgayNghiLe", DbType = "Int")]
        public System.Nullable<int> SoNgayNghiLe
        {
            get
            {
                return this._SoNgayNghiLe;
            }
            set
            {
                if ((this._SoNgayNghiLe != value))
                {
                    this._SoNgayNghiLe = value;
                }
            }
        }

        /// <summary>
        /// TongSoNgay is read from its own column and is not computed from SoNgayOnKT,
        /// SoNgayThucHoc or SoNgayNghiLe in this class, so the four values can disagree.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TongSoNgay", DbType = "Int")]
        public System.Nullable<int> TongSoNgay
        {
            get
            {
                return this._TongSoNgay;
            }
            set
            {
                if ((this._TongSoNgay != value))
                {
                    this._TongSoNgay = value;
                }
            }
        }

        /// <summary>
        /// GhiChu holds up to 255 Unicode characters and may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GhiChu", DbType = "NVarChar(255)")]
        public string GhiChu
        {
            get
            {
                return this._GhiChu;
            }
            set
            {
                if ((this._GhiChu != value))
                {
                    this._GhiChu = value;
                }
            }
        }

        /// <summary>
        /// No CanBeNull is given because the bool property cannot hold null anyway; the column is
        /// declared Bit NOT NULL to match.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrangThai", DbType = "Bit NOT NULL")]
        public bool TrangThai
        {
            get
            {
                return this._TrangThai;
            }
            set
            {
                // For bool, the guard skips the write only when the new value equals the current
                // one, so setting false on a fresh instance changes nothing.
                if ((this._TrangThai != value))
                {
                    this._TrangThai = value;
                }
            }
        }

        /// <summary>
        /// NguoiTao and NguoiSua may be null, up to 30 Unicode characters, while their paired
        /// NgayTao and NgaySua columns are NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiTao", DbType = "NVarChar(30)")]
        public string NguoiTao
        {
            get
            {
                return this._NguoiTao;
            }
            set
            {
                if ((this._NguoiTao != value))
                {
                    this._NguoiTao = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiSua", DbType = "NVarChar(30)")]
        public string NguoiSua
        {
            get
            {
                return this._NguoiSua;
            }
            set
            {
                if ((this._NguoiSua != value))
                {
                    this._NguoiSua = value;
                }
            }
        }

        /// <summary>
        /// NgayTao maps a DateTime NOT NULL column to a non-nullable field, so a NULL in that
        /// column of the result cannot be represented by this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTao", DbType = "DateTime NOT NULL")]
        public System.DateTime NgayTao
        {
            get
            {
                return this._NgayTao;
            }
            set
            {
                // DateTime equality compares Ticks and ignores Kind, so assigning a Utc value with
                // the same ticks as a stored Local value leaves the field and its Kind unchanged.
                if ((this._NgayTao != value))
                {
                    this._NgayTao = value;
                }
            }
        }

        /// <summary>
        /// NgaySua follows the same non-nullable mapping as NgayTao, holding DateTime.MinValue
        /// until filled.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySua", DbType = "DateTime NOT NULL")]
        public System.DateTime NgaySua
        {
            get
            {
                return this._NgaySua;
            }
            set
            {
                if ((this._NgaySua != value))
                {
                    this._NgaySua = value;
                }
            }
        }
    }

    /// <summary>
    /// Same columns, types, storage fields and nullability as usp_KhoaHoc_SelectResult, but a
    /// separate type. Rows of one therefore cannot be assigned to the other without copying member
    /// by member.
    /// </summary>
    public class usp_KhoaHoc_SelectAllResult
    {

        private string _MaKH;

        private string _MaCSDT;

        private string _MaJaltaVo;

        private string _TenKH;

        private string _HangGPLX;

        private string _HangDT;

        private string _SoQD_KhaiGiang;

        private System.Nullable<System.DateTime> _NgayQD_KhaiGiang;

        private System.Nullable<System.DateTime> _NgayKG;

        private System.Nullable<System.DateTime> _NgayBG;

        private string _MucTieuDT;

        private System.Nullable<System.DateTime> _NgayThi;

        private System.Nullable<System.DateTime> _NgaySH;

        private System.Nullable<int> _TongSoHV;

        private System.Nullable<int> _SoHVTotNghiep;

        private System.Nullable<int> _SoHVDuocCapGPLX;

        private System.Nullable<int> _ThoiGianDT;

        private System.Nullable<int> _SoNgayOnKT;

        private System.Nullable<int> _SoNgayThucHoc;

        private System.Nullable<int> _SoNgayNghiLe;

        private System.Nullable<int> _TongSoNgay;

        private string _GhiChu;

        private bool _TrangThai;

        private string _NguoiTao;

        private string _NguoiSua;

        private System.DateTime _NgayTao;

        private System.DateTime _NgaySua;

        /// <summary>
        /// Required public parameterless constructor so LINQ to SQL can create the instance before
        /// filling its storage fields.
        /// </summary>
        public usp_KhoaHoc_SelectAllResult()
        {
        }

        /// <summary>
        /// As in the other class, Storage must name the private field exactly and the member name
        /// must match the result column, since Name is not set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaKH", DbType = "VarChar(13) NOT NULL", CanBeNull = false)]
        public string MaKH
        {
            get
            {
                return this._MaKH;
            }
            set
            {
                if ((this._MaKH != value))
                {
                    this._MaKH = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaCSDT", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
        public string MaCSDT
        {
            get
            {
                return this._MaCSDT;
            }
            set
            {
                if ((this._MaCSDT != value))
                {
                    this._MaCSDT = value;
                }
            }
        }

        /// <summary>
        /// MaJaltaVo is VarChar(3) NOT NULL here too, so it holds at most three non-Unicode
        /// characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaJaltaVo", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
        public string MaJaltaVo
        {
            get
            {
                return this._MaJaltaVo;
            }
            set
            {
                if ((this._MaJaltaVo != value))
                {
                    this._MaJaltaVo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenKH", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string TenKH
        {
            get
            {
                return this._TenKH;
            }
            set
            {
                if ((this._TenKH != value))
                {
                    this._TenKH = value;
                }
            }
        }

        /// <summary>
        /// HangGPLX keeps the VarChar(3) NOT NULL type used for the same column in
        /// usp_DM_HangDT_SelectResult.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLX", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
        public string HangGPLX
        {
            get
            {
                return this._HangGPLX;
            }
            set
            {
                if ((this._HangGPLX != value))
                {
                    this._HangGPLX = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangDT", DbType = "VarChar(20)")]
        public string HangDT
        {
            get
            {
                return this._HangDT;
            }
            set
            {
                if ((this._HangDT != value))
                {
                    this._HangDT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoQD_KhaiGiang", DbType = "NVarChar(20)")]
        public string SoQD_KhaiGiang
        {
            get
            {
                return this._SoQD_KhaiGiang;
            }
            set
            {
                if ((this._SoQD_KhaiGiang != value))
                {
                    this._SoQD_KhaiGiang = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayQD_KhaiGiang", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayQD_KhaiGiang
        {
            get
            {
                return this._NgayQD_KhaiGiang;
            }
            set
            {
                if ((this._NgayQD_KhaiGiang != value))
                {
                    this._NgayQD_KhaiGiang = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayKG", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayKG
        {
            get
            {
                return this._NgayKG;
            }
            set
            {
                if ((this._NgayKG != value))
                {
                    this._NgayKG = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayBG", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayBG
        {
            get
            {
                return this._NgayBG;
            }
            set
            {
                if ((this._NgayBG != value))
                {
                    this._NgayBG = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MucTieuDT", DbType = "NVarChar(1000)")]
        public string MucTieuDT
        {
            get
            {
                return this._MucTieuDT;
            }
            set
            {
                if ((this._MucTieuDT != value))
                {
                    this._MucTieuDT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayThi", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayThi
        {
            get
            {
                return this._NgayThi;
            }
            set
            {
                if ((this._NgayThi != value))
                {
                    this._NgayThi = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySH", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgaySH
        {
            get
            {
                return this._NgaySH;
            }
            set
            {
                if ((this._NgaySH != value))
                {
                    this._NgaySH = value;
                }
            }
        }

        /// <summary>
        /// TongSoHV is nullable Int, so readers must tell a null count apart from 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TongSoHV", DbType = "Int")]
        public System.Nullable<int> TongSoHV
        {
            get
            {
                return this._TongSoHV;
            }
            set
            {
                if ((this._TongSoHV != value))
                {
                    this._TongSoHV = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHVTotNghiep", DbType = "Int")]
        public System.Nullable<int> SoHVTotNghiep
        {
            get
            {
                return this._SoHVTotNghiep;
            }
            set
            {
                if ((this._SoHVTotNghiep != value))
                {
                    this._SoHVTotNghiep = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHVDuocCapGPLX", DbType = "Int")]
        public System.Nullable<int> SoHVDuocCapGPLX
        {
            get
            {
                return this._SoHVDuocCapGPLX;
            }
            set
            {
                if ((this._SoHVDuocCapGPLX != value))
                {
                    this._SoHVDuocCapGPLX = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ThoiGianDT", DbType = "Int")]
        public System.Nullable<int> ThoiGianDT
        {
            get
            {
                return this._ThoiGianDT;
            }
            set
            {
                if ((this._ThoiGianDT != value))
                {
                    this._ThoiGianDT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoNgayOnKT", DbType = "Int")]
        public System.Nullable<int> SoNgayOnKT
        {
            get
            {
                return this._SoNgayOnKT;
            }
            set
            {
                if ((this._SoNgayOnKT != value))
                {
                    this._SoNgayOnKT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoNgayThucHoc", DbType = "Int")]
        public System.Nullable<int> SoNgayThucHoc
        {
            get
            {
                return this._SoNgayThucHoc;
            }
            set
            {
                if ((this._SoNgayThucHoc != value))
                {
                    this._SoNgayThucHoc = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoNgayNghiLe", DbType = "Int")]
        public System.Nullable<int> SoNgayNghiLe
        {
            get
            {
                return this._SoNgayNghiLe;
            }
            set
            {
                if ((this._SoNgayNghiLe != value))
                {
                    this._SoNgayNghiLe = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TongSoNgay", DbType = "Int")]
        public System.Nullable<int> TongSoNgay
        {
            get
            {
                return this._TongSoNgay;
            }
            set
            {
                if ((this._TongSoNgay != value))
                {
                    this._TongSoNgay = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GhiChu", DbType = "NVarChar(255)")]
        public string GhiChu
        {
            get
            {
                return this._GhiChu;
            }
            set
            {
                if ((this._GhiChu != value))
                {
                    this._GhiChu = value;
                }
            }
        }

        /// <summary>
        /// TrangThai is a non-nullable bool, reading false until a row fills it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrangThai", DbType = "Bit NOT NULL")]
        public bool TrangThai
        {
            get
            {
                return this._TrangThai;
            }
            set
            {
                if ((this._TrangThai != value))
                {
                    this._TrangThai = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiTao", DbType = "NVarChar(30)")]
        public string NguoiTao
        {
            get
            {
                return this._NguoiTao;
            }
            set
            {
                if ((this._NguoiTao != value))
                {
                    this._NguoiTao = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiSua", DbType = "NVarChar(30)")]
        public string NguoiSua
        {
            get
            {
                return this._NguoiSua;
            }
            set
            {
                if ((this._NguoiSua != value))
                {
                    this._NguoiSua = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTao", DbType = "DateTime NOT NULL")]
        public System.DateTime NgayTao
        {
            get
            {
                return this._NgayTao;
            }
            set
            {
                if ((this._NgayTao != value))
                {
                    this._NgayTao = value;
                }
            }
        }

        /// <summary>
        /// NgaySua is non-nullable, so it holds DateTime.MinValue until a row sets it, and its
        /// setter ignores a change that differs only in DateTimeKind.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySua", DbType = "DateTime NOT NULL")]
        public System.DateTime NgaySua
        {
            get
            {
                return this._NgaySua;
            }
            set
            {
                if ((this._NgaySua != value))
                {
                    this._NgaySua = value;
                }
            }
        }
    }
}
