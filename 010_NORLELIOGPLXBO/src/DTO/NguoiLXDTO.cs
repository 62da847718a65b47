/*
 * Record of a person that extends BaseDTO with name, birth, nationality, residence, sex and
 * ID-document fields, plus constants naming their columns. Several values are held as nested DTO
 * objects rather than plain strings. The constructor fills all sixteen fields declared here, and
 * the base constructor fills the shared audit fields, so a freshly built object exposes no null
 * members.
 */
using System;

namespace NORLELIO.GPLX.BO.DTO
{
    public class NguoiLxDTO : BaseDTO
    {
        /// <summary>
        /// COLUMN_NAME_DONVINHANHSO and the four NoiTT_/NoiCT_ code column names have no string
        /// field of the same name in this class; the other constants match a property name.
        /// </summary>
        public const string COLUMN_NAME_MADK = "MaDK";
        public const string COLUMN_NAME_DONVINHANHSO = "DonViNhanHSo";
        public const string COLUMN_NAME_HODEMNLX = "HoDemNLX";
        public const string COLUMN_NAME_TENNLX = "TenNLX";
        public const string COLUMN_NAME_HOVATEN = "HoVaTen";
        public const string COLUMN_NAME_MAQUOCTICH = "MaQuocTich";
        public const string COLUMN_NAME_NGAYSINH = "NgaySinh";
        public const string COLUMN_NAME_NOITT = "NoiTT";
        public const string COLUMN_NAME_NOITT_MADVHC = "NoiTT_MaDVHC";
        public const string COLUMN_NAME_NOITT_MADVQL = "NoiTT_MaDVQL";
        public const string COLUMN_NAME_NOICT = "NoiCT";
        public const string COLUMN_NAME_NOICT_MADVHC = "NoiCT_MaDVHC";
        public const string COLUMN_NAME_NOICT_MADVQL = "NoiCT_MaDVQL";
        public const string COLUMN_NAME_SOCMT = "SoCMT";
        public const string COLUMN_NAME_NGAYCAPCMT = "NgayCapCMT";
        public const string COLUMN_NAME_NOICAPCMT = "NoiCapCMT";
        public const string COLUMN_NAME_GIOITINH = "GioiTinh";
        public const string COLUMN_NAME_HOVATENIN = "HoVaTenIn";
        public const string COLUMN_NAME_SO_CMND_CU = "SO_CMND_CU";
        private String _MaDK;
        private String _HoDemNLX;
        private String _TenNLX;
        private String _HoVaTen;
        /// <summary>
        /// Nationality, both residence places, the ID issuing place and sex are typed as their own
        /// DTO classes rather than strings, so readers must go through those objects to reach a
        /// value.
        /// </summary>
        private QuocTichDTO _MaQuocTich;
        /// <summary>
        /// Dates of birth and of ID issue are stored as strings, so no date format is enforced at
        /// this level.
        /// </summary>
        private String _NgaySinh;
        private String _NoiTT;
        private NoiThuongTruDTO _MaNoiTT;
        private String _NoiCT;
        private NoiCuTruDTO _MaNoiCT;
        private String _SoCMT;
        private String _NgayCapCMT;
        private NoiCapCmndDTO _NoiCapCMT;
        private GioiTinhDTO _GioiTinh;
        private String _HoVaTenIn;

        private string _SO_CMND_CU;

        /// <summary>
        /// Assigns every field through its property, strings to String.Empty and object members to
        /// new default instances; the base constructor has already run by this point and set the
        /// audit fields.
        /// </summary>
        public NguoiLxDTO()
        {
            MaDK = String.Empty;
            HoDemNLX = String.Empty;
            TenNLX = String.Empty;
            HoVaTen = String.Empty;
            MaQuocTich = new QuocTichDTO();
            NgaySinh = String.Empty;
            NoiTT = String.Empty;
            MaNoiTT = new NoiThuongTruDTO();
            NoiCT = String.Empty;
            MaNoiCT = new NoiCuTruDTO();
            SoCMT = String.Empty;
            NgayCapCMT = String.Empty;
            NoiCapCMT = new NoiCapCmndDTO();
            GioiTinh = new GioiTinhDTO();
            HoVaTenIn = String.Empty;
            SO_CMND_CU = string.Empty;
        }
        public String MaDK { get => _MaDK; set => _MaDK = value; }
        public String HoDemNLX { get => _HoDemNLX; set => _HoDemNLX = value; }
        public String TenNLX { get => _TenNLX; set => _TenNLX = value; }
        public String HoVaTen { get => _HoVaTen; set => _HoVaTen = value; }
        /// <summary>
        /// Setters take any value, including null, so the non-null defaults from the constructor
        /// hold only until a caller replaces them.
        /// </summary>
        public QuocTichDTO MaQuocTich { get => _MaQuocTich; set => _MaQuocTich = value; }
        public String NgaySinh { get => _NgaySinh; set => _NgaySinh = value; }
        public String NoiTT { get => _NoiTT; set => _NoiTT = value; }
        public NoiThuongTruDTO MaNoiTT { get => _MaNoiTT; set => _MaNoiTT = value; }
        public String NoiCT { get => _NoiCT; set => _NoiCT = value; }
        public NoiCuTruDTO MaNoiCT { get => _MaNoiCT; set => _MaNoiCT = value; }
        public String SoCMT { get => _SoCMT; set => _SoCMT = value; }
        public String NgayCapCMT { get => _NgayCapCMT; set => _NgayCapCMT = value; }
        public NoiCapCmndDTO NoiCapCMT { get => _NoiCapCMT; set => _NoiCapCMT = value; }
        public GioiTinhDTO GioiTinh { get => _GioiTinh; set => _GioiTinh = value; }
        public String HoVaTenIn { get => _HoVaTenIn; set => _HoVaTenIn = value; }
        public string SO_CMND_CU { get => _SO_CMND_CU; set => _SO_CMND_CU = value; }
    }
}
