/*
 * Holds one row of a result set read through LINQ to SQL. Each public property carries a Column
 * attribute whose Storage names the private field behind it, so the mapper fills those fields
 * directly when it builds a row, while callers use the properties. The class has no Table
 * attribute, so it cannot serve as a Table<T> entity; the DataContext neither inserts, updates nor
 * tracks it, and it only describes the shape of returned rows. The DbType strings record each
 * column's SQL type, length and nullability. Nullable non-text columns map to DateTime? or int?.
 * Instances share no state and need no call order.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Instances start from the parameterless constructor and are then filled column by column.
    /// After that they are plain data holders: any property can be reassigned, with no validation,
    /// length check or change notification.
    /// </summary>
    public class usp_DongBoGPLXLenTW_DaDongBoResult
    {
        /// <summary>
        /// Backing fields named by the Storage setting of each Column attribute. All start null and
        /// stay null until the mapper or a caller assigns them. This includes the fields whose
        /// columns are declared NOT NULL, since nothing in the class supplies defaults.
        /// </summary>
        private string _MaDK;
        private string _SoHoSo;
        private string _SoGPLX;
        private string _SoSeri;
        private string _HangGPLX;
        private string _AnhChanDung;
        private string _HoVaTen;
        /// <summary>
        /// Kept as text exactly as the VarChar(8) column returns it. No conversion to another type
        /// happens in this class, so any interpretation of the value is left to callers.
        /// </summary>
        private string _NgaySinh;
        private string _QuocTich;
        private string _NoiCuTru1;
        private string _NoiCuTru2;
        private string _TinhTP;
        /// <summary>
        /// Nullable because its DateTime column lacks NOT NULL. A SQL NULL therefore arrives as
        /// null rather than as DateTime.MinValue, and callers must check HasValue before using
        /// .Value.
        /// </summary>
        private DateTime? _NgayKy;
        private string _NguoiKy;
        private string _NguoiKy_ChuVu;
        private string _AnhChuKy;
        private string _AnhConDau;
        /// <summary>
        /// _NgayHH and _NgayTT are strings, unlike the DateTime? fields around them, because their
        /// columns are NVarChar. Comparing them with the DateTime? fields needs an explicit
        /// conversion first.
        /// </summary>
        private string _NgayHH;
        private string _NgayTT;
        private string _MoTaVN;
        private string _MoTaEN;
        private string _MaIn;
        private string _Verify;
        private string _VerifyKey;
        private string _TrangThaiIn;
        private DateTime? _NgayIn;
        private string _NguoiIn;
        private string _MaHTCap;
        private string _MaDV;
        private string _MaLo;
        private string _MaNguoiKy;
        /// <summary>
        /// Fourteen independent nullable DateTime fields, one per suffix, each bound to its own
        /// DateTime column. None of them is derived from, or kept in step with, the string field
        /// _NgayTT.
        /// </summary>
        private DateTime? _NgayTT_A1;
        private DateTime? _NgayTT_A2;
        private DateTime? _NgayTT_A3;
        private DateTime? _NgayTT_A4;
        private DateTime? _NgayTT_B1;
        private DateTime? _NgayTT_B2;
        private DateTime? _NgayTT_C;
        private DateTime? _NgayTT_D;
        private DateTime? _NgayTT_E;
        private DateTime? _NgayTT_F;
        private DateTime? _NgayTT_FB2;
        private DateTime? _NgayTT_FC;
        private DateTime? _NgayTT_FD;
        private DateTime? _NgayTT_FE;
        /// <summary>
        /// int? rather than int, so that a NULL in the Int column stays distinguishable from a
        /// stored 0.
        /// </summary>
        private int? _TrangThaiDongBo;
        private DateTime? _NgayBanGiao;
        private string _NguoiBanGiao;
        private string _NguoiNhan;
        /// <summary>
        /// Mapped to NVarChar(MAX), so unlike most string fields here its declared type puts no
        /// fixed length bound on the text.
        /// </summary>
        private string _NoiDungLoi;
        private DateTime? _ThoiGianDongBo;

        /// <summary>
        /// Leaves every field at its default. LINQ to SQL needs a public parameterless constructor
        /// so it can create the object before writing column values into it.
        /// </summary>
        public usp_DongBoGPLXLenTW_DaDongBoResult()
        {
        }

        /// <summary>
        /// Because Storage names _MaDK, materialization writes the field and bypasses this setter.
        /// CanBeNull=false mirrors the NOT NULL in DbType, yet the setter below still accepts null.
        /// The VarChar(25) limit is likewise not enforced here.
        /// </summary>
        [Column(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
        public string MaDK
        {
            get
            {
                return this._MaDK;
            }
            set
            {
                // String != compares content, not references. Assigning a new "X" over an existing
                // "X" is therefore false, and the current instance is kept. A null against a
                // non-null value counts as different, so null is stored.
                if ((this._MaDK != value))
                {
                    this._MaDK = value;
                }
            }
        }

        /// <summary>
        /// The column declares at most 18 single-byte characters. Nothing here rejects a longer
        /// value, so callers that pass it back to the database must respect the bound themselves.
        /// </summary>
        [Column(Storage="_SoHoSo", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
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

        [Column(Storage="_SoGPLX", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
        /// With no NOT NULL and no CanBeNull setting, CanBeNull takes its default of true for a
        /// reference type. Null is thus an ordinary value for SoSeri.
        /// </summary>
        [Column(Storage="_SoSeri", DbType="VarChar(20)")]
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
        /// NVarChar stores Unicode text. The 50 counts UTF-16 code units rather than bytes, so
        /// non-ASCII characters fit as easily as ASCII ones.
        /// </summary>
        [Column(Storage="_HangGPLX", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
        /// Declared NVarChar(255) NOT NULL. As elsewhere, only the attribute records the non-null
        /// rule; the field itself can still hold null.
        /// </summary>
        [Column(Storage="_AnhChanDung", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
        /// One of the few person-related columns left nullable, so callers should expect null here
        /// even when the NOT NULL columns around it are filled.
        /// </summary>
        [Column(Storage="_HoVaTen", DbType="NVarChar(50)")]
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

        [Column(Storage="_NgaySinh", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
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

        /// <summary>
        /// Same NVarChar(50) NOT NULL shape as HangGPLX. The setter neither trims nor validates the
        /// value.
        /// </summary>
        [Column(Storage="_QuocTich", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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

        [Column(Storage="_NoiCuTru1", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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

        /// <summary>
        /// Twice the width of NoiCuTru1, at NVarChar(100). The two columns are independent, and
        /// neither is built from the other in this class.
        /// </summary>
        [Column(Storage="_NoiCuTru2", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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

        [Column(Storage="_TinhTP", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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

        [Column(Storage="_NgayKy", DbType="DateTime")]
        public DateTime? NgayKy
        {
            get
            {
                return this._NgayKy;
            }
            set
            {
                // For DateTime? the lifted != treats two nulls as equal and null versus any date
                // as different. Clearing a set date to null does store null; setting null over
                // null changes nothing.
                if ((this._NgayKy != value))
                {
                    this._NgayKy = value;
                }
            }
        }

        [Column(Storage="_NguoiKy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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

        /// <summary>
        /// NOT NULL like NguoiKy. The two properties are set independently, so nothing here ensures
        /// they describe the same row consistently beyond what the query returned.
        /// </summary>
        [Column(Storage="_NguoiKy_ChuVu", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
        /// AnhChuKy and AnhConDau share the NVarChar(255) type but, unlike AnhChanDung, allow null.
        /// </summary>
        [Column(Storage="_AnhChuKy", DbType="NVarChar(255)")]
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

        [Column(Storage="_AnhConDau", DbType="NVarChar(255)")]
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

        [Column(Storage="_NgayHH", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
        /// NVarChar(100) NOT NULL text. Its content is not parsed into the fourteen NgayTT_ date
        /// properties or compared with them.
        /// </summary>
        [Column(Storage="_NgayTT", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
        /// MoTaVN and MoTaEN are both NVarChar(1000) NOT NULL. Each is mapped on its own, so one
        /// can be filled while the other is empty.
        /// </summary>
        [Column(Storage="_MoTaVN", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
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

        [Column(Storage="_MoTaEN", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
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

        [Column(Storage="_MaIn", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
        /// VarChar(3000) carries single-byte text and may be null. It is paired with VerifyKey
        /// below only by name; no code here relates the two values.
        /// </summary>
        [Column(Storage="_Verify", DbType="VarChar(3000)")]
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
        /// VarChar(MAX) has no fixed length bound from its declared type. The whole value is held
        /// as one string in memory once the row is read.
        /// </summary>
        [Column(Storage="_VerifyKey", DbType="VarChar(MAX)")]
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
        /// At most two characters, declared NOT NULL. The setter checks neither length nor allowed
        /// values, so any string, including null, can be assigned.
        /// </summary>
        [Column(Storage="_TrangThaiIn", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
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
        /// A NULL in this DateTime column comes back as null. Callers must test HasValue before
        /// reading the date.
        /// </summary>
        [Column(Storage="_NgayIn", DbType="DateTime")]
        public DateTime? NgayIn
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

        [Column(Storage="_NguoiIn", DbType="NVarChar(50)")]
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
        /// MaHTCap (VarChar(5)) and MaDV (VarChar(6)) are short NOT NULL codes. Their width is
        /// declared only in the attributes.
        /// </summary>
        [Column(Storage="_MaHTCap", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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

        [Column(Storage="_MaDV", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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

        [Column(Storage="_MaLo", DbType="VarChar(50)")]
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

        /// <summary>
        /// VarChar(10) and nullable. This class ties it to no other property, including NguoiKy.
        /// </summary>
        [Column(Storage="_MaNguoiKy", DbType="VarChar(10)")]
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
        /// First of the fourteen NgayTT_ properties. Each one is a separate nullable DateTime
        /// column, and a null in one says nothing about the others.
        /// </summary>
        [Column(Storage="_NgayTT_A1", DbType="DateTime")]
        public DateTime? NgayTT_A1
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

        [Column(Storage="_NgayTT_A2", DbType="DateTime")]
        public DateTime? NgayTT_A2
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

        [Column(Storage="_NgayTT_A3", DbType="DateTime")]
        public DateTime? NgayTT_A3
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

        [Column(Storage="_NgayTT_A4", DbType="DateTime")]
        public DateTime? NgayTT_A4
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

        [Column(Storage="_NgayTT_B1", DbType="DateTime")]
        public DateTime? NgayTT_B1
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

        [Column(Storage="_NgayTT_B2", DbType="DateTime")]
        public DateTime? NgayTT_B2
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

        [Column(Storage="_NgayTT_C", DbType="DateTime")]
        public DateTime? NgayTT_C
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

        [Column(Storage="_NgayTT_D", DbType="DateTime")]
        public DateTime? NgayTT_D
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

        [Column(Storage="_NgayTT_E", DbType="DateTime")]
        public DateTime? NgayTT_E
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

        [Column(Storage="_NgayTT_F", DbType="DateTime")]
        public DateTime? NgayTT_F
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
        /// The F-prefixed suffixes FB2, FC, FD and FE have their own columns, distinct from the B2,
        /// C, D and E properties above.
        /// </summary>
        [Column(Storage="_NgayTT_FB2", DbType="DateTime")]
        public DateTime? NgayTT_FB2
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

        [Column(Storage="_NgayTT_FC", DbType="DateTime")]
        public DateTime? NgayTT_FC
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

        [Column(Storage="_NgayTT_FD", DbType="DateTime")]
        public DateTime? NgayTT_FD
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

        [Column(Storage="_NgayTT_FE", DbType="DateTime")]
        public DateTime? NgayTT_FE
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
        /// Lifted int? comparison: 0 against null is different, so setting 0 over null stores 0,
        /// and setting null over 0 stores null.
        /// </summary>
        [Column(Storage="_TrangThaiDongBo", DbType="Int")]
        public int? TrangThaiDongBo
        {
            get
            {
                return this._TrangThaiDongBo;
            }
            set
            {
                // Two nulls compare equal here, so assigning null to an unset value is a no-op.
                // Any two equal integers, for example 1 over 1, also leave the field untouched.
                if ((this._TrangThaiDongBo != value))
                {
                    this._TrangThaiDongBo = value;
                }
            }
        }

        [Column(Storage="_NgayBanGiao", DbType="DateTime")]
        public DateTime? NgayBanGiao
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

        /// <summary>
        /// NguoiBanGiao and NguoiNhan are separate nullable NVarChar(50) columns. One may be set
        /// while the other is null.
        /// </summary>
        [Column(Storage="_NguoiBanGiao", DbType="NVarChar(50)")]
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

        [Column(Storage="_NguoiNhan", DbType="NVarChar(50)")]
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
        /// Declared NVarChar(MAX) and nullable, so both null and very long text are possible values
        /// for callers to handle.
        /// </summary>
        [Column(Storage="_NoiDungLoi", DbType="NVarChar(MAX)")]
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
        /// Last column of the row shape, a nullable DateTime. It is filled and compared like the
        /// other DateTime? properties: null means the column held SQL NULL.
        /// </summary>
        [Column(Storage="_ThoiGianDongBo", DbType="DateTime")]
        public DateTime? ThoiGianDongBo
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
    }
}
