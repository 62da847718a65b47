/*
 * Declares a plain data class that LINQ to SQL uses to hold one row of a result set, with one
 * property per returned column. Each property has a Column attribute whose Storage argument names
 * the private field it wraps, and whose DbType string records the SQL type and whether the column
 * may be NULL. When a row is materialized, the mapping layer writes the named fields directly.
 * Other code reads and writes the same fields through the properties. The class has no methods,
 * events or validation. Every setter only assigns, and only when the incoming value differs from
 * the stored one, so instances are simple containers that callers may change freely after loading.
 */
using System;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    /// <summary>
    /// No Table attribute and no member marked IsPrimaryKey appear on this class. It therefore
    /// defines the shape of returned rows without declaring any table identity for them.
    /// </summary>
    public class usp_NguoiLX_HoSo_SelectResult
    {
        /// <summary>
        /// Backing fields for the mapped properties. Each name must match the Storage string in its
        /// property's Column attribute exactly, because that string is resolved by name at runtime.
        /// Renaming a field without updating the string breaks materialization of that column, even
        /// though the code still compiles.
        /// </summary>
        private string _MaDK;
        private string _SoHoSo;
        private string _MaCSDT;
        private string _MaJaltaVo;
        private string _MaDVNhanHSo;
        /// <summary>
        /// A plain DateTime rather than DateTime?, matching its NOT NULL column. On an instance
        /// built in code and never assigned, it reads as DateTime.MinValue, not as null.
        /// </summary>
        private DateTime _NgayNhanHSo;
        private string _NguoiNhanHSo;
        /// <summary>
        /// Nullable because its column allows NULL. A missing value stays null here instead of
        /// collapsing to DateTime.MinValue, so callers can tell "no value" apart from a real value.
        /// </summary>
        private DateTime? _NgayHenTra;
        /// <summary>
        /// A non-nullable int for an Int NOT NULL column. It reads 0 until assigned, and 0 cannot
        /// be told apart from a stored zero.
        /// </summary>
        private int _MaLoaiHs;
        private string _TT_XuLy;
        private string _DuongDanAnh;
        private int? _ChatLuongAnh;
        private DateTime? _NgayThuNhanAnh;
        private string _NguoiThuNhanAnh;
        private string _SoGPLXDaCo;
        private string _HangGPLXDaCo;
        private string _DonViCapGPLXDaCo;
        private string _NoiCapGPLXDaCo;
        /// <summary>
        /// These three fields are strings mapped to VarChar(100), not DateTime. Whatever text the
        /// column holds is kept as it is: no parsing or format check happens in this class, and any
        /// comparison of two values is a plain text comparison.
        /// </summary>
        private string _NgayCapGPLXDaCo;
        private string _NgayHHGPLXDaCo;
        private string _NgayTTGPLXDaCo;
        private string _DonViHocLX;
        private int? _NamHocLX;
        private string _HangGPLX;
        private int? _SoNamLX;
        private int? _SoKmLXAnToan;
        /// <summary>
        /// Bit columns map to bool?, so each of these fields has three states: true, false, and
        /// null for a NULL column.
        /// </summary>
        private bool? _GiayCNSK;
        private string _LyDoCapDoi;
        private string _MucDichCapDoi;
        private int? _NoiDungSH;
        private string _MaKhoaHoc;
        private string _HangDaoTao;
        private string _SoGiayCNTN;
        private string _SoCCN;
        private string _MaBC1;
        private bool? _BC1_TuoiTS;
        private bool? _BC1_ThamNien;
        private string _MaBC2;
        private bool? _KetQuaBC2;
        private int? _MaLyDoTCBC2;
        private string _MaKySH;
        private string _SoBD;
        private int? _LanSH;
        private string _SoQDSH;
        /// <summary>
        /// The blank line after this field only groups the declarations. Field order here has no
        /// effect on mapping, which goes by the Storage names alone.
        /// </summary>
        private DateTime? _NgayQDSH;

        /// <summary>
        /// The three integer result fields below are int?, so a NULL column gives null, which
        /// differs from 0. Each is paired with a string field mapped to NVarChar(50).
        /// </summary>
        private int? _KetQua_LyThuyet;
        private string _NhanXet_LyThuyet;
        private int? _KetQua_Hinh;
        private string _NhanXet_Hinh;
        private int? _KetQua_Duong;
        private string _NhanXet_Duong;
        /// <summary>
        /// Unlike the three integer result fields above, this one is a string mapped to VarChar(2).
        /// Its content is not converted to a number anywhere in this class.
        /// </summary>
        private string _KetQuaSH;
        private string _SoQDTT;
        private DateTime? _NgayQDTT;
        private string _GhiChu;
        private string _NguoiTao;
        private string _NguoiSua;
        /// <summary>
        /// Both this field and the next are non-nullable DateTime, matching NOT NULL columns.
        /// Unassigned instances report DateTime.MinValue for each.
        /// </summary>
        private DateTime _NgayTao;
        private DateTime _NgaySua;
        private string _SoGPLXTmp;
        private DateTime? _NgayKTBC1;
        private string _NguoiKTBC1;
        private DateTime? _NgayKTBC2;
        private string _NguoiKTBC2;

        /// <summary>
        /// Mapped to NVarChar(255). The field stores whatever string is assigned, with no length
        /// check.
        /// </summary>
        private string _MaIn;

        /// <summary>
        /// A nullable bool paired with an NVarChar(255) string. The pair is read and written
        /// independently; nothing here keeps them consistent with each other.
        /// </summary>
        private bool? _KetQuaDoiSanhTW;
        private string _GhiChuKQDSTW;

        /// <summary>
        /// A string mapped to NVarChar(255). It is treated like every other text column, with no
        /// format check.
        /// </summary>
        private string _ChuKy;

        /// <summary>
        /// A three-state flag (true, false, null) from a Bit column.
        /// </summary>
        private bool? _TrangThai;
        private string _MaHTCap;
        private string _NguoiKy;
        private string _VerifyData;
        private string _VerifyKey;
        /// <summary>
        /// The only long field, backing a BigInt NOT NULL column. Its range reaches
        /// 9,223,372,036,854,775,807, beyond int's 2,147,483,647. It defaults to 0 when unassigned.
        /// </summary>
        private long _IDs;
        /// <summary>
        /// Shares the VarChar(2) type of _TT_XuLy, but its column allows NULL, so it can be null
        /// where _TT_XuLy is declared non-null.
        /// </summary>
        private string _TT_XuLy_Old;

        /// <summary>
        /// A nullable Bit field with an NVarChar(50) companion string. The two are read and written
        /// independently.
        /// </summary>
        private bool? _KQ_BC1;
        private string _KQ_BC1_GhiChu;

        /// <summary>
        /// A string mapped to VarChar(50).
        /// </summary>
        private string _MaLo;

        /// <summary>
        /// The last backing field. It is nullable, so an absent value reads as null.
        /// </summary>
        private DateTime? _NgayTT;

        /// <summary>
        /// LINQ to SQL creates each row object through a public parameterless constructor before
        /// filling its fields. If a constructor with parameters is ever added, this one must stay,
        /// or materialization fails at runtime.
        /// </summary>
        public usp_NguoiLX_HoSo_SelectResult()
        {
        }

        /// <summary>
        /// Storage names the field that the mapper fills directly, bypassing this setter. CanBeNull
        /// = false together with NOT NULL declares that the column never holds NULL. The setter
        /// itself still accepts null and strings of any length: a 30-character value is kept
        /// unchanged even though the declared column width is 25.
        /// </summary>
        [Column(Storage = "_MaDK", DbType = "VarChar(25) NOT NULL", CanBeNull = false)]
        public string MaDK
        {
            get
            {
                return _MaDK;
            }
            set
            {
                // For strings, != compares content rather than references. Assigning "AB" while
                // "AB" is already held skips the write. Since no change event is raised either
                // way, the guard has no outward effect beyond avoiding a redundant store.
                if ((_MaDK != value))
                {
                    _MaDK = value;
                }
            }
        }

        /// <summary>
        /// A NOT NULL VarChar(18) column. The 18-character width is stated only in DbType and is
        /// not checked by the setter.
        /// </summary>
        [Column(Storage = "_SoHoSo", DbType = "VarChar(18) NOT NULL", CanBeNull = false)]
        public string SoHoSo
        {
            get
            {
                return _SoHoSo;
            }
            set
            {
                if ((_SoHoSo != value))
                {
                    _SoHoSo = value;
                }
            }
        }

        /// <summary>
        /// This column allows NULL, so CanBeNull is left at its default. The property may
        /// legitimately return null after a row is loaded.
        /// </summary>
        [Column(Storage = "_MaCSDT", DbType = "VarChar(6)")]
        public string MaCSDT
        {
            get
            {
                return _MaCSDT;
            }
            set
            {
                if ((_MaCSDT != value))
                {
                    _MaCSDT = value;
                }
            }
        }

        [Column(Storage = "_MaJaltaVo", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
        public string MaJaltaVo
        {
            get
            {
                return _MaJaltaVo;
            }
            set
            {
                if ((_MaJaltaVo != value))
                {
                    _MaJaltaVo = value;
                }
            }
        }

        /// <summary>
        /// Same VarChar(6) NOT NULL declaration as MaJaltaVo above. The two properties are separate
        /// and are never compared or synchronized by this class.
        /// </summary>
        [Column(Storage = "_MaDVNhanHSo", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
        public string MaDVNhanHSo
        {
            get
            {
                return _MaDVNhanHSo;
            }
            set
            {
                if ((_MaDVNhanHSo != value))
                {
                    _MaDVNhanHSo = value;
                }
            }
        }

        /// <summary>
        /// Non-nullable DateTime for a DateTime NOT NULL column. A NULL in the result set cannot be
        /// stored in a DateTime, so every returned row must supply a value for this column for
        /// loading to succeed.
        /// </summary>
        [Column(Storage = "_NgayNhanHSo", DbType = "DateTime NOT NULL")]
        public DateTime NgayNhanHSo
        {
            get
            {
                return _NgayNhanHSo;
            }
            set
            {
                if ((_NgayNhanHSo != value))
                {
                    _NgayNhanHSo = value;
                }
            }
        }

        [Column(Storage = "_NguoiNhanHSo", DbType = "NVarChar(50)")]
        public string NguoiNhanHSo
        {
            get
            {
                return _NguoiNhanHSo;
            }
            set
            {
                if ((_NguoiNhanHSo != value))
                {
                    _NguoiNhanHSo = value;
                }
            }
        }

        /// <summary>
        /// DateTime? comparison is lifted. Null compared with null counts as equal, so the write is
        /// skipped. Null compared with any date counts as different, so clearing a set date to
        /// null, or setting a first date, always assigns.
        /// </summary>
        [Column(Storage = "_NgayHenTra", DbType = "DateTime")]
        public DateTime? NgayHenTra
        {
            get
            {
                return _NgayHenTra;
            }
            set
            {
                if ((_NgayHenTra != value))
                {
                    _NgayHenTra = value;
                }
            }
        }

        /// <summary>
        /// An Int NOT NULL column mapped to plain int. The setter accepts any int, including
        /// negatives and 0; no range is enforced here.
        /// </summary>
        [Column(Storage = "_MaLoaiHs", DbType = "Int NOT NULL")]
        public int MaLoaiHs
        {
            get
            {
                return _MaLoaiHs;
            }
            set
            {
                if ((_MaLoaiHs != value))
                {
                    _MaLoaiHs = value;
                }
            }
        }

        /// <summary>
        /// VarChar(2) NOT NULL, so the column holds at most two characters. The setter does not
        /// trim or reject longer strings, so any width problem only appears when the value reaches
        /// the database.
        /// </summary>
        [Column(Storage = "_TT_XuLy", DbType = "VarChar(2) NOT NULL", CanBeNull = false)]
        public string TT_XuLy
        {
            get
            {
                return _TT_XuLy;
            }
            set
            {
                if ((_TT_XuLy != value))
                {
                    _TT_XuLy = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(255) is a Unicode column. The string is passed through as assigned, without any
        /// check of its content or format.
        /// </summary>
        [Column(Storage = "_DuongDanAnh", DbType = "NVarChar(255)")]
        public string DuongDanAnh
        {
            get
            {
                return _DuongDanAnh;
            }
            set
            {
                if ((_DuongDanAnh != value))
                {
                    _DuongDanAnh = value;
                }
            }
        }

        /// <summary>
        /// A nullable Int column. Null means the column was NULL, which is different from a stored
        /// 0.
        /// </summary>
        [Column(Storage = "_ChatLuongAnh", DbType = "Int")]
        public int? ChatLuongAnh
        {
            get
            {
                return _ChatLuongAnh;
            }
            set
            {
                if ((_ChatLuongAnh != value))
                {
                    _ChatLuongAnh = value;
                }
            }
        }

        [Column(Storage = "_NgayThuNhanAnh", DbType = "DateTime")]
        public DateTime? NgayThuNhanAnh
        {
            get
            {
                return _NgayThuNhanAnh;
            }
            set
            {
                if ((_NgayThuNhanAnh != value))
                {
                    _NgayThuNhanAnh = value;
                }
            }
        }

        [Column(Storage = "_NguoiThuNhanAnh", DbType = "NVarChar(50)")]
        public string NguoiThuNhanAnh
        {
            get
            {
                return _NguoiThuNhanAnh;
            }
            set
            {
                if ((_NguoiThuNhanAnh != value))
                {
                    _NguoiThuNhanAnh = value;
                }
            }
        }

        /// <summary>
        /// This and the following VarChar(100) properties are non-Unicode columns. Text is stored
        /// exactly as assigned; this class does no conversion.
        /// </summary>
        [Column(Storage = "_SoGPLXDaCo", DbType = "VarChar(100)")]
        public string SoGPLXDaCo
        {
            get
            {
                return _SoGPLXDaCo;
            }
            set
            {
                if ((_SoGPLXDaCo != value))
                {
                    _SoGPLXDaCo = value;
                }
            }
        }

        [Column(Storage = "_HangGPLXDaCo", DbType = "VarChar(100)")]
        public string HangGPLXDaCo
        {
            get
            {
                return _HangGPLXDaCo;
            }
            set
            {
                if ((_HangGPLXDaCo != value))
                {
                    _HangGPLXDaCo = value;
                }
            }
        }

        [Column(Storage = "_DonViCapGPLXDaCo", DbType = "VarChar(100)")]
        public string DonViCapGPLXDaCo
        {
            get
            {
                return _DonViCapGPLXDaCo;
            }
            set
            {
                if ((_DonViCapGPLXDaCo != value))
                {
                    _DonViCapGPLXDaCo = value;
                }
            }
        }

        /// <summary>
        /// The only NVarChar(500) property, so it is the widest Unicode text column in this class.
        /// The setter places no cap on length.
        /// </summary>
        [Column(Storage = "_NoiCapGPLXDaCo", DbType = "NVarChar(500)")]
        public string NoiCapGPLXDaCo
        {
            get
            {
                return _NoiCapGPLXDaCo;
            }
            set
            {
                if ((_NoiCapGPLXDaCo != value))
                {
                    _NoiCapGPLXDaCo = value;
                }
            }
        }

        /// <summary>
        /// Exposed as string although its column is VarChar(100). Callers that need a date must
        /// parse the text themselves, and should handle null, since the column allows NULL.
        /// </summary>
        [Column(Storage = "_NgayCapGPLXDaCo", DbType = "VarChar(100)")]
        public string NgayCapGPLXDaCo
        {
            get
            {
                return _NgayCapGPLXDaCo;
            }
            set
            {
                if ((_NgayCapGPLXDaCo != value))
                {
                    _NgayCapGPLXDaCo = value;
                }
            }
        }

        [Column(Storage = "_NgayHHGPLXDaCo", DbType = "VarChar(100)")]
        public string NgayHHGPLXDaCo
        {
            get
            {
                return _NgayHHGPLXDaCo;
            }
            set
            {
                if ((_NgayHHGPLXDaCo != value))
                {
                    _NgayHHGPLXDaCo = value;
                }
            }
        }

        [Column(Storage = "_NgayTTGPLXDaCo", DbType = "VarChar(100)")]
        public string NgayTTGPLXDaCo
        {
            get
            {
                return _NgayTTGPLXDaCo;
            }
            set
            {
                if ((_NgayTTGPLXDaCo != value))
                {
                    _NgayTTGPLXDaCo = value;
                }
            }
        }

        [Column(Storage = "_DonViHocLX", DbType = "VarChar(6)")]
        public string DonViHocLX
        {
            get
            {
                return _DonViHocLX;
            }
            set
            {
                if ((_DonViHocLX != value))
                {
                    _DonViHocLX = value;
                }
            }
        }

        /// <summary>
        /// A nullable int. The setter accepts any int value without a range check.
        /// </summary>
        [Column(Storage = "_NamHocLX", DbType = "Int")]
        public int? NamHocLX
        {
            get
            {
                return _NamHocLX;
            }
            set
            {
                if ((_NamHocLX != value))
                {
                    _NamHocLX = value;
                }
            }
        }

        /// <summary>
        /// VarChar(3) NOT NULL, narrower than the nullable VarChar(20) used by HangDaoTao below.
        /// The two are distinct columns with different widths and nullability.
        /// </summary>
        [Column(Storage = "_HangGPLX", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
        public string HangGPLX
        {
            get
            {
                return _HangGPLX;
            }
            set
            {
                if ((_HangGPLX != value))
                {
                    _HangGPLX = value;
                }
            }
        }

        [Column(Storage = "_SoNamLX", DbType = "Int")]
        public int? SoNamLX
        {
            get
            {
                return _SoNamLX;
            }
            set
            {
                if ((_SoNamLX != value))
                {
                    _SoNamLX = value;
                }
            }
        }

        [Column(Storage = "_SoKmLXAnToan", DbType = "Int")]
        public int? SoKmLXAnToan
        {
            get
            {
                return _SoKmLXAnToan;
            }
            set
            {
                if ((_SoKmLXAnToan != value))
                {
                    _SoKmLXAnToan = value;
                }
            }
        }

        /// <summary>
        /// A Bit column mapped to bool?. Code reading it must handle null as well as true and
        /// false, for example with GetValueOrDefault() or an explicit HasValue check.
        /// </summary>
        [Column(Storage = "_GiayCNSK", DbType = "Bit")]
        public bool? GiayCNSK
        {
            get
            {
                return _GiayCNSK;
            }
            set
            {
                if ((_GiayCNSK != value))
                {
                    _GiayCNSK = value;
                }
            }
        }

        [Column(Storage = "_LyDoCapDoi", DbType = "NVarChar(50)")]
        public string LyDoCapDoi
        {
            get
            {
                return _LyDoCapDoi;
            }
            set
            {
                if ((_LyDoCapDoi != value))
                {
                    _LyDoCapDoi = value;
                }
            }
        }

        [Column(Storage = "_MucDichCapDoi", DbType = "NVarChar(50)")]
        public string MucDichCapDoi
        {
            get
            {
                return _MucDichCapDoi;
            }
            set
            {
                if ((_MucDichCapDoi != value))
                {
                    _MucDichCapDoi = value;
                }
            }
        }

        /// <summary>
        /// A nullable Int column. The setter stores any int or null without interpretation.
        /// </summary>
        [Column(Storage = "_NoiDungSH", DbType = "Int")]
        public int? NoiDungSH
        {
            get
            {
                return _NoiDungSH;
            }
            set
            {
                if ((_NoiDungSH != value))
                {
                    _NoiDungSH = value;
                }
            }
        }

        /// <summary>
        /// VarChar(13), the same declared width as MaBC2. No relationship between the two values is
        /// enforced here.
        /// </summary>
        [Column(Storage = "_MaKhoaHoc", DbType = "VarChar(13)")]
        public string MaKhoaHoc
        {
            get
            {
                return _MaKhoaHoc;
            }
            set
            {
                if ((_MaKhoaHoc != value))
                {
                    _MaKhoaHoc = value;
                }
            }
        }

        [Column(Storage = "_HangDaoTao", DbType = "VarChar(20)")]
        public string HangDaoTao
        {
            get
            {
                return _HangDaoTao;
            }
            set
            {
                if ((_HangDaoTao != value))
                {
                    _HangDaoTao = value;
                }
            }
        }

        [Column(Storage = "_SoGiayCNTN", DbType = "NVarChar(20)")]
        public string SoGiayCNTN
        {
            get
            {
                return _SoGiayCNTN;
            }
            set
            {
                if ((_SoGiayCNTN != value))
                {
                    _SoGiayCNTN = value;
                }
            }
        }

        [Column(Storage = "_SoCCN", DbType = "NVarChar(20)")]
        public string SoCCN
        {
            get
            {
                return _SoCCN;
            }
            set
            {
                if ((_SoCCN != value))
                {
                    _SoCCN = value;
                }
            }
        }

        /// <summary>
        /// Declared NOT NULL with CanBeNull = false, unlike MaBC2 further down, which is a nullable
        /// VarChar(13).
        /// </summary>
        [Column(Storage = "_MaBC1", DbType = "VarChar(18) NOT NULL", CanBeNull = false)]
        public string MaBC1
        {
            get
            {
                return _MaBC1;
            }
            set
            {
                if ((_MaBC1 != value))
                {
                    _MaBC1 = value;
                }
            }
        }

        /// <summary>
        /// This flag and BC1_ThamNien are independent nullable bools. Either can be null while the
        /// other is set.
        /// </summary>
        [Column(Storage = "_BC1_TuoiTS", DbType = "Bit")]
        public bool? BC1_TuoiTS
        {
            get
            {
                return _BC1_TuoiTS;
            }
            set
            {
                if ((_BC1_TuoiTS != value))
                {
                    _BC1_TuoiTS = value;
                }
            }
        }

        [Column(Storage = "_BC1_ThamNien", DbType = "Bit")]
        public bool? BC1_ThamNien
        {
            get
            {
                return _BC1_ThamNien;
            }
            set
            {
                if ((_BC1_ThamNien != value))
                {
                    _BC1_ThamNien = value;
                }
            }
        }

        [Column(Storage = "_MaBC2", DbType = "VarChar(13)")]
        public string MaBC2
        {
            get
            {
                return _MaBC2;
            }
            set
            {
                if ((_MaBC2 != value))
                {
                    _MaBC2 = value;
                }
            }
        }

        /// <summary>
        /// A nullable Bit result column. A null here is distinct from false.
        /// </summary>
        [Column(Storage = "_KetQuaBC2", DbType = "Bit")]
        public bool? KetQuaBC2
        {
            get
            {
                return _KetQuaBC2;
            }
            set
            {
                if ((_KetQuaBC2 != value))
                {
                    _KetQuaBC2 = value;
                }
            }
        }

        /// <summary>
        /// A nullable Int column. Null and 0 are different states.
        /// </summary>
        [Column(Storage = "_MaLyDoTCBC2", DbType = "Int")]
        public int? MaLyDoTCBC2
        {
            get
            {
                return _MaLyDoTCBC2;
            }
            set
            {
                if ((_MaLyDoTCBC2 != value))
                {
                    _MaLyDoTCBC2 = value;
                }
            }
        }

        [Column(Storage = "_MaKySH", DbType = "VarChar(10)")]
        public string MaKySH
        {
            get
            {
                return _MaKySH;
            }
            set
            {
                if ((_MaKySH != value))
                {
                    _MaKySH = value;
                }
            }
        }

        /// <summary>
        /// Held as a VarChar(3) string, not as a number. If it contains digits, leading zeros
        /// survive: "007" stays "007" and does not become 7.
        /// </summary>
        [Column(Storage = "_SoBD", DbType = "VarChar(3)")]
        public string SoBD
        {
            get
            {
                return _SoBD;
            }
            set
            {
                if ((_SoBD != value))
                {
                    _SoBD = value;
                }
            }
        }

        /// <summary>
        /// A nullable Int column. The setter accepts any int, including 0 and negatives.
        /// </summary>
        [Column(Storage = "_LanSH", DbType = "Int")]
        public int? LanSH
        {
            get
            {
                return _LanSH;
            }
            set
            {
                if ((_LanSH != value))
                {
                    _LanSH = value;
                }
            }
        }

        [Column(Storage = "_SoQDSH", DbType = "NVarChar(20)")]
        public string SoQDSH
        {
            get
            {
                return _SoQDSH;
            }
            set
            {
                if ((_SoQDSH != value))
                {
                    _SoQDSH = value;
                }
            }
        }

        /// <summary>
        /// Nullable DateTime. Assigning the same date that is already held skips the write, because
        /// lifted equality compares the underlying DateTime values.
        /// </summary>
        [Column(Storage = "_NgayQDSH", DbType = "DateTime")]
        public DateTime? NgayQDSH
        {
            get
            {
                return _NgayQDSH;
            }
            set
            {
                if ((_NgayQDSH != value))
                {
                    _NgayQDSH = value;
                }
            }
        }


        /// <summary>
        /// Like KetQua_Hinh and KetQua_Duong below, this is an int? paired with an NVarChar(50)
        /// text property. Null, meaning the column was NULL, is different from 0.
        /// </summary>
        [Column(Storage = "_KetQua_LyThuyet", DbType = "Int")]
        public int? KetQua_LyThuyet
        {
            get
            {
                return _KetQua_LyThuyet;
            }
            set
            {
                if ((_KetQua_LyThuyet != value))
                {
                    _KetQua_LyThuyet = value;
                }
            }
        }

        [Column(Storage = "_NhanXet_LyThuyet", DbType = "NVarChar(50)")]
        public string NhanXet_LyThuyet
        {
            get
            {
                return _NhanXet_LyThuyet;
            }
            set
            {
                if ((_NhanXet_LyThuyet != value))
                {
                    _NhanXet_LyThuyet = value;
                }
            }
        }
        
        /// <summary>
        /// Same int? pattern as KetQua_LyThuyet. Each result/text pair is stored independently.
        /// </summary>
        [Column(Storage = "_KetQua_Hinh", DbType = "Int")]
        public int? KetQua_Hinh
        {
            get
            {
                return _KetQua_Hinh;
            }
            set
            {
                if ((_KetQua_Hinh != value))
                {
                    _KetQua_Hinh = value;
                }
            }
        }

        [Column(Storage = "_NhanXet_Hinh", DbType = "NVarChar(50)")]
        public string NhanXet_Hinh
        {
            get
            {
                return _NhanXet_Hinh;
            }
            set
            {
                if ((_NhanXet_Hinh != value))
                {
                    _NhanXet_Hinh = value;
                }
            }
        }
        [Column(Storage = "_KetQua_Duong", DbType = "Int")]
        public int? KetQua_Duong
        {
            get
            {
                return _KetQua_Duong;
            }
            set
            {
                if ((_KetQua_Duong != value))
                {
                    _KetQua_Duong = value;
                }
            }
        }

        [Column(Storage = "_NhanXet_Duong", DbType = "NVarChar(50)")]
        public string NhanXet_Duong
        {
            get
            {
                return _NhanXet_Duong;
            }
            set
            {
                if ((_NhanXet_Duong != value))
                {
                    _NhanXet_Duong = value;
                }
            }
        }

        /// <summary>
        /// A text result in VarChar(2), unlike the three int? results above. A caller comparing it
        /// must use string comparison, not numeric comparison.
        /// </summary>
        [Column(Storage = "_KetQuaSH", DbType = "VarChar(2)")]
        public string KetQuaSH
        {
            get
            {
                return _KetQuaSH;
            }
            set
            {
                if ((_KetQuaSH != value))
                {
                    _KetQuaSH = value;
                }
            }
        }
        [Column(Storage = "_SoQDTT", DbType = "NVarChar(20)")]
        public string SoQDTT
        {
            get
            {
                return _SoQDTT;
            }
            set
            {
                if ((_SoQDTT != value))
                {
                    _SoQDTT = value;
                }
            }
        }

        /// <summary>
        /// Nullable DateTime. The lifted != in the setter handles null on either side without
        /// throwing.
        /// </summary>
        [Column(Storage = "_NgayQDTT", DbType = "DateTime")]
        public DateTime? NgayQDTT
        {
            get
            {
                return _NgayQDTT;
            }
            set
            {
                if ((_NgayQDTT != value))
                {
                    _NgayQDTT = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(255) free text. The setter does not trim, normalize or check the length of the
        /// string.
        /// </summary>
        [Column(Storage = "_GhiChu", DbType = "NVarChar(255)")]
        public string GhiChu
        {
            get
            {
                return _GhiChu;
            }
            set
            {
                if ((_GhiChu != value))
                {
                    _GhiChu = value;
                }
            }
        }

        [Column(Storage = "_NguoiTao", DbType = "NVarChar(30)")]
        public string NguoiTao
        {
            get
            {
                return _NguoiTao;
            }
            set
            {
                if ((_NguoiTao != value))
                {
                    _NguoiTao = value;
                }
            }
        }

        [Column(Storage = "_NguoiSua", DbType = "NVarChar(30)")]
        public string NguoiSua
        {
            get
            {
                return _NguoiSua;
            }
            set
            {
                if ((_NguoiSua != value))
                {
                    _NguoiSua = value;
                }
            }
        }

        /// <summary>
        /// Non-nullable, matching DateTime NOT NULL. A row with NULL here cannot be loaded into
        /// this type.
        /// </summary>
        [Column(Storage = "_NgayTao", DbType = "DateTime NOT NULL")]
        public DateTime NgayTao
        {
            get
            {
                return _NgayTao;
            }
            set
            {
                if ((_NgayTao != value))
                {
                    _NgayTao = value;
                }
            }
        }

        /// <summary>
        /// Non-nullable DateTime like NgayTao. Unassigned instances report DateTime.MinValue, which
        /// callers may need to treat as "not set".
        /// </summary>
        [Column(Storage = "_NgaySua", DbType = "DateTime NOT NULL")]
        public DateTime NgaySua
        {
            get
            {
                return _NgaySua;
            }
            set
            {
                if ((_NgaySua != value))
                {
                    _NgaySua = value;
                }
            }
        }

        /// <summary>
        /// A nullable VarChar(20) string. It is stored as assigned.
        /// </summary>
        [Column(Storage = "_SoGPLXTmp", DbType = "VarChar(20)")]
        public string SoGPLXTmp
        {
            get
            {
                return _SoGPLXTmp;
            }
            set
            {
                if ((_SoGPLXTmp != value))
                {
                    _SoGPLXTmp = value;
                }
            }
        }

        /// <summary>
        /// This property and NgayKTBC2 are nullable DateTimes. Each is paired with an NVarChar(50)
        /// string that follows it.
        /// </summary>
        [Column(Storage = "_NgayKTBC1", DbType = "DateTime")]
        public DateTime? NgayKTBC1
        {
            get
            {
                return _NgayKTBC1;
            }
            set
            {
                if ((_NgayKTBC1 != value))
                {
                    _NgayKTBC1 = value;
                }
            }
        }
        [Column(Storage = "_NguoiKTBC1", DbType = "NVarChar(50)")]
        public string NguoiKTBC1
        {
            get
            {
                return _NguoiKTBC1;
            }
            set
            {
                if ((_NguoiKTBC1 != value))
                {
                    _NguoiKTBC1 = value;
                }
            }
        }
        [Column(Storage = "_NgayKTBC2", DbType = "DateTime")]
        public DateTime? NgayKTBC2
        {
            get
            {
                return _NgayKTBC2;
            }
            set
            {
                if ((_NgayKTBC2 != value))
                {
                    _NgayKTBC2 = value;
                }
            }
        }

        [Column(Storage = "_NguoiKTBC2", DbType = "NVarChar(50)")]
        public string NguoiKTBC2
        {
            get
            {
                return _NguoiKTBC2;
            }
            set
            {
                if ((_NguoiKTBC2 != value))
                {
                    _NguoiKTBC2 = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(255), nullable.
        /// </summary>
        [Column(Storage = "_MaIn", DbType = "NVarChar(255)")]
        public string MaIn
        {
            get
            {
                return _MaIn;
            }
            set
            {
                if ((_MaIn != value))
                {
                    _MaIn = value;
                }
            }
        }

        /// <summary>
        /// A nullable bool. Its companion GhiChuKQDSTW is an independent NVarChar(255) string.
        /// </summary>
        [Column(Storage = "_KetQuaDoiSanhTW", DbType = "Bit")]
        public bool? KetQuaDoiSanhTW
        {
            get
            {
                return _KetQuaDoiSanhTW;
            }
            set
            {
                if ((_KetQuaDoiSanhTW != value))
                {
                    _KetQuaDoiSanhTW = value;
                }
            }
        }

        [Column(Storage = "_GhiChuKQDSTW", DbType = "NVarChar(255)")]
        public string GhiChuKQDSTW
        {
            get
            {
                return _GhiChuKQDSTW;
            }
            set
            {
                if ((_GhiChuKQDSTW != value))
                {
                    _GhiChuKQDSTW = value;
                }
            }
        }

        /// <summary>
        /// An NVarChar(255) string stored exactly as assigned. This class does not check or
        /// interpret its content.
        /// </summary>
        [Column(Storage = "_ChuKy", DbType = "NVarChar(255)")]
        public string ChuKy
        {
            get
            {
                return _ChuKy;
            }
            set
            {
                if ((_ChuKy != value))
                {
                    _ChuKy = value;
                }
            }
        }

        /// <summary>
        /// A three-state Bit column: true, false or null.
        /// </summary>
        [Column(Storage = "_TrangThai", DbType = "Bit")]
        public bool? TrangThai
        {
            get
            {
                return _TrangThai;
            }
            set
            {
                if ((_TrangThai != value))
                {
                    _TrangThai = value;
                }
            }
        }

        [Column(Storage = "_MaHTCap", DbType = "VarChar(5)")]
        public string MaHTCap
        {
            get
            {
                return _MaHTCap;
            }
            set
            {
                if ((_MaHTCap != value))
                {
                    _MaHTCap = value;
                }
            }
        }

        [Column(Storage = "_NguoiKy", DbType = "NVarChar(50)")]
        public string NguoiKy
        {
            get
            {
                return _NguoiKy;
            }
            set
            {
                if ((_NguoiKy != value))
                {
                    _NguoiKy = value;
                }
            }
        }

        /// <summary>
        /// This property and VerifyKey are the widest columns in the class, at VarChar(2000) each,
        /// and both are non-Unicode. The setter accepts any string, so any width or character-set
        /// limit is applied only on the database side.
        /// </summary>
        [Column(Storage = "_VerifyData", DbType = "VarChar(2000)")]
        public string VerifyData
        {
            get
            {
                return _VerifyData;
            }
            set
            {
                if ((_VerifyData != value))
                {
                    _VerifyData = value;
                }
            }
        }

        [Column(Storage = "_VerifyKey", DbType = "VarChar(2000)")]
        public string VerifyKey
        {
            get
            {
                return _VerifyKey;
            }
            set
            {
                if ((_VerifyKey != value))
                {
                    _VerifyKey = value;
                }
            }
        }

        /// <summary>
        /// The only BigInt NOT NULL column, mapped to long. Widening or narrowing this type must be
        /// matched in the DbType string and in the backing field together, or values may no longer
        /// fit.
        /// </summary>
        [Column(Storage = "_IDs", DbType = "BigInt NOT NULL")]
        public long IDs
        {
            get
            {
                return _IDs;
            }
            set
            {
                if ((_IDs != value))
                {
                    _IDs = value;
                }
            }
        }

        /// <summary>
        /// Same VarChar(2) width as TT_XuLy, but nullable, so null is a valid value here.
        /// </summary>
        [Column(Storage = "_TT_XuLy_Old", DbType = "VarChar(2)")]
        public string TT_XuLy_Old
        {
            get
            {
                return _TT_XuLy_Old;
            }
            set
            {
                if ((_TT_XuLy_Old != value))
                {
                    _TT_XuLy_Old = value;
                }
            }
        }


        /// <summary>
        /// A nullable Bit column. Null, false and true are three separate results.
        /// </summary>
        [Column(Storage = "_KQ_BC1", DbType = "Bit")]
        public bool? KQ_BC1
        {
            get
            {
                return _KQ_BC1;
            }
            set
            {
                if ((_KQ_BC1 != value))
                {
                    _KQ_BC1 = value;
                }
            }
        }

        [Column(Storage = "_KQ_BC1_GhiChu", DbType = "NVarChar(50)")]
        public string KQ_BC1_GhiChu
        {
            get
            {
                return _KQ_BC1_GhiChu;
            }
            set
            {
                if ((_KQ_BC1_GhiChu != value))
                {
                    _KQ_BC1_GhiChu = value;
                }
            }
        }

        /// <summary>
        /// A nullable VarChar(50) string.
        /// </summary>
        [Column(Storage = "_MaLo", DbType = "VarChar(50)")]
        public string MaLo
        {
            get
            {
                return _MaLo;
            }
            set
            {
                if ((_MaLo != value))
                {
                    _MaLo = value;
                }
            }
        }

        /// <summary>
        /// The last mapped property. Like the other nullable dates, it reads null when the column
        /// is NULL, and the lifted != lets it be cleared back to null.
        /// </summary>
        [Column(Storage = "_NgayTT", DbType = "DateTime")]
        public DateTime? NgayTT
        {
            get
            {
                return _NgayTT;
            }
            set
            {
                if ((_NgayTT != value))
                {
                    _NgayTT = value;
                }
            }
        }

    }
}
