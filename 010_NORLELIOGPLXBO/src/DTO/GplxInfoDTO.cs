/*
 * Carries one NguoiLX_GplxDaco row in display form: text identifiers, nested lookup DTOs and dates
 * held as text. MapperDomain2Dto and MapperDto2Domain convert between this class and
 * NguoiLX_GplxDaco. Dates are written with the pattern dd/MM/yyyy, and the same pattern is passed
 * back when they are parsed. The constructor fills every property, so a new instance has no null
 * members until a setter assigns one.
 */
#region system
#endregion

#region NORLELIO
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
#endregion

namespace NORLELIO.GPLX.BO.DTO
{
    public class GplxInfoDTO
    {
        #region CONST
        /// <summary>
        /// Each constant equals the name of one property below, so renaming a property needs the
        /// matching constant changed too.
        /// </summary>
        public const string COLUMN_NAME_IDS = "IDs";
        public const string COLUMN_NAME_MADK = "MaDK";
        public const string COLUMN_NAME_HANGGPLX = "OBJHangGplx";
        public const string COLUMN_NAME_SOGPLX = "SoGplx";
        public const string COLUMN_NAME_SOSERI = "SoSeri";
        public const string COLUMN_NAME_NOICAPGPLX = "OBJNoiCapGplx";
        public const string COLUMN_NAME_NOICAPGPLXNN = "OBJNoiCapGplxNuocNgoai";
        public const string COLUMN_NAME_NGAYTT = "NgayTT";
        public const string COLUMN_NAME_NGAYCAP = "NgayCap";
        public const string COLUMN_NAME_NGAYHH = "NgayHH";
        #endregion

        #region support
        #endregion

        #region constructor
        /// <summary>
        /// Strings start empty and the three nested DTOs start as new default instances, so code
        /// reading a fresh object needs no null checks.
        /// </summary>
        public GplxInfoDTO()
        {
            IDs = string.Empty;
            MaDK = string.Empty;
            OBJHangGplx = new HangGplxDTO();
            SoGplx = string.Empty;
            SoSeri = string.Empty;
            OBJNoiCapGplx = new JaltaVoDTO();
            OBJNoiCapGplxNuocNgoai = new NoiCapGplxNuocNgoaiDTO();
            NgayTT = string.Empty;
            NgayCap = string.Empty;
            NgayHH = string.Empty;
        }
        #endregion

        #region properties
        private string _iDs;
        public string IDs
        {
            get { return _iDs; }
            set { _iDs = value; }
        }
        private string _maDK;
        public string MaDK
        {
            get { return _maDK; }
            set { _maDK = value; }
        }
        private HangGplxDTO _objHangGplx;
        public HangGplxDTO OBJHangGplx
        {
            get { return _objHangGplx; }
            set { _objHangGplx = value; }
        }
        private string _soGplx;
        public string SoGplx
        {
            get { return _soGplx; }
            set { _soGplx = value; }
        }
        private string _soSeri;
        public string SoSeri
        {
            get { return _soSeri; }
            set { _soSeri = value; }
        }
        private JaltaVoDTO _objNoiCapGplx;
        public JaltaVoDTO OBJNoiCapGplx
        {
            get { return _objNoiCapGplx; }
            set { _objNoiCapGplx = value; }
        }
        private NoiCapGplxNuocNgoaiDTO _objNoiCapGplxNuocNgoai;
        public NoiCapGplxNuocNgoaiDTO OBJNoiCapGplxNuocNgoai
        {
            get { return _objNoiCapGplxNuocNgoai; }
            set { _objNoiCapGplxNuocNgoai = value; }
        }
        /// <summary>
        /// The three dates are held as text; the mappers use dd/MM/yyyy, so the day comes before
        /// the month.
        /// </summary>
        private string _ngayTT;
        public string NgayTT
        {
            get { return _ngayTT; }
            set { _ngayTT = value; }
        }
        private string _ngayCap;
        public string NgayCap
        {
            get { return _ngayCap; }
            set { _ngayCap = value; }
        }
        private string _ngayHH;
        public string NgayHH
        {
            get { return _ngayHH; }
            set { _ngayHH = value; }
        }
        #endregion

        #region method
        public static GplxInfoDTO MapperDomain2Dto(NguoiLX_GplxDaco domain)
        {
            try
            {
                GplxInfoDTO dto = new GplxInfoDTO();
                // A null domain yields the default-filled DTO, not null, unlike MapperDto2Domain,
                // which returns null for null input.
                if (domain == null) return dto;
                dto.IDs = domain.IDs.ToString();
                dto.MaDK = domain.MaDK;
                // The same domain value is passed as both constructor arguments, so the nested DTO
                // is built from the stored code alone.
                dto.OBJHangGplx = new HangGplxDTO(domain.HangGplx, domain.HangGplx);
                dto.SoGplx = StringUtils.GetStringFromString(domain.SoGplx);
                dto.SoSeri = StringUtils.GetStringFromString(domain.SoSeri);
                dto.OBJNoiCapGplx = new JaltaVoDTO(domain.NoiCapGplx, domain.NoiCapGplx);
                dto.OBJNoiCapGplxNuocNgoai = new NoiCapGplxNuocNgoaiDTO(domain.NoiCapGplxNN, domain.NoiCapGplxNN);
                // Each nullable date is turned to text through the composite format
                // {0:dd/MM/yyyy}, giving a two-digit day and month and a four-digit year.
                dto.NgayTT = StringUtils.GetStringFromDateTimeNullable(domain.NgayTT, "{0:dd/MM/yyyy}");
                dto.NgayCap = StringUtils.GetStringFromDateTimeNullable(domain.NgayCap, "{0:dd/MM/yyyy}");
                dto.NgayHH = StringUtils.GetStringFromDateTimeNullable(domain.NgayHH, "{0:dd/MM/yyyy}");
                return dto;
            }
            catch
            {
                throw;
            }
        }

        public static NguoiLX_GplxDaco MapperDto2Domain(GplxInfoDTO dto)
        {
            try
            {
                NguoiLX_GplxDaco domain = new NguoiLX_GplxDaco();
                // The domain object is built before this check; for a null DTO it is discarded and
                // null is returned.
                if (dto == null) return null;
                // IDs round-trips through a 64-bit integer, so the stored value is the decimal
                // text of whatever GetInt64FromString returns for the input.
                domain.IDs = StringUtils.GetInt64FromString(dto.IDs).ToString();
                domain.MaDK = dto.MaDK;
                // Only the Ma property of each nested DTO is kept; a null nested DTO maps to an
                // empty string.
                domain.HangGplx = (dto.OBJHangGplx != null ? StringUtils.GetStringFromString(dto.OBJHangGplx.Ma) : string.Empty);
                // SoGplx and SoSeri are copied as they are, without the StringUtils pass applied
                // when mapping the other way.
                domain.SoGplx = dto.SoGplx;
                domain.SoSeri = dto.SoSeri;
                domain.NoiCapGplx = (dto.OBJNoiCapGplx != null ? StringUtils.GetStringFromString(dto.OBJNoiCapGplx.Ma) : string.Empty);
                domain.NoiCapGplxNN = (dto.OBJNoiCapGplxNuocNgoai != null ? StringUtils.GetStringFromString(dto.OBJNoiCapGplxNuocNgoai.Ma) : string.Empty);
                domain.NgayTT = StringUtils.GetDateTimeNullableFromString(dto.NgayTT, "{0:dd/MM/yyyy}");
                domain.NgayCap = StringUtils.GetDateTimeNullableFromString(dto.NgayCap, "{0:dd/MM/yyyy}");
                domain.NgayHH = StringUtils.GetDateTimeNullableFromString(dto.NgayHH, "{0:dd/MM/yyyy}");
                return domain;
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
