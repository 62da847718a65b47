/*
 * Carries one row of a query result as a plain object. Each private field is the storage behind a
 * public property, and the ColumnAttribute on that property tells LINQ to SQL which field to fill
 * and what database type the column has. The materializer creates an instance with the
 * parameterless constructor and then writes column values straight into the named storage fields,
 * so a fetched row never passes through the setters. The setters serve code that builds or edits
 * an instance by hand; they validate nothing and raise no notification. Nothing in the class reads
 * or writes the database itself.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    public class usp_KhoaHoc_SelectAllResult
    {
        /// <summary>
        /// Storage for MaKH. Its column is declared VarChar(13) NOT NULL, but the field is null
        /// until a row or a setter fills it.
        /// </summary>
        private string _MaKH;

        private string _MaCSDT;

        private string _MaJaltaVo;

        private string _TenKH;

        private string _HangGPLX;

        private string _HangDT;

        private string _SoQD_KhaiGiang;

        /// <summary>
        /// Nullable&lt;DateTime&gt; matches a DateTime column that allows NULL. A missing value
        /// therefore stays null instead of becoming DateTime.MinValue, and readers must check
        /// HasValue before using it.
        /// </summary>
        private System.Nullable<System.DateTime> _NgayQD_KhaiGiang;

        private System.Nullable<System.DateTime> _NgayKG;

        private System.Nullable<System.DateTime> _NgayBG;

        private string _MucTieuDT;

        private System.Nullable<System.DateTime> _NgayThi;

        private System.Nullable<System.DateTime> _NgaySH;

        /// <summary>
        /// The int columns from here through _TongSoNgay allow NULL, hence Nullable&lt;int&gt;, and
        /// a NULL stays null rather than turning into 0. No relationship among these counts is
        /// computed or checked in this class.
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
        /// This is a plain bool because its Bit column is NOT NULL. An instance created by hand
        /// holds false until it is set.
        /// </summary>
        private bool _TrangThai;

        private string _NguoiTao;

        private string _NguoiSua;

        /// <summary>
        /// NgayTao and NgaySua are non-nullable DateTime, so a hand-built instance holds
        /// DateTime.MinValue for both until they are assigned.
        /// </summary>
        private System.DateTime _NgayTao;

        private System.DateTime _NgaySua;

        /// <summary>
        /// The constructor is parameterless and empty so that LINQ to SQL can create the object
        /// before filling it. Until then every field keeps its type default: null, false or
        /// DateTime.MinValue.
        /// </summary>
        public usp_KhoaHoc_SelectAllResult()
        {
        }

        /// <summary>
        /// Storage names _MaKH, so the mapper writes the field directly. VarChar(13) and
        /// CanBeNull=false describe only the column: the setter accepts null or a longer string as
        /// is, so a 14-character value is stored unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
        public string MaKH
        {
            get
            {
                return this._MaKH;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // object is skipped. Because the assignment is the setter's only effect, the
                // resulting state is the same either way.
                if ((this._MaKH != value))
                {
                    this._MaKH = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaJaltaVo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
        /// NVarChar(50) rather than VarChar marks a Unicode column. On the C# side both map to
        /// string, and neither length is enforced here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenKH", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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
        /// Without CanBeNull=false, a NULL HangDT column arrives as a null string. Readers need a
        /// null check here that the NOT NULL columns above do not need for rows read from the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangDT", DbType="VarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQD_KhaiGiang", DbType="NVarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQD_KhaiGiang", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayQD_KhaiGiang
        {
            get
            {
                return this._NgayQD_KhaiGiang;
            }
            set
            {
                // This uses the lifted != on Nullable<DateTime>. Null against null counts as equal
                // and skips the write; null against any date counts as unequal and stores the
                // date.
                if ((this._NgayQD_KhaiGiang != value))
                {
                    this._NgayQD_KhaiGiang = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKG", DbType="DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBG", DbType="DateTime")]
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
        /// NVarChar(1000) is the widest text column in this result. The property still returns
        /// whatever string the field holds, with no trimming.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucTieuDT", DbType="NVarChar(1000)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThi", DbType="DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoHV", DbType="Int")]
        public System.Nullable<int> TongSoHV
        {
            get
            {
                return this._TongSoHV;
            }
            set
            {
                // This is a lifted comparison on Nullable<int>. With the field null and value 5,
                // the test is true and 5 is stored; with both null, it is false and nothing is
                // written.
                if ((this._TongSoHV != value))
                {
                    this._TongSoHV = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHVTotNghiep", DbType="Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHVDuocCapGPLX", DbType="Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianDT", DbType="Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoNgayOnKT", DbType="Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoNgayThucHoc", DbType="Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoNgayNghiLe", DbType="Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoNgay", DbType="Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(255)")]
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
        /// Bit NOT NULL maps to bool, so no CanBeNull is given, since a value type cannot hold null
        /// anyway.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
        public bool TrangThai
        {
            get
            {
                return this._TrangThai;
            }
            set
            {
                // This is a plain bool comparison, so setting true twice in a row writes the field
                // only once.
                if ((this._TrangThai != value))
                {
                    this._TrangThai = value;
                }
            }
        }

        /// <summary>
        /// NguoiTao and NguoiSua are nullable in their column declarations and may come back null.
        /// NgayTao and NgaySua, being non-nullable DateTime, always hold some value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="NVarChar(30)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSua", DbType="NVarChar(30)")]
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
        /// A NOT NULL DateTime column is mapped to System.DateTime with no Nullable wrapper, so
        /// readers get a value without a HasValue check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime NOT NULL")]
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
        /// This has the same mapping as NgayTao. Nothing in this class keeps NgaySua at or after
        /// NgayTao; any such order comes only from the row's contents.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="DateTime NOT NULL")]
        public System.DateTime NgaySua
        {
            get
            {
                return this._NgaySua;
            }
            set
            {
                // DateTime != compares ticks and ignores Kind. A Utc and a Local value with equal
                // ticks therefore count as equal, and the second one is not written.
                if ((this._NgaySua != value))
                {
                    this._NgaySua = value;
                }
            }
        }
    }
}
