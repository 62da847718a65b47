/*
 * Holds three plain row classes that LINQ to SQL fills from stored-procedure result sets, one
 * instance per returned row. Each class pairs a private backing field with a public property whose
 * Column attribute names that field as Storage and records the SQL type. Because of Storage, the
 * materializer writes the fields directly, and the property setters run only when code changes a
 * row afterwards. The classes share no state and call nothing. The Search row carries the most
 * columns plus PageNumber, TenDV and TotalNumber; the Select row replaces those three with
 * SoHSCanhBao; the Select_By_MaKH row keeps only the two keys, four Bit flags and TrangThai.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Row shape for the search procedure's result. Its columns match the Select row except that
    /// PageNumber comes first, TenDV and TotalNumber follow NgaySua, and SoHSCanhBao is absent.
    /// Each instance holds its own copy of every value, TotalNumber included; nothing is shared
    /// between rows.
    /// </summary>
    public class usp_BaoCaoI_SearchResult
    {
        /// <summary>
        /// Nullable because the column is BigInt without NOT NULL, so a database null stays null
        /// instead of becoming 0.
        /// </summary>
        private long? _PageNumber;

        /// <summary>
        /// LINQ to SQL fills these backing fields through each Column's Storage string, so renaming
        /// a field without updating that string breaks reading its column.
        /// </summary>
        private string _MaBCI;

        private string _MaCSDT;

        private string _MaKH;

        private string _SoBaoCao;

        private System.Nullable<System.DateTime> _NgayBaoCao;

        private string _SoGP;

        private System.Nullable<System.DateTime> _NgayCapGP;

        private System.Nullable<int> _LuuLuongGP;

        private System.Nullable<int> _SoHocSinh;

        private System.Nullable<System.DateTime> _NgayKG;

        private System.Nullable<System.DateTime> _NgayBG;

        private System.Nullable<System.DateTime> _NgayTiepNhan;

        private string _NguoiTiepNhan;

        private System.Nullable<bool> _ThoiGianTiepNhan;

        private System.Nullable<bool> _ThoiGianDaoTao;

        private System.Nullable<bool> _LuuLuong;

        private System.Nullable<bool> _BoTriHocVienXeTap;

        private string _GhiChu;

        /// <summary>
        /// A plain int to match Int NOT NULL; an instance built in code and never assigned reads 0.
        /// </summary>
        private int _TrangThai;

        private string _NguoiTao;

        private string _NguoiSua;

        /// <summary>
        /// _NgayTao and _NgaySua are non-nullable DateTime to match DateTime NOT NULL; unassigned,
        /// they hold DateTime.MinValue, and a null in these columns has no representation here.
        /// </summary>
        private System.DateTime _NgayTao;

        private System.DateTime _NgaySua;

        private string _TenDV;

        /// <summary>
        /// Nullable BigInt like _PageNumber.
        /// </summary>
        private System.Nullable<long> _TotalNumber;

        /// <summary>
        /// LINQ to SQL needs this empty public parameterless constructor to create each row object
        /// before it assigns the mapped fields.
        /// </summary>
        public usp_BaoCaoI_SearchResult()
        {
        }

        /// <summary>
        /// No Name is given, so the mapped column name is the property name, PageNumber, and the
        /// result column must be spelled the same way.
        /// </summary>
        [Column(Storage="_PageNumber", DbType="BigInt")]
        public long? PageNumber
        {
            get
            {
                return this._PageNumber;
            }
            set
            {
                // Assigns only when the value differs. With long?, the lifted != treats null and a
                // number as different and two nulls as equal: null to 5 assigns, null to null
                // skips. Nothing else happens on a change, because the class raises no
                // notifications.
                if ((this._PageNumber != value))
                {
                    this._PageNumber = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false marks MaBCI as required in the mapping, matching VarChar(18) NOT NULL;
        /// the string field can still hold null on an instance built in code.
        /// </summary>
        [Column(Storage="_MaBCI", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
        public string MaBCI
        {
            get
            {
                return this._MaBCI;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance keeps the existing reference and skips the write.
                if ((this._MaBCI != value))
                {
                    this._MaBCI = value;
                }
            }
        }

        /// <summary>
        /// VarChar(6) records the width of MaCSDT, but the property does not check length, so a
        /// longer string assigned in code is kept as is.
        /// </summary>
        [Column(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
        /// MaKH is the second text key, after MaBCI, that the Select_By_MaKH row also carries.
        /// </summary>
        [Column(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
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

        /// <summary>
        /// NVarChar columns such as SoBaoCao hold Unicode text, unlike the VarChar key columns
        /// above; both map to string here.
        /// </summary>
        [Column(Storage="_SoBaoCao", DbType="NVarChar(20)")]
        public string SoBaoCao
        {
            get
            {
                return this._SoBaoCao;
            }
            set
            {
                if ((this._SoBaoCao != value))
                {
                    this._SoBaoCao = value;
                }
            }
        }

        /// <summary>
        /// A nullable DateTime keeps a database null distinct from any real date, so code reading
        /// NgayBaoCao should check HasValue before using Value, which throws on null.
        /// </summary>
        [Column(Storage="_NgayBaoCao", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayBaoCao
        {
            get
            {
                return this._NgayBaoCao;
            }
            set
            {
                // Lifted comparison on DateTime?: two dates equal to the tick compare equal and
                // skip the write, while null against a date counts as different.
                if ((this._NgayBaoCao != value))
                {
                    this._NgayBaoCao = value;
                }
            }
        }

        [Column(Storage="_SoGP", DbType="NVarChar(20)")]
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

        [Column(Storage="_NgayCapGP", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayCapGP
        {
            get
            {
                return this._NgayCapGP;
            }
            set
            {
                if ((this._NgayCapGP != value))
                {
                    this._NgayCapGP = value;
                }
            }
        }

        /// <summary>
        /// LuuLuongGP and SoHocSinh are nullable ints, so a missing count reads as null rather than
        /// 0, and arithmetic on them yields null when either side is null.
        /// </summary>
        [Column(Storage="_LuuLuongGP", DbType="Int")]
        public System.Nullable<int> LuuLuongGP
        {
            get
            {
                return this._LuuLuongGP;
            }
            set
            {
                if ((this._LuuLuongGP != value))
                {
                    this._LuuLuongGP = value;
                }
            }
        }

        [Column(Storage="_SoHocSinh", DbType="Int")]
        public System.Nullable<int> SoHocSinh
        {
            get
            {
                return this._SoHocSinh;
            }
            set
            {
                if ((this._SoHocSinh != value))
                {
                    this._SoHocSinh = value;
                }
            }
        }

        [Column(Storage="_NgayKG", DbType="DateTime")]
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

        [Column(Storage="_NgayBG", DbType="DateTime")]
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

        [Column(Storage="_NgayTiepNhan", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTiepNhan
        {
            get
            {
                return this._NgayTiepNhan;
            }
            set
            {
                if ((this._NgayTiepNhan != value))
                {
                    this._NgayTiepNhan = value;
                }
            }
        }

        [Column(Storage="_NguoiTiepNhan", DbType="NVarChar(50)")]
        public string NguoiTiepNhan
        {
            get
            {
                return this._NguoiTiepNhan;
            }
            set
            {
                if ((this._NguoiTiepNhan != value))
                {
                    this._NguoiTiepNhan = value;
                }
            }
        }

        /// <summary>
        /// Bit columns map to bool?, which has three states: true, false and null. A test written
        /// as row.ThoiGianTiepNhan == true treats null like false, and GetValueOrDefault() also
        /// gives false for null.
        /// </summary>
        [Column(Storage="_ThoiGianTiepNhan", DbType="Bit")]
        public System.Nullable<bool> ThoiGianTiepNhan
        {
            get
            {
                return this._ThoiGianTiepNhan;
            }
            set
            {
                // Worked case: with _ThoiGianTiepNhan null and value false, null != false is true,
                // so false is stored; a second assignment of false then skips.
                if ((this._ThoiGianTiepNhan != value))
                {
                    this._ThoiGianTiepNhan = value;
                }
            }
        }

        [Column(Storage="_ThoiGianDaoTao", DbType="Bit")]
        public System.Nullable<bool> ThoiGianDaoTao
        {
            get
            {
                return this._ThoiGianDaoTao;
            }
            set
            {
                if ((this._ThoiGianDaoTao != value))
                {
                    this._ThoiGianDaoTao = value;
                }
            }
        }

        [Column(Storage="_LuuLuong", DbType="Bit")]
        public System.Nullable<bool> LuuLuong
        {
            get
            {
                return this._LuuLuong;
            }
            set
            {
                if ((this._LuuLuong != value))
                {
                    this._LuuLuong = value;
                }
            }
        }

        [Column(Storage="_BoTriHocVienXeTap", DbType="Bit")]
        public System.Nullable<bool> BoTriHocVienXeTap
        {
            get
            {
                return this._BoTriHocVienXeTap;
            }
            set
            {
                if ((this._BoTriHocVienXeTap != value))
                {
                    this._BoTriHocVienXeTap = value;
                }
            }
        }

        /// <summary>
        /// GhiChu is the widest text column in this row at NVarChar(255); as with the others, its
        /// length is not enforced here.
        /// </summary>
        [Column(Storage="_GhiChu", DbType="NVarChar(255)")]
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
        /// TrangThai has no CanBeNull setting because, as a value type, it cannot hold null.
        /// </summary>
        [Column(Storage="_TrangThai", DbType="Int NOT NULL")]
        public int TrangThai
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

        [Column(Storage="_NguoiTao", DbType="NVarChar(30)")]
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

        [Column(Storage="_NguoiSua", DbType="NVarChar(30)")]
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
        /// NgayTao and NgaySua are the only non-nullable dates in this row, so code testing for an
        /// unset value must compare against DateTime.MinValue, not null.
        /// </summary>
        [Column(Storage="_NgayTao", DbType="DateTime NOT NULL")]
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

        [Column(Storage="_NgaySua", DbType="DateTime NOT NULL")]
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
        /// TenDV appears only in the Search row and is required (NOT NULL, CanBeNull=false), unlike
        /// the other NVarChar columns in this class.
        /// </summary>
        [Column(Storage="_TenDV", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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

        /// <summary>
        /// TotalNumber is a nullable BigInt, so code that sums or compares it should check HasValue
        /// first.
        /// </summary>
        [Column(Storage="_TotalNumber", DbType="BigInt")]
        public long? TotalNumber
        {
            get
            {
                return this._TotalNumber;
            }
            set
            {
                if ((this._TotalNumber != value))
                {
                    this._TotalNumber = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Row shape for the select procedure. It has the same columns as the Search row, in the same
    /// order from MaBCI through NgaySua, without PageNumber, TenDV and TotalNumber, and it ends
    /// with SoHSCanhBao. The two are separate types, so a Search row cannot stand in for a Select
    /// row without copying each property.
    /// </summary>
    public class usp_BaoCaoI_SelectResult
    {
        /// <summary>
        /// These backing fields repeat those of the Search row with the same types; changing a
        /// column's type in one class leaves the other unchanged.
        /// </summary>
        private string _MaBCI;

        private string _MaCSDT;

        private string _MaKH;

        private string _SoBaoCao;

        private System.Nullable<System.DateTime> _NgayBaoCao;

        private string _SoGP;

        private System.Nullable<System.DateTime> _NgayCapGP;

        private System.Nullable<int> _LuuLuongGP;

        private System.Nullable<int> _SoHocSinh;

        private System.Nullable<System.DateTime> _NgayKG;

        private System.Nullable<System.DateTime> _NgayBG;

        private System.Nullable<System.DateTime> _NgayTiepNhan;

        private string _NguoiTiepNhan;

        private System.Nullable<bool> _ThoiGianTiepNhan;

        private System.Nullable<bool> _ThoiGianDaoTao;

        private System.Nullable<bool> _LuuLuong;

        private System.Nullable<bool> _BoTriHocVienXeTap;

        private string _GhiChu;

        /// <summary>
        /// Int NOT NULL again maps to a plain int, which is 0 before assignment.
        /// </summary>
        private int _TrangThai;

        private string _NguoiTao;

        private string _NguoiSua;

        private System.DateTime _NgayTao;

        private System.DateTime _NgaySua;

        /// <summary>
        /// The one field this class adds over the Search row; nullable because its column is plain
        /// Int.
        /// </summary>
        private System.Nullable<int> _SoHSCanhBao;

        /// <summary>
        /// The materializer uses this constructor. It sets nothing, so every field starts at its
        /// type default.
        /// </summary>
        public usp_BaoCaoI_SelectResult()
        {
        }

        /// <summary>
        /// Same mapping as the Search row's MaBCI: Storage names _MaBCI, so the reader fills that
        /// field directly.
        /// </summary>
        [Column(Storage="_MaBCI", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
        public string MaBCI
        {
            get
            {
                return this._MaBCI;
            }
            set
            {
                if ((this._MaBCI != value))
                {
                    this._MaBCI = value;
                }
            }
        }

        [Column(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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

        [Column(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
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

        [Column(Storage="_SoBaoCao", DbType="NVarChar(20)")]
        public string SoBaoCao
        {
            get
            {
                return this._SoBaoCao;
            }
            set
            {
                if ((this._SoBaoCao != value))
                {
                    this._SoBaoCao = value;
                }
            }
        }

        [Column(Storage="_NgayBaoCao", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayBaoCao
        {
            get
            {
                return this._NgayBaoCao;
            }
            set
            {
                if ((this._NgayBaoCao != value))
                {
                    this._NgayBaoCao = value;
                }
            }
        }

        [Column(Storage="_SoGP", DbType="NVarChar(20)")]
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

        [Column(Storage="_NgayCapGP", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayCapGP
        {
            get
            {
                return this._NgayCapGP;
            }
            set
            {
                if ((this._NgayCapGP != value))
                {
                    this._NgayCapGP = value;
                }
            }
        }

        [Column(Storage="_LuuLuongGP", DbType="Int")]
        public System.Nullable<int> LuuLuongGP
        {
            get
            {
                return this._LuuLuongGP;
            }
            set
            {
                if ((this._LuuLuongGP != value))
                {
                    this._LuuLuongGP = value;
                }
            }
        }

        [Column(Storage="_SoHocSinh", DbType="Int")]
        public System.Nullable<int> SoHocSinh
        {
            get
            {
                return this._SoHocSinh;
            }
            set
            {
                if ((this._SoHocSinh != value))
                {
                    this._SoHocSinh = value;
                }
            }
        }

        [Column(Storage="_NgayKG", DbType="DateTime")]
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

        [Column(Storage="_NgayBG", DbType="DateTime")]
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

        [Column(Storage="_NgayTiepNhan", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTiepNhan
        {
            get
            {
                return this._NgayTiepNhan;
            }
            set
            {
                if ((this._NgayTiepNhan != value))
                {
                    this._NgayTiepNhan = value;
                }
            }
        }

        [Column(Storage="_NguoiTiepNhan", DbType="NVarChar(50)")]
        public string NguoiTiepNhan
        {
            get
            {
                return this._NguoiTiepNhan;
            }
            set
            {
                if ((this._NguoiTiepNhan != value))
                {
                    this._NguoiTiepNhan = value;
                }
            }
        }

        [Column(Storage="_ThoiGianTiepNhan", DbType="Bit")]
        public System.Nullable<bool> ThoiGianTiepNhan
        {
            get
            {
                return this._ThoiGianTiepNhan;
            }
            set
            {
                if ((this._ThoiGianTiepNhan != value))
                {
                    this._ThoiGianTiepNhan = value;
                }
            }
        }

        [Column(Storage="_ThoiGianDaoTao", DbType="Bit")]
        public System.Nullable<bool> ThoiGianDaoTao
        {
            get
            {
                return this._ThoiGianDaoTao;
            }
            set
            {
                if ((this._ThoiGianDaoTao != value))
                {
                    this._ThoiGianDaoTao = value;
                }
            }
        }

        [Column(Storage="_LuuLuong", DbType="Bit")]
        public System.Nullable<bool> LuuLuong
        {
            get
            {
                return this._LuuLuong;
            }
            set
            {
                if ((this._LuuLuong != value))
                {
                    this._LuuLuong = value;
                }
            }
        }

        [Column(Storage="_BoTriHocVienXeTap", DbType="Bit")]
        public System.Nullable<bool> BoTriHocVienXeTap
        {
            get
            {
                return this._BoTriHocVienXeTap;
            }
            set
            {
                if ((this._BoTriHocVienXeTap != value))
                {
                    this._BoTriHocVienXeTap = value;
                }
            }
        }

        [Column(Storage="_GhiChu", DbType="NVarChar(255)")]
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
        /// Value-type semantics apply: assigning 0 to a fresh instance skips the write, because the
        /// field already holds 0.
        /// </summary>
        [Column(Storage="_TrangThai", DbType="Int NOT NULL")]
        public int TrangThai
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

        [Column(Storage="_NguoiTao", DbType="NVarChar(30)")]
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

        [Column(Storage="_NguoiSua", DbType="NVarChar(30)")]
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
        /// Until it is filled, NgayTao here also reads DateTime.MinValue.
        /// </summary>
        [Column(Storage="_NgayTao", DbType="DateTime NOT NULL")]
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

        [Column(Storage="_NgaySua", DbType="DateTime NOT NULL")]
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
        /// SoHSCanhBao is Int without NOT NULL, so it reads null when the column is null, and a
        /// test such as SoHSCanhBao &gt; 0 is false for null.
        /// </summary>
        [Column(Storage="_SoHSCanhBao", DbType="Int")]
        public System.Nullable<int> SoHSCanhBao
        {
            get
            {
                return this._SoHSCanhBao;
            }
            set
            {
                // Same change check: 3 to 3 skips, null to 3 assigns.
                if ((this._SoHSCanhBao != value))
                {
                    this._SoHSCanhBao = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Narrow row for the select-by-MaKH procedure, holding only the two key columns, the four Bit
    /// flags and TrangThai. Its flags are declared in a different order from the wider rows, which
    /// does not matter because result columns are matched by name, not position.
    /// </summary>
    public class usp_BaoCaoI_Select_By_MaKHResult
    {
        /// <summary>
        /// Seven fields only; a result column without a matching Column property here is not read
        /// into the object.
        /// </summary>
        private string _MaBCI;

        private string _MaKH;

        private System.Nullable<bool> _ThoiGianDaoTao;

        private System.Nullable<bool> _LuuLuong;

        private System.Nullable<bool> _BoTriHocVienXeTap;

        private System.Nullable<bool> _ThoiGianTiepNhan;

        private int _TrangThai;

        /// <summary>
        /// Parameterless constructor for the materializer; fields start at their defaults, so the
        /// strings are null and TrangThai is 0.
        /// </summary>
        public usp_BaoCaoI_Select_By_MaKHResult()
        {
        }

        /// <summary>
        /// MaBCI keeps the same VarChar(18) NOT NULL mapping as in the wider rows, so values read
        /// through any of the three classes have the same shape.
        /// </summary>
        [Column(Storage="_MaBCI", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
        public string MaBCI
        {
            get
            {
                return this._MaBCI;
            }
            set
            {
                if ((this._MaBCI != value))
                {
                    this._MaBCI = value;
                }
            }
        }

        /// <summary>
        /// MaKH keeps VarChar(13) NOT NULL with CanBeNull=false, as in the other two classes.
        /// </summary>
        [Column(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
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

        /// <summary>
        /// ThoiGianDaoTao comes first among the flags here; declaration order does not affect
        /// reading.
        /// </summary>
        [Column(Storage="_ThoiGianDaoTao", DbType="Bit")]
        public System.Nullable<bool> ThoiGianDaoTao
        {
            get
            {
                return this._ThoiGianDaoTao;
            }
            set
            {
                if ((this._ThoiGianDaoTao != value))
                {
                    this._ThoiGianDaoTao = value;
                }
            }
        }

        [Column(Storage="_LuuLuong", DbType="Bit")]
        public System.Nullable<bool> LuuLuong
        {
            get
            {
                return this._LuuLuong;
            }
            set
            {
                if ((this._LuuLuong != value))
                {
                    this._LuuLuong = value;
                }
            }
        }

        [Column(Storage="_BoTriHocVienXeTap", DbType="Bit")]
        public System.Nullable<bool> BoTriHocVienXeTap
        {
            get
            {
                return this._BoTriHocVienXeTap;
            }
            set
            {
                if ((this._BoTriHocVienXeTap != value))
                {
                    this._BoTriHocVienXeTap = value;
                }
            }
        }

        /// <summary>
        /// ThoiGianTiepNhan is the last flag in this class but the first in the wider ones; null,
        /// true and false remain distinct.
        /// </summary>
        [Column(Storage="_ThoiGianTiepNhan", DbType="Bit")]
        public System.Nullable<bool> ThoiGianTiepNhan
        {
            get
            {
                return this._ThoiGianTiepNhan;
            }
            set
            {
                if ((this._ThoiGianTiepNhan != value))
                {
                    this._ThoiGianTiepNhan = value;
                }
            }
        }

        /// <summary>
        /// TrangThai closes the row as a non-nullable int, the only value besides the keys that is
        /// not a flag.
        /// </summary>
        [Column(Storage="_TrangThai", DbType="Int NOT NULL")]
        public int TrangThai
        {
            get
            {
                return this._TrangThai;
            }
            set
            {
                // A plain int comparison: 2 to 2 skips, 0 to 2 assigns.
                if ((this._TrangThai != value))
                {
                    this._TrangThai = value;
                }
            }
        }
    }
}
