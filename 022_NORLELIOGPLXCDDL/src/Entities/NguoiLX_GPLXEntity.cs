/*
 * Holds one record as plain mutable data, plus string constants that name each value for code that
 * reads or writes these records by name. Every property is a pass-through to its own private
 * field, with no validation, conversion or cross-field logic, so a value read back is exactly what
 * was last assigned. Each fn_ constant pairs with one field and one property. Unassigned strings
 * stay null, and unassigned int and DateTime properties hold their type defaults.
 */
using System;

namespace NORLELIO.GPLX.CDDL.Entities
{
    /// <summary>
    /// Entity NguoiLX_GPLX
    /// </summary>
    public class NguoiLX_GPLXEntity
    {
        #region NGUOILX_GPLX
        /// <summary>
        /// The value repeats the class-name prefix and is kept apart from the fn_ constants.
        /// Because it is a const, its value is compiled into any calling assembly, so a change only
        /// takes effect after those callers are rebuilt.
        /// </summary>
        public const string NGUOILX_GPLX = "NGUOILX_GPLX";
        #endregion

        #region Field Name
        /// <summary>
        /// Most values spell the matching property name exactly, with the same case, so they can be
        /// compared with property names by ordinal string equality. Like every const, they are
        /// baked into the callers at compile time.
        /// </summary>
        public const string fn_SOGPLX = "SoGPLX";
        public const string fn_HANGGPLX = "HangGPLX";
        public const string fn_MADK = "MaDK";
        public const string fn_SOHOSO = "SoHoSo";
        public const string fn_SOGPLXCU = "SoGPLXCu";
        public const string fn_NOICAPGPLX = "NoiCapGPLX";
        public const string fn_TENNOICAPGPLX = "TenNoiCapGPLX";
        /// <summary>
        /// The property for this name is a string, while fn_NGAYTTGPLX below pairs with a DateTime
        /// property. Code that handles values by these names must check the property's type rather
        /// than assume one type for the whole group.
        /// </summary>
        public const string fn_NGAYCAPGPLX = "NgayCapGPLX";
        public const string fn_COQUANQLGPLX = "CoQuanQLGPLX";
        public const string fn_TENCOQUANQLGPLX = "TenCoQuanQLGPLX";
        public const string fn_NGAYHHGPLX = "NgayHHGPLX";
        public const string fn_NGAYTTGPLX = "NgayTTGPLX";
        public const string fn_MOTAVN = "MoTaVN";
        public const string fn_MOTAEN = "MoTaEN";
        public const string fn_NGUOIKY = "NguoiKy";
        public const string fn_MAHTCAP = "MaHTCap";
        public const string fn_TENHTCAP = "TenHTCap";
        public const string fn_NOIHOCGPLX = "NoiHocGPLX";
        public const string fn_TENNOIHOCLX = "TenNoiHocLx";
        public const string fn_NAMHOCGPLX = "NamHocGPLX";
        public const string fn_DUONGDANANH = "DuongDanAnh";
        public const string fn_HOTENDEM = "HoTenDem";
        public const string fn_TENNLX = "TenNLX";
        public const string fn_HOVATEN = "HoVaTen";
        public const string fn_NGAYSINH = "NgaySinh";
        public const string fn_MAQUOCTICH = "MaQuocTich";
        public const string fn_TENQUOCTICH = "TenQuocTich";
        public const string fn_NOICT = "NoiCT";
        /// <summary>
        /// Unlike most constants here, these two values do not match their properties, which are
        /// spelled NoictMadvhc and NoictMadvql. An exact ordinal comparison between these constants
        /// and the property names will not find a match.
        /// </summary>
        public const string fn_NOICT_MADVHC = "NoiCT_MaDVHC";
        public const string fn_NOICT_MADVQL = "NoiCT_MaDVQL";
        public const string fn_TENDVHC = "TenDVHC";
        public const string fn_SOCMT = "SoCMT";
        public const string fn_SOSERI = "SoSeri";
        public const string fn_NOIIN = "NoiIn";
        public const string fn_NGAYIN = "NgayIn";
        public const string fn_NGAYTRA = "NgayTra";
        public const string fn_NGUOITRA = "NguoiTra";
        public const string fn_NOITRA = "NoiTra";
        public const string fn_GHICHU = "GhiChu";
        public const string fn_NGUOITAO = "NguoiTao";
        public const string fn_NGUOISUA = "NguoiSua";
        public const string fn_NGAYTAO = "NgayTao";
        public const string fn_NGAYSUA = "NgaySua";
        public const string fn_TRANGTHAI = "TrangThai";
        public const string fn_GIOITINH = "GioiTinh";
        public const string fn_TENGIOITINH = "TenGioiTinh";
        /// <summary>
        /// The fourteen NgayTT_ constants from A1 to FE match, suffix for suffix, the fourteen
        /// DateTime fields and properties declared later in the class.
        /// </summary>
        public const string fn_NGAYTT_A1 = "NgayTT_A1";
        public const string fn_NGAYTT_A2 = "NgayTT_A2";
        public const string fn_NGAYTT_A3 = "NgayTT_A3";
        public const string fn_NGAYTT_A4 = "NgayTT_A4";
        public const string fn_NGAYTT_B1 = "NgayTT_B1";
        public const string fn_NGAYTT_B2 = "NgayTT_B2";
        public const string fn_NGAYTT_C = "NgayTT_C";
        public const string fn_NGAYTT_D = "NgayTT_D";
        public const string fn_NGAYTT_E = "NgayTT_E";
        public const string fn_NGAYTT_F = "NgayTT_F";
        public const string fn_NGAYTT_FB2 = "NgayTT_FB2";
        public const string fn_NGAYTT_FC = "NgayTT_FC";
        public const string fn_NGAYTT_FD = "NgayTT_FD";
        public const string fn_NGAYTT_FE = "NgayTT_FE";
        #endregion

        #region Private Variable
        /// <summary>
        /// Each backing field keeps only its own value, and no property reads or writes any field
        /// other than its own. Strings start as null, so code that reads them must handle null
        /// until a value is assigned.
        /// </summary>
        private string _sogplx;
        private string _hanggplx;
        private string _madk;
        private string _sohoso;
        private string _sogplxcu;
        private string _noicapgplx;
        private string _tennoicapgplx;
        private string _ngaycapgplx;
        private string _coquanqlgplx;
        private string _tencoquanqlgplx;
        private string _ngayhhgplx;
        /// <summary>
        /// A DateTime field that is never set keeps default(DateTime), which is DateTime.MinValue.
        /// That value cannot be told apart from a date that was deliberately set to it.
        /// </summary>
        private DateTime _ngayttgplx;
        private string _motavn;
        private string _motaen;
        private string _nguoiky;
        private string _mahtcap;
        private string _tenhtcap;
        private string _noihocgplx;
        private string _tennoihoclx;
        /// <summary>
        /// An unassigned int holds 0, so a year value of 0 cannot be told apart from no value at
        /// all.
        /// </summary>
        private int _namhocgplx;
        private string _duongdananh;
        private string _hotendem;
        private string _tennlx;
        private string _hovaten;
        private string _ngaysinh;
        private string _maquoctich;
        private string _tenquoctich;
        private string _noict;
        private string _noict_madvhc;
        private string _noict_madvql;
        private string _tendvhc;
        private string _socmt;
        private string _soseri;
        private string _noiin;
        private DateTime _ngayin;
        private DateTime _ngaytra;
        private string _nguoitra;
        private string _noitra;
        private string _ghichu;
        private string _nguoitao;
		private string _nguoisua;
        private DateTime _ngaytao;
        private DateTime _ngaysua;
        private int _trangthai;
        private string _gioitinh;
        private string _tengioitinh;
        private DateTime _NgayTT_A1;
        private DateTime _NgayTT_A2;
        private DateTime _NgayTT_A3;
        private DateTime _NgayTT_A4;
        private DateTime _NgayTT_B1;
        private DateTime _NgayTT_B2;
        private DateTime _NgayTT_C;
        private DateTime _NgayTT_D;
        private DateTime _NgayTT_E;
        private DateTime _NgayTT_F;
        private DateTime _NgayTT_FB2;
        private DateTime _NgayTT_FC;
        private DateTime _NgayTT_FD;
        private DateTime _NgayTT_FE;
        #endregion

        #region Property
        /// <summary>
        /// The setter stores null, empty or whitespace strings exactly as given. No trimming,
        /// length check or format check is done anywhere in the class.
        /// </summary>
        public string SoGPLX
		{ 
			get { return _sogplx;  }
			set {  _sogplx = value ;}  
		} 
		public string HangGPLX
		{ 
			get { return _hanggplx;  }
			set {  _hanggplx = value ;}  
		} 
		public string MaDK
		{ 
			get { return _madk;  }
			set {  _madk = value ;}  
		} 
		public string SoHoSo
		{ 
			get { return _sohoso;  }
			set {  _sohoso = value ;}  
		} 
		public string SoGPLXCu
		{ 
			get { return _sogplxcu;  }
			set {  _sogplxcu = value ;}  
		} 
		public string NoiCapGPLX
		{ 
			get { return _noicapgplx;  }
			set {  _noicapgplx = value ;}  
		} 
		public string TenNoiCapGPLX
		{ 
			get { return _tennoicapgplx;  }
			set {  _tennoicapgplx = value ;}  
		} 
		/// <summary>
		/// This value and NgayHHGPLX and NgaySinh are kept as raw strings and are never parsed.
		/// Their format is whatever the caller supplies, so ordering or comparing them as dates
		/// needs parsing outside this class.
		/// </summary>
		public string NgayCapGPLX
		{ 
			get { return _ngaycapgplx;  }
			set {  _ngaycapgplx = value ;}  
		} 
		public string CoQuanQLGPLX
		{ 
			get { return _coquanqlgplx;  }
			set {  _coquanqlgplx = value ;}  
		} 
		public string TenCoQuanQLGPLX
		{ 
			get { return _tencoquanqlgplx;  }
			set {  _tencoquanqlgplx = value ;}  
		} 
		public string NgayHHGPLX
		{ 
			get { return _ngayhhgplx;  }
			set {  _ngayhhgplx = value ;}  
		} 
		/// <summary>
		/// Unlike NgayCapGPLX and NgayHHGPLX just above, this value is a real DateTime. It is a
		/// value type, so assigning it copies the value and it can never be null.
		/// </summary>
		public DateTime NgayTTGPLX
		{ 
			get { return _ngayttgplx;  }
			set {  _ngayttgplx = value ;}  
		} 
		public string MoTaVN
		{ 
			get { return _motavn;  }
			set {  _motavn = value ;}  
		} 
		public string MoTaEN
		{ 
			get { return _motaen;  }
			set {  _motaen = value ;}  
		} 
		public string NguoiKy
		{ 
			get { return _nguoiky;  }
			set {  _nguoiky = value ;}  
		} 
		public string MaHTCap
		{ 
			get { return _mahtcap;  }
			set {  _mahtcap = value ;}  
		} 
		public string TenHTCap
		{ 
			get { return _tenhtcap;  }
			set {  _tenhtcap = value ;}  
		} 
		public string NoiHocGPLX
		{ 
			get { return _noihocgplx;  }
			set {  _noihocgplx = value ;}  
		} 
		public string TenNoiHocLx
		{ 
			get { return _tennoihoclx;  }
			set {  _tennoihoclx = value ;}  
		} 
		/// <summary>
		/// This is the only numeric property apart from TrangThai. Nothing limits its range, so
		/// negative numbers and zero are accepted as they are.
		/// </summary>
		public int NamHocGPLX
		{ 
			get { return _namhocgplx;  }
			set {  _namhocgplx = value ;}  
		} 
		public string DuongDanAnh
		{ 
			get { return _duongdananh;  }
			set {  _duongdananh = value ;}  
		} 
		public string HoTenDem
		{ 
			get { return _hotendem;  }
			set {  _hotendem = value ;}  
		} 
		public string TenNLX
		{ 
			get { return _tennlx;  }
			set {  _tennlx = value ;}  
		} 
		/// <summary>
		/// This full-name value is stored separately from HoTenDem and TenNLX. Setting either of
		/// those does not update it, and setting it does not split it back into them.
		/// </summary>
		public string HoVaTen
		{ 
			get { return _hovaten;  }
			set {  _hovaten = value ;}  
		} 
		public string NgaySinh
		{ 
			get { return _ngaysinh;  }
			set {  _ngaysinh = value ;}  
		} 
		public string MaQuocTich
		{ 
			get { return _maquoctich;  }
			set {  _maquoctich = value ;}  
		} 
		public string TenQuocTich
		{ 
			get { return _tenquoctich;  }
			set {  _tenquoctich = value ;}  
		} 
		public string NoiCT
		{ 
			get { return _noict;  }
			set {  _noict = value ;}  
		} 
		/// <summary>
		/// The property name drops the underscore and changes the case used in fn_NOICT_MADVHC. A
		/// lookup that goes from that constant to this property by exact name will fail.
		/// </summary>
		public string NoictMadvhc
		{ 
			get { return _noict_madvhc;  }
			set {  _noict_madvhc = value ;}  
		} 
		public string NoictMadvql
		{ 
			get { return _noict_madvql;  }
			set {  _noict_madvql = value ;}  
		} 
		public string TenDVHC
		{ 
			get { return _tendvhc;  }
			set {  _tendvhc = value ;}  
		} 
		public string SoCMT
		{ 
			get { return _socmt;  }
			set {  _socmt = value ;}  
		} 
		public string SoSeri
		{ 
			get { return _soseri;  }
			set {  _soseri = value ;}  
		} 
		public string NoiIn
		{ 
			get { return _noiin;  }
			set {  _noiin = value ;}  
		} 
		public DateTime NgayIn
		{ 
			get { return _ngayin;  }
			set {  _ngayin = value ;}  
		} 
		public DateTime NgayTra
		{ 
			get { return _ngaytra;  }
			set {  _ngaytra = value ;}  
		} 
		public string NguoiTra
		{ 
			get { return _nguoitra;  }
			set {  _nguoitra = value ;}  
		} 
		public string NoiTra
		{ 
			get { return _noitra;  }
			set {  _noitra = value ;}  
		} 
		public string GhiChu
		{ 
			get { return _ghichu;  }
			set {  _ghichu = value ;}  
		} 
		public string NguoiTao
		{ 
			get { return _nguoitao;  }
			set {  _nguoitao = value ;}  
		}
		/// <summary>
		/// This value and NguoiTao are separate fields, and assigning one never touches the other.
		/// </summary>
		public string NguoiSua
        {
            get { return _nguoisua; }
            set { _nguoisua = value; }
        }
		/// <summary>
		/// NgayTao and NgaySua are never stamped automatically. They keep DateTime.MinValue until a
		/// caller assigns a value.
		/// </summary>
		public DateTime NgayTao
		{ 
			get { return _ngaytao;  }
			set {  _ngaytao = value ;}  
		} 
		public DateTime NgaySua
		{ 
			get { return _ngaysua;  }
			set {  _ngaysua = value ;}  
		} 
		/// <summary>
		/// The property accepts any int. When it is never assigned it reads as 0, which any caller
		/// that gives 0 a meaning would take as a real status.
		/// </summary>
		public int TrangThai
		{ 
			get { return _trangthai;  }
			set {  _trangthai = value ;}  
		} 
		/// <summary>
		/// This value and TenGioiTinh are independent. Nothing keeps them consistent, just as
		/// nothing links MaQuocTich to TenQuocTich or NoiCapGPLX to TenNoiCapGPLX.
		/// </summary>
		public string GioiTinh
		{ 
			get { return _gioitinh;  }
			set {  _gioitinh = value ;}  
		} 
		public string TenGioiTinh
		{ 
			get { return _tengioitinh;  }
			set {  _tengioitinh = value ;}  
		} 
		/// <summary>
		/// Each NgayTT_ property is a separate DateTime whose default is DateTime.MinValue. Callers
		/// must compare against that default to tell which of the fourteen values were actually
		/// assigned.
		/// </summary>
		public DateTime NgayTT_A1
		{ 
			get { return _NgayTT_A1;  }
			set {  _NgayTT_A1 = value ;}  
		} 
		public DateTime NgayTT_A2
		{ 
			get { return _NgayTT_A2;  }
			set {  _NgayTT_A2 = value ;}  
		} 
		public DateTime NgayTT_A3
		{ 
			get { return _NgayTT_A3;  }
			set {  _NgayTT_A3 = value ;}  
		} 
		public DateTime NgayTT_A4
		{ 
			get { return _NgayTT_A4;  }
			set {  _NgayTT_A4 = value ;}  
		} 
		public DateTime NgayTT_B1
		{ 
			get { return _NgayTT_B1;  }
			set {  _NgayTT_B1 = value ;}  
		} 
		public DateTime NgayTT_B2
		{ 
			get { return _NgayTT_B2;  }
			set {  _NgayTT_B2 = value ;}  
		} 
		public DateTime NgayTT_C
		{ 
			get { return _NgayTT_C;  }
			set {  _NgayTT_C = value ;}  
		} 
		public DateTime NgayTT_D
		{ 
			get { return _NgayTT_D;  }
			set {  _NgayTT_D = value ;}  
		} 
		public DateTime NgayTT_E
		{ 
			get { return _NgayTT_E;  }
			set {  _NgayTT_E = value ;}  
		} 
		public DateTime NgayTT_F
		{ 
			get { return _NgayTT_F;  }
			set {  _NgayTT_F = value ;}  
		} 
		public DateTime NgayTT_FB2
		{ 
			get { return _NgayTT_FB2;  }
			set {  _NgayTT_FB2 = value ;}  
		} 
		public DateTime NgayTT_FC
		{ 
			get { return _NgayTT_FC;  }
			set {  _NgayTT_FC = value ;}  
		} 
		public DateTime NgayTT_FD
		{ 
			get { return _NgayTT_FD;  }
			set {  _NgayTT_FD = value ;}  
		} 
		/// <summary>
		/// This is the last of the fourteen NgayTT_ properties. A new one would need a fn_
		/// constant, a field and a property added together to keep the one-to-one pattern the rest
		/// of the class follows.
		/// </summary>
		public DateTime NgayTT_FE
		{ 
			get { return _NgayTT_FE;  }
			set {  _NgayTT_FE = value ;}  
		} 

		#endregion
    }
}
