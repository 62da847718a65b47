/*
 * Describes one row of a stored-procedure result for LINQ to SQL. Each property's ColumnAttribute
 * names the SQL column type and, through Storage, the private field the data context fills when it
 * reads the row. Compared with usp_KhoaHocCSDT_SearchResult, it carries the same eleven course
 * columns with identical DbTypes, plus codes, day counts, a status flag and audit columns, but no
 * RowNumber or TotalRows. The two classes share no base type, so moving data between them means
 * copying property by property. No member here validates lengths, ranges or relations between
 * columns.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    /// <summary>
    /// A plain mutable object that does not override Equals, so identical rows still compare
    /// unequal by reference.
    /// </summary>
    public class usp_Khoahoc_SelectKhoaHoc_KySHResult
    {
        
        /// <summary>
        /// Each private field is named exactly in one Storage string below. LINQ to SQL writes
        /// fetched values into that field, so a rename must change both together.
        /// </summary>
        private string _MaKH;
        
        /// <summary>
        /// _MaCSDT and _MaJaltaVo both map to VarChar(6) NOT NULL columns, yet as strings they hold
        /// null until set on an instance created with new.
        /// </summary>
        private string _MaCSDT;
        
        private string _MaJaltaVo;
        
        private string _TenKH;
        
        private string _HangGPLX;
        
        private string _HangDT;
        
        private string _SoQD_KhaiGiang;
        
        private System.Nullable<System.DateTime> _NgayQD_KhaiGiang;
        
        private System.Nullable<System.DateTime> _NgayKG;
        
        private System.Nullable<System.DateTime> _NgayBG;
        
        /// <summary>
        /// At NVarChar(1000) this is the largest text column in the class. The setter stores
        /// strings of any length, so that limit is not checked here.
        /// </summary>
        private string _MucTieuDT;
        
        private System.Nullable<System.DateTime> _NgayThi;
        
        private System.Nullable<System.DateTime> _NgaySH;
        
        private System.Nullable<int> _TongSoHV;
        
        /// <summary>
        /// The int? fields from here through _TongSoNgay are nullable because their columns allow
        /// NULL. A null reads as unknown rather than 0, and arithmetic yields null if any operand
        /// is null, so 30 + null gives null.
        /// </summary>
        private System.Nullable<int> _SoHVTotNghiep;
        
        private System.Nullable<int> _SoHVDuocCapGPLX;
        
        private System.Nullable<int> _ThoiGianDT;
        
        private System.Nullable<int> _SoNgayOnKT;
        
        private System.Nullable<int> _SoNgayThucHoc;
        
        private System.Nullable<int> _SoNgayNghiLe;
        
        /// <summary>
        /// Stored as read from the result. Nothing in this class recomputes it from the other day
        /// fields, so it can disagree with them if they are edited afterwards.
        /// </summary>
        private System.Nullable<int> _TongSoNgay;
        
        private string _GhiChu;
        
        /// <summary>
        /// Uses bool rather than bool? because the Bit column is NOT NULL; a new instance reads
        /// false until a value is set.
        /// </summary>
        private bool _TrangThai;
        
        private string _NguoiTao;
        
        private string _NguoiSua;
        
        /// <summary>
        /// _NgayTao and _NgaySua are non-nullable DateTime. Before materialization they hold
        /// DateTime.MinValue rather than null, unlike the other date fields.
        /// </summary>
        private System.DateTime _NgayTao;
        
        private System.DateTime _NgaySua;

        /// <summary>
        /// Parameterless constructor that LINQ to SQL uses to create each row object before filling
        /// its fields; all fields stay at their defaults.
        /// </summary>
        public usp_Khoahoc_SelectKhoaHoc_KySHResult()
        {
        }
        
        /// <summary>
        /// DbType documents the SQL column, and CanBeNull=false marks it as not NULL in the result.
        /// Neither is enforced by the setter, which stores null if given it.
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
                // String != compares contents ordinally, so assigning an equal string held in a
                // different object leaves the field unchanged. With no change events raised, the
                // check only skips a redundant write.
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
        /// Unlike HangGPLX, HangDT is VarChar(20) without NOT NULL, so it may be null in any
        /// returned row.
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
                if ((this._TongSoHV != value))
                {
                    this._TongSoHV = value;
                }
            }
        }
        
        /// <summary>
        /// Example: with _SoHVTotNghiep null and a value of 0, the lifted != is true, so the field
        /// changes from null to 0; a later set of 0 writes nothing.
        /// </summary>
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
        
        /// <summary>
        /// NVarChar(255) and nullable, so the property may return null for any row and callers must
        /// check before using string members.
        /// </summary>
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
        /// No CanBeNull flag is needed because a bool property cannot hold null.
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
                // Example: with _TrangThai false and a value of true, the values differ and the
                // field becomes true; setting true again writes nothing.
                if ((this._TrangThai != value))
                {
                    this._TrangThai = value;
                }
            }
        }
        
        /// <summary>
        /// NgayTao and NgaySua are NOT NULL but this column allows NULL, so a row can have a
        /// creation date with no NguoiTao value.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime NOT NULL")]
        public System.DateTime NgayTao
        {
            get
            {
                return this._NgayTao;
            }
            set
            {
                // DateTime != compares ticks only, so two values with the same ticks but a
                // different Kind count as equal and the new Kind is not stored.
                if ((this._NgayTao != value))
                {
                    this._NgayTao = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="DateTime NOT NULL")]
        public System.DateTime NgaySua
        {
            get
            {
                return this._NgaySua;
            }
            set
            {
                // The setter accepts any DateTime, including one earlier than NgayTao, because no
                // member relates the two.
                if ((this._NgaySua != value))
                {
                    this._NgaySua = value;
                }
            }
        }
    }
}
