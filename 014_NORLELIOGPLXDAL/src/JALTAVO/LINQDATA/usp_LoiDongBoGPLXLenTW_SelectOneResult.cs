/*
 * Holds one row of a query result as a LINQ to SQL result object: each public property carries a
 * ColumnAttribute whose Storage names the private field that LINQ to SQL fills when it builds
 * instances from the returned columns. With no Name given, each property maps to the column of the
 * same name. The class has no logic beyond plain get and set, and no property reads or changes
 * another, so fields can be filled or read in any order. Columns mix text, DateTime and int types,
 * and the DbType lengths and NOT NULL flags are metadata only; no setter checks them.
 */
using System;
using System.Data;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    /// <summary>
    /// Each instance is an independent record. No column sets IsPrimaryKey and the class implements
    /// no change-notification interface, so a DataContext has no identity or change tracking to
    /// apply here. The object mainly carries values from the query to the caller.
    /// </summary>
    public class usp_LoiDongBoGPLXLenTW_SelectOneResult
    {
        /// <summary>
        /// Backing field for MaDK and the target of its Storage mapping. LINQ to SQL writes it
        /// directly, so the setter's guard does not run during loading. Like every field here it
        /// has no initializer and stays null until loaded or set, even though its column is NOT
        /// NULL.
        /// </summary>
        private string _MaDK;
        
        private string _SoHoSo;
        
        private string _SoGPLX;
        
        private string _SoSeri;
        
        private string _HangGPLX;
        
        /// <summary>
        /// Stored as text of up to 255 characters under the column type, not as image bytes.
        /// Nothing in this class loads or checks what the text refers to.
        /// </summary>
        private string _AnhChanDung;
        
        private string _HoVaTen;
        
        /// <summary>
        /// Birth value kept as a string of at most 8 characters rather than a DateTime. Callers
        /// that need date arithmetic must parse it themselves, because this class does no
        /// conversion.
        /// </summary>
        private string _NgaySinh;
        
        private string _QuocTich;
        
        private string _NoiCuTru1;
        
        private string _NoiCuTru2;
        
        private string _TinhTP;
        
        /// <summary>
        /// A nullable DateTime, so a database NULL arrives as null rather than DateTime.MinValue.
        /// Code reading NgayKy must check HasValue before using Value, or it throws
        /// InvalidOperationException.
        /// </summary>
        private System.Nullable<System.DateTime> _NgayKy;
        
        private string _NguoiKy;
        
        private string _NguoiKy_ChuVu;
        
        private string _AnhChuKy;
        
        private string _AnhConDau;
        
        /// <summary>
        /// Unlike NgayKy or the NgayTT_ columns, this one is text. Its column is NVarChar(50), so
        /// any date-like content is not typed or validated here.
        /// </summary>
        private string _NgayHH;
        
        private string _NgayTT;
        
        private string _MoTaVN;
        
        private string _MoTaEN;
        
        private string _MaIn;
        
        /// <summary>
        /// Verify and VerifyKey are plain strings mapped to non-Unicode VarChar columns. Their
        /// content is passed through untouched, with no decoding or checking in this class.
        /// </summary>
        private string _Verify;
        
        private string _VerifyKey;
        
        private string _TrangThaiIn;
        
        private System.Nullable<System.DateTime> _NgayIn;
        
        private string _NguoiIn;
        
        private string _MaHTCap;
        
        private string _MaDV;
        
        private string _MaLo;
        
        private string _MaNguoiKy;
        
        /// <summary>
        /// Start of a run of per-class DateTime fields that continues to _NgayTT_FE. Each is
        /// nullable and independent of the others, so a row may carry dates for some suffixes and
        /// null for the rest.
        /// </summary>
        private System.Nullable<System.DateTime> _NgayTT_A1;
        
        private System.Nullable<System.DateTime> _NgayTT_A2;
        
        private System.Nullable<System.DateTime> _NgayTT_A3;
        
        private System.Nullable<System.DateTime> _NgayTT_A4;
        
        private System.Nullable<System.DateTime> _NgayTT_B1;
        
        private System.Nullable<System.DateTime> _NgayTT_B2;
        
        private System.Nullable<System.DateTime> _NgayTT_C;
        
        private System.Nullable<System.DateTime> _NgayTT_D;
        
        private System.Nullable<System.DateTime> _NgayTT_E;
        
        private System.Nullable<System.DateTime> _NgayTT_F;
        
        private System.Nullable<System.DateTime> _NgayTT_FB2;
        
        private System.Nullable<System.DateTime> _NgayTT_FC;
        
        private System.Nullable<System.DateTime> _NgayTT_FD;
        
        private System.Nullable<System.DateTime> _NgayTT_FE;
        
        /// <summary>
        /// Nullable int, so a database NULL (null) stays distinct from 0. Code comparing it to a
        /// number sees false for null, for example TrangThaiDongBo == 0 is false when the column
        /// was NULL.
        /// </summary>
        private System.Nullable<int> _TrangThaiDongBo;
        
        private System.Nullable<System.DateTime> _NgayBanGiao;
        
        private string _NguoiBanGiao;
        
        private string _NguoiNhan;
        
        /// <summary>
        /// Mapped to NVarChar(MAX), so no length bound comes from the column type, and the string
        /// can be as large as the database returned.
        /// </summary>
        private string _NoiDungLoi;
        
        private System.Nullable<System.DateTime> _ThoiGianDongBo;
        
        private string _LoaiHinhDB;
        
        /// <summary>
        /// Parameterless and empty. LINQ to SQL needs a parameterless constructor to create the
        /// object before writing the mapped fields, and until then every string and nullable field
        /// is null.
        /// </summary>
        public usp_LoiDongBoGPLXLenTW_SelectOneResult()
        {
        }
        
        /// <summary>
        /// Storage points LINQ to SQL at _MaDK, so loading bypasses the setter. DbType VarChar(25)
        /// NOT NULL with CanBeNull=false describes the column, but a 26-character value assigned in
        /// code is still stored in memory without complaint.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
        public string MaDK
        {
            // Returns the field as held: null if the row was never loaded and nothing was
            // assigned.
            get
            {
                return this._MaDK;
            }
            // Same pattern as every setter in this class: compare, then write only on a
            // difference. With no event raised and no other state touched, the outcome matches a
            // plain assignment.
            set
            {
                // For strings, != compares contents, not references. "AB" against a separately
                // built "AB" gives false and skips the write, while null against "AB" gives true
                // and stores the value.
                if ((this._MaDK != value))
                {
                    this._MaDK = value;
                }
            }
        }
        
        /// <summary>
        /// A non-nullable text column limited to 18 characters. As with all lengths here, the limit
        /// is declared, not enforced by the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
        public string SoHoSo
        {
            get
            {
                return this._SoHoSo;
            }
            set
            {
                if ((this._SoHoSo != value))
                {
                    this._SoHoSo = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLX", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string SoGPLX
        {
            get
            {
                return this._SoGPLX;
            }
            set
            {
                if ((this._SoGPLX != value))
                {
                    this._SoGPLX = value;
                }
            }
        }
        
        /// <summary>
        /// No NOT NULL in DbType and no CanBeNull setting, so the mapping treats SoSeri as
        /// nullable, unlike the three columns above it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoSeri", DbType="VarChar(20)")]
        public string SoSeri
        {
            get
            {
                return this._SoSeri;
            }
            set
            {
                if ((this._SoSeri != value))
                {
                    this._SoSeri = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar rather than VarChar, so the column holds Unicode text, up to 50 characters, and
        /// is non-nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnhChanDung", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string AnhChanDung
        {
            get
            {
                return this._AnhChanDung;
            }
            set
            {
                if ((this._AnhChanDung != value))
                {
                    this._AnhChanDung = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable Unicode text up to 50 characters. A row may carry null here even though most
        /// neighbouring text columns are marked NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50)")]
        public string HoVaTen
        {
            get
            {
                return this._HoVaTen;
            }
            set
            {
                if ((this._HoVaTen != value))
                {
                    this._HoVaTen = value;
                }
            }
        }
        
        /// <summary>
        /// Declared VarChar(8) NOT NULL. The type is string, so the value is whatever text the
        /// query returned, with no date parsing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
        public string NgaySinh
        {
            get
            {
                return this._NgaySinh;
            }
            set
            {
                if ((this._NgaySinh != value))
                {
                    this._NgaySinh = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string QuocTich
        {
            get
            {
                return this._QuocTich;
            }
            set
            {
                if ((this._QuocTich != value))
                {
                    this._QuocTich = value;
                }
            }
        }
        
        /// <summary>
        /// NoiCuTru1 and NoiCuTru2 are separate non-nullable columns of 50 and 100 characters. The
        /// class does not join or relate them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru1", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string NoiCuTru1
        {
            get
            {
                return this._NoiCuTru1;
            }
            set
            {
                if ((this._NoiCuTru1 != value))
                {
                    this._NoiCuTru1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru2", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string NoiCuTru2
        {
            get
            {
                return this._NoiCuTru2;
            }
            set
            {
                if ((this._NoiCuTru2 != value))
                {
                    this._NoiCuTru2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TinhTP", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string TinhTP
        {
            get
            {
                return this._TinhTP;
            }
            set
            {
                if ((this._TinhTP != value))
                {
                    this._TinhTP = value;
                }
            }
        }
        
        /// <summary>
        /// DateTime with no CanBeNull flag, so it maps as nullable and matches the
        /// Nullable&lt;DateTime&gt; property type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKy", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayKy
        {
            get
            {
                return this._NgayKy;
            }
            set
            {
                // A lifted comparison on Nullable<DateTime>. Null versus null gives false and
                // skips the write, null versus a date gives true, and two equal dates give false.
                if ((this._NgayKy != value))
                {
                    this._NgayKy = value;
                }
            }
        }
        
        /// <summary>
        /// NguoiKy and NguoiKy_ChuVu are both NOT NULL Unicode text of up to 50 characters, while
        /// the later MaNguoiKy is a separate, nullable VarChar(10).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string NguoiKy
        {
            get
            {
                return this._NguoiKy;
            }
            set
            {
                if ((this._NguoiKy != value))
                {
                    this._NguoiKy = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy_ChuVu", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string NguoiKy_ChuVu
        {
            get
            {
                return this._NguoiKy_ChuVu;
            }
            set
            {
                if ((this._NguoiKy_ChuVu != value))
                {
                    this._NguoiKy_ChuVu = value;
                }
            }
        }
        
        /// <summary>
        /// AnhChuKy and AnhConDau are nullable text columns of up to 255 characters. Code that uses
        /// them must allow for null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnhChuKy", DbType="NVarChar(255)")]
        public string AnhChuKy
        {
            get
            {
                return this._AnhChuKy;
            }
            set
            {
                if ((this._AnhChuKy != value))
                {
                    this._AnhChuKy = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnhConDau", DbType="NVarChar(255)")]
        public string AnhConDau
        {
            get
            {
                return this._AnhConDau;
            }
            set
            {
                if ((this._AnhConDau != value))
                {
                    this._AnhConDau = value;
                }
            }
        }
        
        /// <summary>
        /// Text, not DateTime, with up to 50 Unicode characters and NOT NULL. Comparing it with the
        /// DateTime columns requires parsing by the caller.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHH", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string NgayHH
        {
            get
            {
                return this._NgayHH;
            }
            set
            {
                if ((this._NgayHH != value))
                {
                    this._NgayHH = value;
                }
            }
        }
        
        /// <summary>
        /// NgayTT is a single NVarChar(100) text value, while the separate NgayTT_A1 to NgayTT_FE
        /// properties below hold typed nullable DateTimes. The class does nothing to keep the two
        /// in step.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string NgayTT
        {
            get
            {
                return this._NgayTT;
            }
            set
            {
                if ((this._NgayTT != value))
                {
                    this._NgayTT = value;
                }
            }
        }
        
        /// <summary>
        /// MoTaVN and MoTaEN are parallel NOT NULL Unicode columns of up to 1000 characters, each
        /// mapped and set independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaVN", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
        public string MoTaVN
        {
            get
            {
                return this._MoTaVN;
            }
            set
            {
                if ((this._MoTaVN != value))
                {
                    this._MoTaVN = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaEN", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
        public string MoTaEN
        {
            get
            {
                return this._MoTaEN;
            }
            set
            {
                if ((this._MoTaEN != value))
                {
                    this._MoTaEN = value;
                }
            }
        }
        
        /// <summary>
        /// NOT NULL Unicode text of up to 255 characters. The class does not interpret its value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaIn", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string MaIn
        {
            get
            {
                return this._MaIn;
            }
            set
            {
                if ((this._MaIn != value))
                {
                    this._MaIn = value;
                }
            }
        }
        
        /// <summary>
        /// Non-Unicode text up to 3000 characters and nullable. A non-ASCII character assigned here
        /// may not round-trip through a VarChar column, though nothing in this class writes it
        /// back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verify", DbType="VarChar(3000)")]
        public string Verify
        {
            get
            {
                return this._Verify;
            }
            set
            {
                if ((this._Verify != value))
                {
                    this._Verify = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(MAX): nullable and without a declared length, so it is the largest non-Unicode
        /// column in the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerifyKey", DbType="VarChar(MAX)")]
        public string VerifyKey
        {
            get
            {
                return this._VerifyKey;
            }
            set
            {
                if ((this._VerifyKey != value))
                {
                    this._VerifyKey = value;
                }
            }
        }
        
        /// <summary>
        /// Two-character, non-Unicode, NOT NULL text. A longer value assigned in code stays in
        /// memory, because the setter does no length check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThaiIn", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
        public string TrangThaiIn
        {
            get
            {
                return this._TrangThaiIn;
            }
            set
            {
                if ((this._TrangThaiIn != value))
                {
                    this._TrangThaiIn = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime, so a row that lacks this value reads back as null, not a default
        /// date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayIn", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayIn
        {
            get
            {
                return this._NgayIn;
            }
            set
            {
                if ((this._NgayIn != value))
                {
                    this._NgayIn = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiIn", DbType="NVarChar(50)")]
        public string NguoiIn
        {
            get
            {
                return this._NguoiIn;
            }
            set
            {
                if ((this._NguoiIn != value))
                {
                    this._NguoiIn = value;
                }
            }
        }
        
        /// <summary>
        /// MaHTCap (VarChar(5)) and MaDV (VarChar(6)) are short NOT NULL codes held as plain
        /// strings, with no lookup or validation here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHTCap", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
        public string MaHTCap
        {
            get
            {
                return this._MaHTCap;
            }
            set
            {
                if ((this._MaHTCap != value))
                {
                    this._MaHTCap = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDV", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
        public string MaDV
        {
            get
            {
                return this._MaDV;
            }
            set
            {
                if ((this._MaDV != value))
                {
                    this._MaDV = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable VarChar(50). Callers should expect null as well as text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLo", DbType="VarChar(50)")]
        public string MaLo
        {
            get
            {
                return this._MaLo;
            }
            set
            {
                if ((this._MaLo != value))
                {
                    this._MaLo = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNguoiKy", DbType="VarChar(10)")]
        public string MaNguoiKy
        {
            get
            {
                return this._MaNguoiKy;
            }
            set
            {
                if ((this._MaNguoiKy != value))
                {
                    this._MaNguoiKy = value;
                }
            }
        }
        
        /// <summary>
        /// The first of the NgayTT_ DateTime columns. Each maps by its own property name, so a
        /// missing or renamed column in the result affects only the matching property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A1", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_A1
        {
            get
            {
                return this._NgayTT_A1;
            }
            set
            {
                if ((this._NgayTT_A1 != value))
                {
                    this._NgayTT_A1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A2", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_A2
        {
            get
            {
                return this._NgayTT_A2;
            }
            set
            {
                if ((this._NgayTT_A2 != value))
                {
                    this._NgayTT_A2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A3", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_A3
        {
            get
            {
                return this._NgayTT_A3;
            }
            set
            {
                if ((this._NgayTT_A3 != value))
                {
                    this._NgayTT_A3 = value;
                }
            }
        }
        
        /// <summary>
        /// A nullable DateTime mapped on its own, like its neighbours. HasValue is the test for
        /// whether the row carried a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A4", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_A4
        {
            get
            {
                return this._NgayTT_A4;
            }
            set
            {
                if ((this._NgayTT_A4 != value))
                {
                    this._NgayTT_A4 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B1", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_B1
        {
            get
            {
                return this._NgayTT_B1;
            }
            set
            {
                if ((this._NgayTT_B1 != value))
                {
                    this._NgayTT_B1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B2", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_B2
        {
            get
            {
                return this._NgayTT_B2;
            }
            set
            {
                if ((this._NgayTT_B2 != value))
                {
                    this._NgayTT_B2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_C", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_C
        {
            get
            {
                return this._NgayTT_C;
            }
            set
            {
                if ((this._NgayTT_C != value))
                {
                    this._NgayTT_C = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_D", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_D
        {
            get
            {
                return this._NgayTT_D;
            }
            set
            {
                if ((this._NgayTT_D != value))
                {
                    this._NgayTT_D = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_E", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_E
        {
            get
            {
                return this._NgayTT_E;
            }
            set
            {
                if ((this._NgayTT_E != value))
                {
                    this._NgayTT_E = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_F", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_F
        {
            get
            {
                return this._NgayTT_F;
            }
            set
            {
                if ((this._NgayTT_F != value))
                {
                    this._NgayTT_F = value;
                }
            }
        }
        
        /// <summary>
        /// The F-prefixed suffixes (FB2, FC, FD, FE) are separate columns from B2, C, D and E
        /// above. Each has its own field and mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FB2", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_FB2
        {
            get
            {
                return this._NgayTT_FB2;
            }
            set
            {
                if ((this._NgayTT_FB2 != value))
                {
                    this._NgayTT_FB2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FC", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_FC
        {
            get
            {
                return this._NgayTT_FC;
            }
            set
            {
                if ((this._NgayTT_FC != value))
                {
                    this._NgayTT_FC = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FD", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_FD
        {
            get
            {
                return this._NgayTT_FD;
            }
            set
            {
                if ((this._NgayTT_FD != value))
                {
                    this._NgayTT_FD = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FE", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_FE
        {
            get
            {
                return this._NgayTT_FE;
            }
            set
            {
                if ((this._NgayTT_FE != value))
                {
                    this._NgayTT_FE = value;
                }
            }
        }
        
        /// <summary>
        /// Int with no CanBeNull flag, so it maps as nullable, which is why the property is
        /// Nullable&lt;int&gt; rather than int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThaiDongBo", DbType="Int")]
        public System.Nullable<int> TrangThaiDongBo
        {
            get
            {
                return this._TrangThaiDongBo;
            }
            set
            {
                // Lifted int? comparison: null versus 0 gives true and stores 0, while 5 versus 5
                // gives false and skips the write.
                if ((this._TrangThaiDongBo != value))
                {
                    this._TrangThaiDongBo = value;
                }
            }
        }
        
        /// <summary>
        /// NgayBanGiao, NguoiBanGiao and NguoiNhan are all nullable, so a row may carry any mix of
        /// them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBanGiao", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayBanGiao
        {
            get
            {
                return this._NgayBanGiao;
            }
            set
            {
                if ((this._NgayBanGiao != value))
                {
                    this._NgayBanGiao = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiBanGiao", DbType="NVarChar(50)")]
        public string NguoiBanGiao
        {
            get
            {
                return this._NguoiBanGiao;
            }
            set
            {
                if ((this._NguoiBanGiao != value))
                {
                    this._NguoiBanGiao = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhan", DbType="NVarChar(50)")]
        public string NguoiNhan
        {
            get
            {
                return this._NguoiNhan;
            }
            set
            {
                if ((this._NguoiNhan != value))
                {
                    this._NguoiNhan = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX), so Unicode text with no declared length. It is read as one string, with
        /// no splitting or truncation in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungLoi", DbType="NVarChar(MAX)")]
        public string NoiDungLoi
        {
            get
            {
                return this._NoiDungLoi;
            }
            set
            {
                if ((this._NoiDungLoi != value))
                {
                    this._NoiDungLoi = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime like the other date columns. Null here is not the same as a
        /// DateTime.MinValue value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianDongBo", DbType="DateTime")]
        public System.Nullable<System.DateTime> ThoiGianDongBo
        {
            get
            {
                return this._ThoiGianDongBo;
            }
            set
            {
                if ((this._ThoiGianDongBo != value))
                {
                    this._ThoiGianDongBo = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable two-character non-Unicode code. Unlike TrangThaiIn, which is also VarChar(2),
        /// this column may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiHinhDB", DbType="VarChar(2)")]
        public string LoaiHinhDB
        {
            get
            {
                return this._LoaiHinhDB;
            }
            set
            {
                // The last guarded write in the class. As in every setter, it touches only its own
                // field, so no other property is affected by a change here.
                if ((this._LoaiHinhDB != value))
                {
                    this._LoaiHinhDB = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
