/*
 * Entity classes for a data access layer. Five of them derive from types in the LINQDATA namespace
 * and extend them, while InDanhSachCacTruongInGPLXEntity stands alone. Each class pairs public
 * string constants, which hold table and column names as text, with plain get/set properties
 * backed by private fields. No member runs logic, checks input or touches shared state, so an
 * object can be filled in any order and each instance keeps only its own values. DM_LoaiDVEntity,
 * NguoiLXHS_KQSHEntity and BBKTHSo_KHopLeEntity add constants only. Because these names are const,
 * their text is copied into any compiled caller, so changing a value means rebuilding every
 * assembly that uses it.
 */
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    /// <summary>
    /// Created date	:	02/10/2013
    /// Description	:	Class define data entity for table INDANHSACHGPLX
    /// </summary>	
    public class InDanhSachGPLXEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.InDanhSachGPLX
    {
        #region Table structure
        /// <summary>
        /// Table name
        /// </summary>
        public const string tblINDANHSACHGPLX = "INDANHSACHGPLX";
        /// <summary>
        /// IDDanhsach : 
        /// </summary>
        public const string fnIDDANHSACH = "IDDanhsach";
        /// <summary>
        /// MaDanhsach : 
        /// </summary>
        public const string fnMADANHSACH = "MaDanhsach";
        /// <summary>
        /// TenDanhsach : 
        /// </summary>
        public const string fnTENDANHSACH = "TenDanhsach";
        /// <summary>
        /// Ngaytao : 
        /// </summary>
        public const string fnNGAYTAO = "Ngaytao";
        /// <summary>
        /// sNgaytao : 
        /// </summary>
        public const string fnNGAYTAOs = "sNgaytao";
        /// <summary>
        /// Nguoinhap : 
        /// </summary>
        public const string fnNGUOINHAP = "Nguoinhap";
        /// <summary>
        /// fnSTT, fnDaDuocChon and fnCountID each hold text spelled exactly like a property
        /// declared in this class, letter case included, so a column name taken from one of these
        /// constants is also that property's name.
        /// </summary>
        public const string fnSTT = "STT";
        public const string fnDaDuocChon = "DaDuocChon";
        public const string fnCountID = "CountID";
        /// <summary>
        /// TotalNumber is text, not a number. A value such as "120" must be parsed before any
        /// arithmetic, because "120" + 1 in C# gives the string "1201". It stays null until
        /// something sets it, and no member of this class sets it.
        /// </summary>
        private string _TotalNumber;
        public string TotalNumber
        {
            get { return _TotalNumber; }
            set { _TotalNumber = value; }
        }
        /// <summary>
        /// STT is backed by an int, so a new object reports 0 until it is set. It takes any int,
        /// negatives included, with no range check, and returns the stored value unchanged.
        /// </summary>
        private int _STT;
        public int STT
        {
            get { return _STT; }
            set { _STT = value; }
        }
        /// <summary>
        /// CountID works the same way as STT: an int that starts at 0 and is stored and returned as
        /// given. Being a value type, it can't hold null, so an unset count and a count of zero
        /// look the same here.
        /// </summary>
        private int _CountID;
        public int CountID
        {
            get { return _CountID; }
            set { _CountID = value; }
        }
        /// <summary>
        /// sNgayTao holds a date as plain text. Nothing in this class converts between this string
        /// and a date value, so its format is whatever the code that sets it writes.
        /// </summary>
        private string _sNgayTao;
        public string sNgayTao
        {
            get { return _sNgayTao; }
            set { _sNgayTao = value; }
        }
        /// <summary>
        /// DaDuocChon is a string rather than a bool. It accepts any text, starts as null, and this
        /// class gives no string a special meaning; the reading code decides how to interpret the
        /// value.
        /// </summary>
        private string _DaDuocChon;
        public string DaDuocChon
        {
            get { return _DaDuocChon; }
            set { _DaDuocChon = value; }
        }
        /// <summary>
        /// TrangThai and TrangThaiIn are separate string fields with no link between them. Setting
        /// one leaves the other untouched, and both start as null on each new object.
        /// </summary>
        private string _TrangThai;
        public string TrangThai
        {
            get { return _TrangThai; }
            set { _TrangThai = value; }
        }
        private string _TrangThaiIn;
        public string TrangThaiIn
        {
            get { return _TrangThaiIn; }
            set { _TrangThaiIn = value; }
        }
        #endregion
    }

    /// <summary>
    /// Description	:	Class define data entity for table NGUOILX
    /// </summary>	
    public class InDanhSachChoInGPLXEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.NguoiLX
    {
        #region Table structure
        /// <summary>
        /// Table name
        /// </summary>
        public const string tblNGUOILX = "NGUOILX";
        /// <summary>
        /// MaDK : 
        /// </summary>
        public const string fnMADK = "MaDK";
        /// <summary>
        /// DonViNhanHSo : 
        /// </summary>
        public const string fnDONVINHANHSO = "DonViNhanHSo";
        /// <summary>
        /// HoDemNLX : 
        /// </summary>
        public const string fnHODEMNLX = "HoDemNLX";
        /// <summary>
        /// TenNLX : 
        /// </summary>
        public const string fnTENNLX = "TenNLX";
        /// <summary>
        /// HoVaTen : 
        /// </summary>
        public const string fnHOVATEN = "HoVaTen";
        /// <summary>
        /// MaQuocTich : 
        /// </summary>
        public const string fnMAQUOCTICH = "MaQuocTich";
        /// <summary>
        /// NgaySinh : 
        /// </summary>
        public const string fnNGAYSINH = "NgaySinh";
        /// <summary>
        /// NoiTT : 
        /// </summary>
        public const string fnNOITT = "NoiTT";
        /// <summary>
        /// NoiTT_MaDVHC : 
        /// </summary>
        public const string fnNOITT_MADVHC = "NoiTT_MaDVHC";
        /// <summary>
        /// NoiTT_MaDVQL : 
        /// </summary>
        public const string fnNOITT_MADVQL = "NoiTT_MaDVQL";
        /// <summary>
        /// NoiCT : 
        /// </summary>
        public const string fnNOICT = "NoiCT";
        /// <summary>
        /// NoiCT_MaDVHC : 
        /// </summary>
        public const string fnNOICT_MADVHC = "NoiCT_MaDVHC";
        /// <summary>
        /// NoiCT_MaDVQL : 
        /// </summary>
        public const string fnNOICT_MADVQL = "NoiCT_MaDVQL";
        /// <summary>
        /// SoCMT : 
        /// </summary>
        public const string fnSOCMT = "SoCMT";
        /// <summary>
        /// NgayCapCMT : 
        /// </summary>
        public const string fnNGAYCAPCMT = "NgayCapCMT";
        /// <summary>
        /// NoiCapCMT : 
        /// </summary>
        public const string fnNOICAPCMT = "NoiCapCMT";
        /// <summary>
        /// GhiChu : 
        /// </summary>
        public const string fnGHICHU = "GhiChu";
        /// <summary>
        /// TrangThai : 
        /// </summary>
        public const string fnTRANGTHAI = "TrangThai";
        /// <summary>
        /// NguoiTao : 
        /// </summary>
        public const string fnNGUOITAO = "NguoiTao";
        /// <summary>
        /// NguoiSua : 
        /// </summary>
        public const string fnNGUOISUA = "NguoiSua";
        /// <summary>
        /// NgayTao : 
        /// </summary>
        public const string fnNGAYTAO = "NgayTao";
        /// <summary>
        /// NgaySua : 
        /// </summary>
        public const string fnNGAYSUA = "NgaySua";
        /// <summary>
        /// Of the 22 constants from fnSTT down to fnDUONGDANANH, all but fnNgayTrungTuyen and
        /// fnNgayHetHan match the name of a property declared in this class letter for letter. The
        /// dates this class itself stores as text are NgayTT, NgayHH and NgayKy, and no constant
        /// here holds any of those names.
        /// </summary>
        public const string fnSTT = "STT";
        public const string fnSoHoSo = "SoHoSo";
        public const string fnSoGPLX = "SoGPLX";
        public const string fnNoiCuTru = "NoiCuTru";
        public const string fnTenDvhc = "TenDvhc";
        public const string fnQuocTich_VN = "QuocTich_VN";
        public const string fnQuocTich_EN = "QuocTich_EN";
        public const string fnCoSoDaoTao = "CoSoDaoTao";
        public const string fnHangGPLX = "HangGPLX";
        public const string fnNgayTrungTuyen = "NgayTrungTuyen";
        public const string fnNgayHetHan = "NgayHetHan";
        public const string fnNoiCap = "NoiCap";
        public const string fnMoTa_VN = "MoTa_VN";
        public const string fnMoTa_EN = "MoTa_EN";
        public const string fnHinhThucCap = "HinhThucCap";
        public const string fnCSDT = "CSDT";
        public const string fnMaIn = "MaIn";
        public const string fnVerify = "Verify";
        public const string fnVerifyKey = "VerifyKey";
        public const string fnAnhChanDung = "AnhChanDung";
        public const string fnTRANGTHAIIN = "TrangThaiIn";
        public const string fnDUONGDANANH = "DuongDanAnh";
        /// <summary>
        /// DuongDanAnh and AnhChanDung are two distinct string properties. A value put into one is
        /// never copied to the other, so code that fills one must set the other on its own if both
        /// are needed.
        /// </summary>
        private string _DuongDanAnh;
        public string DuongDanAnh
        {
            get { return _DuongDanAnh; }
            set { _DuongDanAnh = value; }
        }
        /// <summary>
        /// TrangThai's column name is held by fnTRANGTHAI, which is declared with the table columns
        /// above, while TrangThaiIn's is held by fnTRANGTHAIIN among the extra ones. Both
        /// properties are plain strings that start as null.
        /// </summary>
        private string _TrangThai;
        public string TrangThai
        {
            get { return _TrangThai; }
            set { _TrangThai = value; }
        }
        private string _TrangThaiIn;
        public string TrangThaiIn
        {
            get { return _TrangThaiIn; }
            set { _TrangThaiIn = value; }
        }
        private string _AnhChanDung;
        public string AnhChanDung
        {
            get { return _AnhChanDung; }
            set { _AnhChanDung = value; }
        }
        /// <summary>
        /// MaIn, Verify and VerifyKey are stored exactly as given. This class does no checking,
        /// hashing or comparing of them, so any relation between Verify and VerifyKey has to be
        /// kept by the code that sets them.
        /// </summary>
        private string _MaIn;
        public string MaIn
        {
            get { return _MaIn; }
            set { _MaIn = value; }
        }
        private string _Verify;
        public string Verify
        {
            get { return _Verify; }
            set { _Verify = value; }
        }
        private string _VerifyKey;
        public string VerifyKey
        {
            get { return _VerifyKey; }
            set { _VerifyKey = value; }
        }
        /// <summary>
        /// As in InDanhSachGPLXEntity, TotalNumber is a string. The two classes don't share it,
        /// because each declares its own private backing field.
        /// </summary>
        private string _TotalNumber;
        public string TotalNumber
        {
            get { return _TotalNumber; }
            set { _TotalNumber = value; }
        }
        /// <summary>
        /// STT starts at 0 on every new object. When a list sets 1, 2 and 3 on three objects in
        /// turn, each number stays only on its own object, since nothing here is static.
        /// </summary>
        private int _STT;
        public int STT
        {
            get { return _STT; }
            set { _STT = value; }
        }
        private string _SoHoSo;
        public string SoHoSo
        {
            get { return _SoHoSo; }
            set { _SoHoSo = value; }
        }
        /// <summary>
        /// SoHoSo and SoGPLX are kept as strings, so leading zeros survive. For example, "000123"
        /// stays six characters long, whereas an int property would reduce it to 123.
        /// </summary>
        private string _SoGPLX;
        public string SoGPLX
        {
            get { return _SoGPLX; }
            set { _SoGPLX = value; }
        }
        private string _TenDvhc;
        public string TenDvhc
        {
            get { return _TenDvhc; }
            set { _TenDvhc = value; }
        }
        /// <summary>
        /// QuocTich_VN and QuocTich_EN are independent fields. Setting the text for one language
        /// never fills in the other, and either one can be left null.
        /// </summary>
        private string _QuocTich_VN;
        public string QuocTich_VN
        {
            get { return _QuocTich_VN; }
            set { _QuocTich_VN = value; }
        }
        private string _QuocTich_EN;
        public string QuocTich_EN
        {
            get { return _QuocTich_EN; }
            set { _QuocTich_EN = value; }
        }
        private string _CoSoDaoTao;
        public string CoSoDaoTao
        {
            get { return _CoSoDaoTao; }
            set { _CoSoDaoTao = value; }
        }
        /// <summary>
        /// HangGPLX is free text. No list of allowed values is enforced here, so any string, empty,
        /// or null is accepted and returned as stored.
        /// </summary>
        private string _HangGPLX;
        public string HangGPLX
        {
            get { return _HangGPLX; }
            set { _HangGPLX = value; }
        }
        private string _HinhThucCap;
        public string HinhThucCap
        {
            get { return _HinhThucCap; }
            set { _HinhThucCap = value; }
        }
        /// <summary>
        /// NgayTT, NgayHH and NgayKy hold dates as text with no parsing. Comparing two of them
        /// therefore compares characters, not calendar order, unless the caller converts them
        /// first.
        /// </summary>
        private string _NgayTT;
        public string NgayTT
        {
            get { return _NgayTT; }
            set { _NgayTT = value; }
        }
        private string _NgayHH;
        public string NgayHH
        {
            get { return _NgayHH; }
            set { _NgayHH = value; }
        }
        private string _NgayKy;
        public string NgayKy
        {
            get { return _NgayKy; }
            set { _NgayKy = value; }
        }
        /// <summary>
        /// NoiCuTru and TenDvhc are plain strings, each with its own constant above. Neither is
        /// built from the other or from any other field here.
        /// </summary>
        private string _NoiCuTru;
        public string NoiCuTru
        {
            get { return _NoiCuTru; }
            set { _NoiCuTru = value; }
        }
        private string _MoTa_VN;
        public string MoTa_VN
        {
            get { return _MoTa_VN; }
            set { _MoTa_VN = value; }
        }
        private string _MoTa_EN;
        public string MoTa_EN
        {
            get { return _MoTa_EN; }
            set { _MoTa_EN = value; }
        }
        private string _NoiCap;
        public string NoiCap
        {
            get { return _NoiCap; }
            set { _NoiCap = value; }
        }
        /// <summary>
        /// CSDT and CoSoDaoTao are separate properties, each with its own constant, fnCSDT and
        /// fnCoSoDaoTao. Nothing keeps their values in step.
        /// </summary>
        private string _CSDT;
        public string CSDT
        {
            get { return _CSDT; }
            set { _CSDT = value; }
        }
        #endregion
    }

    /// <summary>
    /// Description	:	Class define data entity for the fields printed on a GPLX
    /// </summary>	
    public class InDanhSachCacTruongInGPLXEntity
    {
        #region Table structure
        /// <summary>
        /// STT : 
        /// </summary>
        public const string fnSTT = "STT";
        /// <summary>
        /// MaDK : 
        /// </summary>
        public const string fnMaDK = "MaDK";
        /// <summary>
        /// SoHoSo : 
        /// </summary>
        public const string fnSoHoSo = "SoHoSo";
        /// <summary>
        /// SoGPLX : 
        /// </summary>
        public const string fnSoGPLX = "SoGPLX";
        /// <summary>
        /// SoSeri : 
        /// </summary>
        public const string fnSoSeri = "SoSeri";
        /// <summary>
        /// HangGPLX : 
        /// </summary>
        public const string fnHangGPLX = "HangGPLX";
        /// <summary>
        /// HoVaTen : 
        /// </summary>
        public const string fnHOVATEN = "HoVaTen";
        /// <summary>
        /// NgaySinh : 
        /// </summary>
        public const string fnNGAYSINH = "NgaySinh";
        /// <summary>
        /// QuocTich : 
        /// </summary>
        public const string fnQuocTich = "QuocTich";
        /// <summary>
        /// NoiCuTru : 
        /// </summary>
        public const string fnNoiCuTru = "NoiCuTru";
        /// <summary>
        /// TinhTP : 
        /// </summary>
        public const string fnTinhTP = "TinhTP";
        /// <summary>
        /// NguoiKy : 
        /// </summary>
        public const string fnNguoiKy = "NguoiKy";
        /// <summary>
        /// NguoiKy_ChuVu : 
        /// </summary>
        public const string fnNguoiKy_ChuVu = "NguoiKy_ChuVu";
        /// <summary>
        /// QuocTich_VN : 
        /// </summary>
        public const string fnQuocTich_VN = "QuocTich_VN";
        /// <summary>
        /// QuocTich_EN : 
        /// </summary>
        public const string fnQuocTich_EN = "QuocTich_EN";
        /// <summary>
        /// AnhChuKy : 
        /// </summary>
        public const string fnAnhChuKy = "AnhChuKy";
        /// <summary>
        /// AnhConDau : 
        /// </summary>
        public const string fnAnhConDau = "AnhConDau";
        /// <summary>
        /// AnhChanDung : 
        /// </summary>
        public const string fnAnhChanDung = "AnhChanDung";
        /// <summary>
        /// NgayHH : 
        /// </summary>
        public const string fnNgayHH = "NgayHH";
        /// <summary>
        /// NgayTT : 
        /// </summary>
        public const string fnNgayTT = "NgayTT";
        /// <summary>
        /// MoTa_VN : 
        /// </summary>
        public const string fnMoTa_VN = "MoTa_VN";
        /// <summary>
        /// MoTa_EN : 
        /// </summary>
        public const string fnMoTa_EN = "MoTa_EN";
        /// <summary>
        /// Verify : 
        /// </summary>
        public const string fnVerify = "Verify";
        /// <summary>
        /// TrangThaiIn : 
        /// </summary>
        public const string fnTrangThaiIn = "TrangThaiIn";
        /// <summary>
        /// NgayKy : 
        /// </summary>
        public const string fnNgayKy = "NgayKy";
        /// <summary>
        /// NguoiIn : 
        /// </summary>
        public const string fnNguoiIn = "NguoiIn";
        /// <summary>
        /// NgayIn : 
        /// </summary>
        public const string fnNgayIn = "NgayIn";
        /// <summary>
        /// CSDT : 
        /// </summary>
        public const string fnCSDT = "CSDT";
        /// <summary>
        /// TenHTCap : 
        /// </summary>
        public const string fnTenHTCap = "TenHTCap";
        /// <summary>
        /// STT : 
        /// </summary>
        private int _STT;
        /// <summary>
        /// Unlike the classes above, this one has no base type, so the 30 properties declared here
        /// are everything it carries. Each of the 29 constants above holds the exact name of one of
        /// these properties, and TotalNumber is the only property without a constant. STT is an int
        /// that starts at 0; every other property is a string that starts as null.
        /// </summary>
        public int STT
        {
            get { return _STT; }
            set { _STT = value; }
        }
        /// <summary>
        /// MaDK : 
        /// </summary>
        private string _MaDK;
        /// <summary>
        /// The text of fnMaDK is "MaDK", which is the same text held by fnMADK in
        /// InDanhSachChoInGPLXEntity. The two constants differ only in the case of their
        /// identifiers.
        /// </summary>
        public string MaDK
        {
            get { return _MaDK; }
            set { _MaDK = value; }
        }
        /// <summary>
        /// SoHoSo : 
        /// </summary>
        private string _SoHoSo;
        public string SoHoSo
        {
            get { return _SoHoSo; }
            set { _SoHoSo = value; }
        }
        /// <summary>
        /// SoGPLX : 
        /// </summary>
        private string _SoGPLX;
        public string SoGPLX
        {
            get { return _SoGPLX; }
            set { _SoGPLX = value; }
        }
        /// <summary>
        /// SoSeri : 
        /// </summary>
        private string _SoSeri;
        /// <summary>
        /// SoSeri appears only in this class among those shown. As a string, it keeps any leading
        /// zeros or letters exactly as they were set.
        /// </summary>
        public string SoSeri
        {
            get { return _SoSeri; }
            set { _SoSeri = value; }
        }
        /// <summary>
        /// HangGPLX : 
        /// </summary>
        private string _HangGPLX;
        public string HangGPLX
        {
            get { return _HangGPLX; }
            set { _HangGPLX = value; }
        }
        /// <summary>
        /// HoVaTen : 
        /// </summary>
        private string _HoVaTen;
        /// <summary>
        /// HoVaTen is one string. This class does not split it into parts or join it from separate
        /// parts, so the full text must be set as a whole.
        /// </summary>
        public string HoVaTen
        {
            get { return _HoVaTen; }
            set { _HoVaTen = value; }
        }
        /// <summary>
        /// NgaySinh : 
        /// </summary>
        private string _NgaySinh;
        /// <summary>
        /// NgaySinh is text, like the other dates in this class. The code that fills it fixes the
        /// format, and nothing here checks that the text is a valid date.
        /// </summary>
        public string NgaySinh
        {
            get { return _NgaySinh; }
            set { _NgaySinh = value; }
        }
        /// <summary>
        /// QuocTich : 
        /// </summary>
        private string _QuocTich;
        /// <summary>
        /// QuocTich, QuocTich_VN and QuocTich_EN are three unrelated fields. Filling QuocTich does
        /// not fill the other two, nor the reverse.
        /// </summary>
        public string QuocTich
        {
            get { return _QuocTich; }
            set { _QuocTich = value; }
        }
        /// <summary>
        /// NoiCuTru : 
        /// </summary>
        private string _NoiCuTru;
        public string NoiCuTru
        {
            get { return _NoiCuTru; }
            set { _NoiCuTru = value; }
        }
        /// <summary>
        /// TinhTP : 
        /// </summary>
        private string _TinhTP;
        public string TinhTP
        {
            get { return _TinhTP; }
            set { _TinhTP = value; }
        }
        /// <summary>
        /// NguoiKy : 
        /// </summary>
        private string _NguoiKy;
        /// <summary>
        /// NguoiKy and NguoiKy_ChuVu are stored apart with no link between them. Changing one
        /// doesn't update the other.
        /// </summary>
        public string NguoiKy
        {
            get { return _NguoiKy; }
            set { _NguoiKy = value; }
        }
        /// <summary>
        /// NguoiKy_ChuVu : 
        /// </summary>
        private string _NguoiKy_ChuVu;
        public string NguoiKy_ChuVu
        {
            get { return _NguoiKy_ChuVu; }
            set { _NguoiKy_ChuVu = value; }
        }
        /// <summary>
        /// QuocTich_VN : 
        /// </summary>
        private string _QuocTich_VN;
        public string QuocTich_VN
        {
            get { return _QuocTich_VN; }
            set { _QuocTich_VN = value; }
        }
        /// <summary>
        /// QuocTich_EN : 
        /// </summary>
        private string _QuocTich_EN;
        public string QuocTich_EN
        {
            get { return _QuocTich_EN; }
            set { _QuocTich_EN = value; }
        }
        /// <summary>
        /// AnhChuKy : 
        /// </summary>
        private string _AnhChuKy;
        /// <summary>
        /// AnhChuKy and AnhConDau are strings stored as given. This class neither reads nor checks
        /// their content, and null is accepted.
        /// </summary>
        public string AnhChuKy
        {
            get { return _AnhChuKy; }
            set { _AnhChuKy = value; }
        }
        /// <summary>
        /// AnhConDau : 
        /// </summary>
        private string _AnhConDau;
        public string AnhConDau
        {
            get { return _AnhConDau; }
            set { _AnhConDau = value; }
        }
        /// <summary>
        /// NgayHH : 
        /// </summary>
        private string _NgayHH;
        public string NgayHH
        {
            get { return _NgayHH; }
            set { _NgayHH = value; }
        }
        /// <summary>
        /// NgayTT : 
        /// </summary>
        private string _NgayTT;
        public string NgayTT
        {
            get { return _NgayTT; }
            set { _NgayTT = value; }
        }
        /// <summary>
        /// MoTa_VN : 
        /// </summary>
        private string _MoTa_VN;
        public string MoTa_VN
        {
            get { return _MoTa_VN; }
            set { _MoTa_VN = value; }
        }
        /// <summary>
        /// MoTa_EN : 
        /// </summary>
        private string _MoTa_EN;
        public string MoTa_EN
        {
            get { return _MoTa_EN; }
            set { _MoTa_EN = value; }
        }
        /// <summary>
        /// Verify : 
        /// </summary>
        private string _Verify;
        /// <summary>
        /// Verify is a plain string here, with a matching constant, fnVerify. This class has no
        /// VerifyKey, unlike InDanhSachChoInGPLXEntity.
        /// </summary>
        public string Verify
        {
            get { return _Verify; }
            set { _Verify = value; }
        }
        /// <summary>
        /// TrangThaiIn : 
        /// </summary>
        private string _TrangThaiIn;
        /// <summary>
        /// TrangThaiIn starts as null and takes any text. This class gives no value a special
        /// meaning.
        /// </summary>
        public string TrangThaiIn
        {
            get { return _TrangThaiIn; }
            set { _TrangThaiIn = value; }
        }
        /// <summary>
        /// NgayKy : 
        /// </summary>
        private string _NgayKy;
        public string NgayKy
        {
            get { return _NgayKy; }
            set { _NgayKy = value; }
        }
        /// <summary>
        /// NguoiIn : 
        /// </summary>
        private string _NguoiIn;
        /// <summary>
        /// NguoiIn and NgayIn are plain strings. NgayIn is not parsed or stamped automatically, so
        /// it stays null unless a caller sets it.
        /// </summary>
        public string NguoiIn
        {
            get { return _NguoiIn; }
            set { _NguoiIn = value; }
        }
        /// <summary>
        /// NgayIn : 
        /// </summary>
        private string _NgayIn;
        public string NgayIn
        {
            get { return _NgayIn; }
            set { _NgayIn = value; }
        }
        /// <summary>
        /// AnhChanDung : 
        /// </summary>
        private string _AnhChanDung;
        public string AnhChanDung
        {
            get { return _AnhChanDung; }
            set { _AnhChanDung = value; }
        }
        /// <summary>
        /// CSDT : 
        /// </summary>
        private string _CSDT;
        public string CSDT
        {
            get { return _CSDT; }
            set { _CSDT = value; }
        }
        /// <summary>
        /// TenHTCap : 
        /// </summary>
        private string _TenHTCap;
        /// <summary>
        /// TenHTCap has its own constant, fnTenHTCap. It is independent of the other fields and
        /// starts as null.
        /// </summary>
        public string TenHTCap
        {
            get { return _TenHTCap; }
            set { _TenHTCap = value; }
        }
        /// <summary>
        /// TotalNumber : 
        /// </summary>
        private string _TotalNumber;
        /// <summary>
        /// TotalNumber is the only property in this class with no constant naming it. It is text,
        /// so a count such as "7" needs parsing before any arithmetic.
        /// </summary>
        public string TotalNumber
        {
            get { return _TotalNumber; }
            set { _TotalNumber = value; }
        }
        #endregion
    }

    /// <summary>
    /// Description	:	Class define data entity for table DM_LOAIDV
    /// </summary>	
    public class DM_LoaiDVEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.DM_LoaiDV
    {
        #region Table structure
        /// <summary>
        /// Table name
        /// </summary>
        public const string tblDM_LOAIDV = "DM_LOAIDV";
        /// <summary>
        /// MaLoaiDV : MaLoaiDV
        /// </summary>
        public const string fnMALOAIDV = "MaLoaiDV";
        /// <summary>
        /// TenLoaiDV : TenLoaiDV
        /// </summary>
        public const string fnTENLOAIDV = "TenLoaiDV";
        /// <summary>
        /// LoaiDV : LoaiDV
        /// </summary>
        public const string fnLOAIDV = "LoaiDV";
        /// <summary>
        /// GhiChu : GhiChu
        /// </summary>
        public const string fnGHICHU = "GhiChu";
        /// <summary>
        /// TrangThai : TrangThai
        /// </summary>
        public const string fnTRANGTHAI = "TrangThai";
        /// <summary>
        /// NguoiTao : NguoiTao
        /// </summary>
        public const string fnNGUOITAO = "NguoiTao";
        /// <summary>
        /// NguoiSua : NguoiSua
        /// </summary>
        public const string fnNGUOISUA = "NguoiSua";
        /// <summary>
        /// NgayTao : NgayTao
        /// </summary>
        public const string fnNGAYTAO = "NgayTao";
        /// <summary>
        /// NgaySua : NgaySua
        /// </summary>
        public const string fnNGAYSUA = "NgaySua";
        #endregion
    }

    /// <summary>
    /// Description	:	Class define data entity for table NGUOILXHS_KQSH
    /// </summary>	
    public class NguoiLXHS_KQSHEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.NguoiLXHS_KQSH
    {
        #region Table structure
        /// <summary>
        /// Table name
        /// </summary>
        public const string tblNGUOILXHS_KQSH = "NGUOILXHS_KQSH";
        /// <summary>
        /// MaKySH : 
        /// </summary>
        public const string fnMAKYSH = "MaKySH";
        /// <summary>
        /// SoBaoDanh : 
        /// </summary>
        public const string fnSOBAODANH = "SoBaoDanh";
        /// <summary>
        /// LoaiSH : 
        /// </summary>
        public const string fnLOAISH = "LoaiSH";
        /// <summary>
        /// NgaySH : 
        /// </summary>
        public const string fnNGAYSH = "NgaySH";
        /// <summary>
        /// DiemSH : 
        /// </summary>
        public const string fnDIEMSH = "DiemSH";
        /// <summary>
        /// DiemToiDa : 
        /// </summary>
        public const string fnDIEMTOIDA = "DiemToiDa";
        /// <summary>
        /// SatHachVien : 
        /// </summary>
        public const string fnSATHACHVIEN = "SatHachVien";
        /// <summary>
        /// NhanXetSHV : 
        /// </summary>
        public const string fnNHANXETSHV = "NhanXetSHV";
        /// <summary>
        /// GhiChu : 
        /// </summary>
        public const string fnGHICHU = "GhiChu";
        /// <summary>
        /// NguoiTao : 
        /// </summary>
        public const string fnNGUOITAO = "NguoiTao";
        /// <summary>
        /// NguoiSua : 
        /// </summary>
        public const string fnNGUOISUA = "NguoiSua";
        /// <summary>
        /// NgayTao : 
        /// </summary>
        public const string fnNGAYTAO = "NgayTao";
        /// <summary>
        /// NgaySua : 
        /// </summary>
        public const string fnNGAYSUA = "NgaySua";
        #endregion
    }

    /// <summary>
    /// Created date	:	11/10/2013
    /// Description	:	Class define data entity for table BBKTHSO_KHOPLE
    /// </summary>	
    public class BBKTHSo_KHopLeEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.BBKTHSo_KHopLe
    {
        #region Table structure
        /// <summary>
        /// Table name
        /// </summary>
        public const string tblBBKTHSO_KHOPLE = "BBKTHSO_KHOPLE";
        /// <summary>
        /// MaBB : 
        /// </summary>
        public const string fnMABB = "MaBB";
        /// <summary>
        /// MaLyDoTCBC2 : 
        /// </summary>
        public const string fnMALYDOTCBC2 = "MaLyDoTCBC2";
        /// <summary>
        /// MaHangBang : 
        /// </summary>
        public const string fnMAHANGBANG = "MaHangBang";
        #endregion
    }

}
