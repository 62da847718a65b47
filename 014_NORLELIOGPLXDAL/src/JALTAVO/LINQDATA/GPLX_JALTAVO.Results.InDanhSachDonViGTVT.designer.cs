#pragma warning disable 1591
#pragma warning disable 0169 // There is a field that is never used

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{

	public partial class usp_InDanhSach_PhanPhoi_PagingResult
	{
		
		private System.Nullable<long> _ROW_NUMBER;
		
		private string _MaPhanPhoi;
		
		private string _TenPhanPhoi;
		
		private string _NguoiBanGiao;
		
		private string _BoPhanBanGiao;
		
		private string _NguoiNhan;
		
		private string _BoPhanNhan;
		
		private System.Nullable<int> _SoLuong;
		
		private string _DaiSoGPLX;
		
		private System.Nullable<System.DateTime> _NgayChuyen;
		
		private string _sNgayChuyen;
		
		private string _GhiChu;
		
		private char _IsBienNhan;
		
		private char _IsExportXML;
		
		private char _IsPhanPhoi;
		
		private System.Nullable<int> _TotalNumber;
		
		public usp_InDanhSach_PhanPhoi_PagingResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROW_NUMBER", DbType="BigInt")]
		public System.Nullable<long> ROW_NUMBER
		{
			get
			{
				return this._ROW_NUMBER;
			}
			set
			{
				if ((this._ROW_NUMBER != value))
				{
					this._ROW_NUMBER = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaPhanPhoi", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string MaPhanPhoi
		{
			get
			{
				return this._MaPhanPhoi;
			}
			set
			{
				if ((this._MaPhanPhoi != value))
				{
					this._MaPhanPhoi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenPhanPhoi", DbType="NVarChar(100)")]
		public string TenPhanPhoi
		{
			get
			{
				return this._TenPhanPhoi;
			}
			set
			{
				if ((this._TenPhanPhoi != value))
				{
					this._TenPhanPhoi = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoPhanBanGiao", DbType="NVarChar(50)")]
		public string BoPhanBanGiao
		{
			get
			{
				return this._BoPhanBanGiao;
			}
			set
			{
				if ((this._BoPhanBanGiao != value))
				{
					this._BoPhanBanGiao = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoPhanNhan", DbType="NVarChar(50)")]
		public string BoPhanNhan
		{
			get
			{
				return this._BoPhanNhan;
			}
			set
			{
				if ((this._BoPhanNhan != value))
				{
					this._BoPhanNhan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuong", DbType="Int")]
		public System.Nullable<int> SoLuong
		{
			get
			{
				return this._SoLuong;
			}
			set
			{
				if ((this._SoLuong != value))
				{
					this._SoLuong = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaiSoGPLX", DbType="NVarChar(50)")]
		public string DaiSoGPLX
		{
			get
			{
				return this._DaiSoGPLX;
			}
			set
			{
				if ((this._DaiSoGPLX != value))
				{
					this._DaiSoGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayChuyen", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayChuyen
		{
			get
			{
				return this._NgayChuyen;
			}
			set
			{
				if ((this._NgayChuyen != value))
				{
					this._NgayChuyen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sNgayChuyen", DbType="NVarChar(10)")]
		public string sNgayChuyen
		{
			get
			{
				return this._sNgayChuyen;
			}
			set
			{
				if ((this._sNgayChuyen != value))
				{
					this._sNgayChuyen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBienNhan", DbType="VarChar(1) NOT NULL")]
		public char IsBienNhan
		{
			get
			{
				return this._IsBienNhan;
			}
			set
			{
				if ((this._IsBienNhan != value))
				{
					this._IsBienNhan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExportXML", DbType="VarChar(1) NOT NULL")]
		public char IsExportXML
		{
			get
			{
				return this._IsExportXML;
			}
			set
			{
				if ((this._IsExportXML != value))
				{
					this._IsExportXML = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPhanPhoi", DbType="VarChar(1) NOT NULL")]
		public char IsPhanPhoi
		{
			get
			{
				return this._IsPhanPhoi;
			}
			set
			{
				if ((this._IsPhanPhoi != value))
				{
					this._IsPhanPhoi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalNumber", DbType="Int")]
		public System.Nullable<int> TotalNumber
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
	
	public partial class usp_DM_DonViGTVT_Like_IdResult
	{
		
		private string _MaDV;
		
		private string _MaDVQL;
		
		private string _LoaiDV;
		
		private string _TenDV;
		
		private string _CoQuanQL;
		
		private System.Nullable<int> _LoaiTTSH;
		
		private string _CacHangGPLX;
		
		private string _DienThoai;
		
		private string _Fax;
		
		private string _DiaChi;
		
		private System.Nullable<int> _LuuLuongDT;
		
		private string _SoGP;
		
		private System.Nullable<System.DateTime> _NgayGP;
		
		private string _LanhDao;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		public usp_DM_DonViGTVT_Like_IdResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDVQL", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiDV", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDV", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanQL", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiTTSH", DbType="Int")]
		public System.Nullable<int> LoaiTTSH
		{
			get
			{
				return this._LoaiTTSH;
			}
			set
			{
				if ((this._LoaiTTSH != value))
				{
					this._LoaiTTSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CacHangGPLX", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DienThoai", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaChi", DbType="NVarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuuLuongDT", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGP", DbType="NVarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayGP", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanhDao", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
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
				if ((this._NgaySua != value))
				{
					this._NgaySua = value;
				}
			}
		}
	}
	
	public partial class usp_InDSChoInGPLX_PagingResult
	{
		
		private System.Nullable<long> _ROW_NUMBER;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _SoGPLX;
		
		private string _SoSeri;
		
		private string _HangGPLX;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _QuocTich;
		
		private string _NoiCuTru;
		
		private string _TinhTP;
		
		private System.Nullable<System.DateTime> _NgayKy;
		
		private string _NguoiKy;
		
		private string _NguoiKy_ChuVu;
		
		private string _QuocTich_VN;
		
		private string _QuocTich_EN;
		
		private string _AnhChuKy;
		
		private string _AnhConDau;
		
		private string _NgayHH;
		
		private string _NgayTT;
		
		private string _MoTaVN;
		
		private string _MoTaEN;
		
		private string _MaIn;
		
		private string _Verify;
		
		private string _TrangThaiIn;
		
		private string _VerifyKey;
		
		private string _AnhChanDung;
		
		private System.Nullable<System.DateTime> _NgayIn;
		
		private string _NguoiIn;
		
		private string _TenHTCap;
		
		private string _CSDT;
		
		private string _TrangThai;
		
		private System.Nullable<int> _TotalNumber;
		
		public usp_InDSChoInGPLX_PagingResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROW_NUMBER", DbType="BigInt")]
		public System.Nullable<long> ROW_NUMBER
		{
			get
			{
				return this._ROW_NUMBER;
			}
			set
			{
				if ((this._ROW_NUMBER != value))
				{
					this._ROW_NUMBER = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK
		{
			get
			{
				return this._MaDK;
			}
			set
			{
				if ((this._MaDK != value))
				{
					this._MaDK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="NVarChar(10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru", DbType="NVarChar(151) NOT NULL", CanBeNull=false)]
		public string NoiCuTru
		{
			get
			{
				return this._NoiCuTru;
			}
			set
			{
				if ((this._NoiCuTru != value))
				{
					this._NoiCuTru = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKy", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKy
		{
			get
			{
				return this._NgayKy;
			}
			set
			{
				if ((this._NgayKy != value))
				{
					this._NgayKy = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich_VN", DbType="NVarChar(200)")]
		public string QuocTich_VN
		{
			get
			{
				return this._QuocTich_VN;
			}
			set
			{
				if ((this._QuocTich_VN != value))
				{
					this._QuocTich_VN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich_EN", DbType="NVarChar(200)")]
		public string QuocTich_EN
		{
			get
			{
				return this._QuocTich_EN;
			}
			set
			{
				if ((this._QuocTich_EN != value))
				{
					this._QuocTich_EN = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaEN", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verify", DbType="VarChar(2000) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerifyKey", DbType="VarChar(2000) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenHTCap", DbType="NVarChar(70)")]
		public string TenHTCap
		{
			get
			{
				return this._TenHTCap;
			}
			set
			{
				if ((this._TenHTCap != value))
				{
					this._TenHTCap = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CSDT", DbType="NVarChar(50)")]
		public string CSDT
		{
			get
			{
				return this._CSDT;
			}
			set
			{
				if ((this._CSDT != value))
				{
					this._CSDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="NVarChar(13) NOT NULL", CanBeNull=false)]
		public string TrangThai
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalNumber", DbType="Int")]
		public System.Nullable<int> TotalNumber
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
}
#pragma warning restore 1591
