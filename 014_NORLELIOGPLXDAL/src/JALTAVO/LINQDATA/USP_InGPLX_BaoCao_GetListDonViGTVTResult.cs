/*
 * Describes one result row read through LINQ to SQL, with one private field per column and one
 * public property over it. Each property's ColumnAttribute names its field as Storage, so the
 * mapper writes column values straight into the fields and does not run the setters. No attribute
 * sets Name, so columns are matched to properties by member name, and renaming a property breaks
 * that match. The class has no table mapping, key or change notification, which makes instances
 * plain data holders. A setter only skips the write when the new value equals the stored one.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System.Data.Linq.Mapping;
    using System;



    public class usp_InGPLX_BaoCao_GetListDonViGTVTResult
    {

        /// <summary>
        /// Backs MaDV. The Storage string on MaDV must spell this field name exactly, or the mapper
        /// cannot find a place to put the column value.
        /// </summary>
        private string _MaDV;

        private string _MaDVQL;

        private string _LoaiDV;

        private string _TenDV;

        private string _CoQuanQL;

        /// <summary>
        /// Nullable because the Int column allows NULL. A database NULL arrives as a
        /// Nullable&lt;int&gt; without a value rather than as 0, so callers must check HasValue
        /// before reading Value.
        /// </summary>
        private System.Nullable<int> _LoaiTTSH;

        private string _CacHangGPLX;

        private string _DienThoai;

        private string _Fax;

        private string _DiaChi;

        private System.Nullable<int> _LuuLuongDT;

        private string _SoGP;

        /// <summary>
        /// Nullable DateTime for a nullable DateTime column, so a NULL in the row stays distinct
        /// from DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _NgayGP;

        private string _LanhDao;

        private string _GhiChu;

        /// <summary>
        /// A plain bool for a Bit NOT NULL column. On a freshly constructed instance, before any
        /// row is read into it, this holds false.
        /// </summary>
        private bool _TrangThai;

        private string _NguoiTao;

        private string _NguoiSua;

        /// <summary>
        /// _NgayTao and _NgaySua are non-nullable because their columns are DateTime NOT NULL. A
        /// new instance holds DateTime.MinValue in both until a row fills them.
        /// </summary>
        private System.DateTime _NgayTao;

        private System.DateTime _NgaySua;

        private string _Website;

        private System.Nullable<int> _DienTichSanTap;

        private System.Nullable<System.DateTime> _NgayHHGP;

        private string _DiaDiemDaoTao;

        private string _MaDvOld;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor so it can create one instance per
        /// result row before writing the fields. The constructor does nothing else, so every field
        /// starts at its type's default.
        /// </summary>
        public usp_InGPLX_BaoCao_GetListDonViGTVTResult()
        {
        }

        /// <summary>
        /// CanBeNull = false and NOT NULL tell the mapper that this column never yields NULL. The
        /// property itself checks neither null nor length. Code that assigns null or a
        /// seven-character string keeps it as given, even though the column is VarChar(6).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDV", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
        public string MaDV
        {
            get
            {
                return this._MaDV;
            }
            set
            {
                // For strings, != compares contents rather than references, so assigning an equal
                // string leaves the field untouched. The class raises no change notification, so
                // skipping that write has no other effect.
                if ((this._MaDV != value))
                {
                    this._MaDV = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDVQL", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
        public string MaDVQL
        {
            get
            {
                return this._MaDVQL;
            }
            set
            {
                if ((this._MaDVQL != value))
                {
                    this._MaDVQL = value;
                }
            }
        }

        /// <summary>
        /// VarChar(2) NOT NULL. The value comes back as text of at most two characters from the
        /// database, and nothing converts it to a number here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LoaiDV", DbType = "VarChar(2) NOT NULL", CanBeNull = false)]
        public string LoaiDV
        {
            get
            {
                return this._LoaiDV;
            }
            set
            {
                if ((this._LoaiDV != value))
                {
                    this._LoaiDV = value;
                }
            }
        }

        /// <summary>
        /// NVarChar holds Unicode text, unlike the VarChar columns above. The 100 is a database
        /// limit only, and nothing in this class truncates a longer value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenDV", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string TenDV
        {
            get
            {
                return this._TenDV;
            }
            set
            {
                if ((this._TenDV != value))
                {
                    this._TenDV = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CoQuanQL", DbType = "NVarChar(100)")]
        public string CoQuanQL
        {
            get
            {
                return this._CoQuanQL;
            }
            set
            {
                if ((this._CoQuanQL != value))
                {
                    this._CoQuanQL = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LoaiTTSH", DbType = "Int")]
        public System.Nullable<int> LoaiTTSH
        {
            get
            {
                return this._LoaiTTSH;
            }
            set
            {
                // This is the lifted != for Nullable<int>. Null against null counts as equal, so
                // the write is skipped. Null against 0 counts as different, so the write happens.
                if ((this._LoaiTTSH != value))
                {
                    this._LoaiTTSH = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CacHangGPLX", DbType = "VarChar(50)")]
        public string CacHangGPLX
        {
            get
            {
                return this._CacHangGPLX;
            }
            set
            {
                if ((this._CacHangGPLX != value))
                {
                    this._CacHangGPLX = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DienThoai", DbType = "VarChar(20)")]
        public string DienThoai
        {
            get
            {
                return this._DienThoai;
            }
            set
            {
                if ((this._DienThoai != value))
                {
                    this._DienThoai = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Fax", DbType = "VarChar(20)")]
        public string Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                if ((this._Fax != value))
                {
                    this._Fax = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DiaChi", DbType = "NVarChar(100)")]
        public string DiaChi
        {
            get
            {
                return this._DiaChi;
            }
            set
            {
                if ((this._DiaChi != value))
                {
                    this._DiaChi = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LuuLuongDT", DbType = "Int")]
        public System.Nullable<int> LuuLuongDT
        {
            get
            {
                return this._LuuLuongDT;
            }
            set
            {
                if ((this._LuuLuongDT != value))
                {
                    this._LuuLuongDT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGP", DbType = "NVarChar(20)")]
        public string SoGP
        {
            get
            {
                return this._SoGP;
            }
            set
            {
                if ((this._SoGP != value))
                {
                    this._SoGP = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayGP", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayGP
        {
            get
            {
                return this._NgayGP;
            }
            set
            {
                if ((this._NgayGP != value))
                {
                    this._NgayGP = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LanhDao", DbType = "NVarChar(50)")]
        public string LanhDao
        {
            get
            {
                return this._LanhDao;
            }
            set
            {
                if ((this._LanhDao != value))
                {
                    this._LanhDao = value;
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
        /// There is no CanBeNull setting here, but the bool type already rules out null. A NULL in
        /// this column could not be stored in the property.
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
                // DateTime != compares ticks only and ignores Kind. A value with the same ticks
                // but a different Kind is therefore skipped, and the field keeps its old Kind.
                if ((this._NgayTao != value))
                {
                    this._NgayTao = value;
                }
            }
        }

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

        /// <summary>
        /// Website is VarChar, which is non-Unicode text in SQL Server. Characters outside the
        /// column's code page cannot be stored there as they are.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Website", DbType = "VarChar(100)")]
        public string Website
        {
            get
            {
                return this._Website;
            }
            set
            {
                if ((this._Website != value))
                {
                    this._Website = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DienTichSanTap", DbType = "Int")]
        public System.Nullable<int> DienTichSanTap
        {
            get
            {
                return this._DienTichSanTap;
            }
            set
            {
                if ((this._DienTichSanTap != value))
                {
                    this._DienTichSanTap = value;
                }
            }
        }

        /// <summary>
        /// Nullable like _NgayGP. If both are present, nothing here checks that one date comes
        /// before the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayHHGP", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayHHGP
        {
            get
            {
                return this._NgayHHGP;
            }
            set
            {
                if ((this._NgayHHGP != value))
                {
                    this._NgayHHGP = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DiaDiemDaoTao", DbType = "NVarChar(300)")]
        public string DiaDiemDaoTao
        {
            get
            {
                return this._DiaDiemDaoTao;
            }
            set
            {
                if ((this._DiaDiemDaoTao != value))
                {
                    this._DiaDiemDaoTao = value;
                }
            }
        }

        /// <summary>
        /// Uses the same VarChar(6) type as MaDV but without NOT NULL, so this value can come back
        /// null where MaDV cannot.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDvOld", DbType = "VarChar(6)")]
        public string MaDvOld
        {
            get
            {
                return this._MaDvOld;
            }
            set
            {
                if ((this._MaDvOld != value))
                {
                    this._MaDvOld = value;
                }
            }
        }
    }
}
