#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_KeHoachSH_Search_KySHResult
	{
		
		private string _MaKHSH;
		
		private string _MaCSDT;
		
		private string _MaKhoaHoc;
		
		private string _MaHangBang;
		
		private System.Nullable<int> _SoLuongThiSinh;
		
		private string _MaKHSH1;
		
		private string _MaKySH;
		
		private string _MaTTSH;
		
		private string _ThangNam;
		
		private System.DateTime _NgayLap;
		
		private string _NguoiKy;
		
		private string _ChucVuNguoiKy;
		
		private int _NgayTrongThang;
		
		private string _ThuTrongTuan;
		
		private int _SoLuongThiSinh1;
		
		private System.Nullable<System.DateTime> _NgaySH;
		
		private string _PhuTrachHSoCD;
		
		private string _PhuTrachHSoSH;
		
		private string _ChuTichHDSH;
		
		private string _ToTruongToSH;
		
		private string _TenCSDT;
		
		private string _TenTTSH;
		
		private System.Nullable<int> _LoaiTTSH;
		
		private string _TenKySH;
		
		public usp_KeHoachSH_Search_KySHResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH", DbType="VarChar(19)")]
		public string MaKHSH
		{
			get
			{
				return this._MaKHSH;
			}
			set
			{
				if ((this._MaKHSH != value))
				{
					this._MaKHSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(13)")]
		public string MaKhoaHoc
		{
			get
			{
				return this._MaKhoaHoc;
			}
			set
			{
				if ((this._MaKhoaHoc != value))
				{
					this._MaKhoaHoc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangBang", DbType="VarChar(3)")]
		public string MaHangBang
		{
			get
			{
				return this._MaHangBang;
			}
			set
			{
				if ((this._MaHangBang != value))
				{
					this._MaHangBang = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuongThiSinh", DbType="Int")]
		public System.Nullable<int> SoLuongThiSinh
		{
			get
			{
				return this._SoLuongThiSinh;
			}
			set
			{
				if ((this._SoLuongThiSinh != value))
				{
					this._SoLuongThiSinh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH1", DbType="VarChar(19) NOT NULL", CanBeNull=false)]
		public string MaKHSH1
		{
			get
			{
				return this._MaKHSH1;
			}
			set
			{
				if ((this._MaKHSH1 != value))
				{
					this._MaKHSH1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string MaKySH
		{
			get
			{
				return this._MaKySH;
			}
			set
			{
				if ((this._MaKySH != value))
				{
					this._MaKySH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTTSH", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaTTSH
		{
			get
			{
				return this._MaTTSH;
			}
			set
			{
				if ((this._MaTTSH != value))
				{
					this._MaTTSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThangNam", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string ThangNam
		{
			get
			{
				return this._ThangNam;
			}
			set
			{
				if ((this._ThangNam != value))
				{
					this._ThangNam = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayLap", DbType="DateTime NOT NULL")]
		public System.DateTime NgayLap
		{
			get
			{
				return this._NgayLap;
			}
			set
			{
				if ((this._NgayLap != value))
				{
					this._NgayLap = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChucVuNguoiKy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ChucVuNguoiKy
		{
			get
			{
				return this._ChucVuNguoiKy;
			}
			set
			{
				if ((this._ChucVuNguoiKy != value))
				{
					this._ChucVuNguoiKy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTrongThang", DbType="Int NOT NULL")]
		public int NgayTrongThang
		{
			get
			{
				return this._NgayTrongThang;
			}
			set
			{
				if ((this._NgayTrongThang != value))
				{
					this._NgayTrongThang = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThuTrongTuan", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string ThuTrongTuan
		{
			get
			{
				return this._ThuTrongTuan;
			}
			set
			{
				if ((this._ThuTrongTuan != value))
				{
					this._ThuTrongTuan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuongThiSinh1", DbType="Int NOT NULL")]
		public int SoLuongThiSinh1
		{
			get
			{
				return this._SoLuongThiSinh1;
			}
			set
			{
				if ((this._SoLuongThiSinh1 != value))
				{
					this._SoLuongThiSinh1 = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhuTrachHSoCD", DbType="VarChar(5)")]
		public string PhuTrachHSoCD
		{
			get
			{
				return this._PhuTrachHSoCD;
			}
			set
			{
				if ((this._PhuTrachHSoCD != value))
				{
					this._PhuTrachHSoCD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhuTrachHSoSH", DbType="VarChar(5)")]
		public string PhuTrachHSoSH
		{
			get
			{
				return this._PhuTrachHSoSH;
			}
			set
			{
				if ((this._PhuTrachHSoSH != value))
				{
					this._PhuTrachHSoSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuTichHDSH", DbType="VarChar(5)")]
		public string ChuTichHDSH
		{
			get
			{
				return this._ChuTichHDSH;
			}
			set
			{
				if ((this._ChuTichHDSH != value))
				{
					this._ChuTichHDSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToTruongToSH", DbType="VarChar(5)")]
		public string ToTruongToSH
		{
			get
			{
				return this._ToTruongToSH;
			}
			set
			{
				if ((this._ToTruongToSH != value))
				{
					this._ToTruongToSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenCSDT", DbType="NVarChar(100)")]
		public string TenCSDT
		{
			get
			{
				return this._TenCSDT;
			}
			set
			{
				if ((this._TenCSDT != value))
				{
					this._TenCSDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenTTSH", DbType="NVarChar(100)")]
		public string TenTTSH
		{
			get
			{
				return this._TenTTSH;
			}
			set
			{
				if ((this._TenTTSH != value))
				{
					this._TenTTSH = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenKySH", DbType="NVarChar(50)")]
		public string TenKySH
		{
			get
			{
				return this._TenKySH;
			}
			set
			{
				if ((this._TenKySH != value))
				{
					this._TenKySH = value;
				}
			}
		}
	}
	
	public class usp_NguoiLX_GPLX_SelectResult
	{
		
		private string _SoGPLX;
		
		private string _HangGPLX;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _SoGPLXCu;
		
		private string _NoiCapGPLX;
		
		private System.DateTime _NgayCapGPLX;
		
		private string _CoQuanQLGPLX;
		
		private System.Nullable<System.DateTime> _NgayHHGPLX;
		
		private System.DateTime _NgayTTGPLX;
		
		private string _MoTaVN;
		
		private string _MoTaEN;
		
		private string _NguoiKy;
		
		private string _MaHTCap;
		
		private string _NoiHocGPLX;
		
		private System.Nullable<int> _NamHocGPLX;
		
		private string _DuongDanAnh;
		
		private string _HoTenDem;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _MaQuocTich;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _SoCMT;
		
		private string _SoSeri;
		
		private string _NoiIn;
		
		private System.Nullable<System.DateTime> _NgayIn;
		
		private System.Nullable<System.DateTime> _NgayTra;
		
		private string _NguoiTra;
		
		private string _NoiTra;
		
		private string _GhiChu;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private System.Nullable<bool> _TrangThai;
		
		private char _GioiTinh;
		
		public usp_NguoiLX_GPLX_SelectResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(18)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXCu", DbType="VarChar(20)")]
		public string SoGPLXCu
		{
			get
			{
				return this._SoGPLXCu;
			}
			set
			{
				if ((this._SoGPLXCu != value))
				{
					this._SoGPLXCu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapGPLX", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiCapGPLX
		{
			get
			{
				return this._NoiCapGPLX;
			}
			set
			{
				if ((this._NoiCapGPLX != value))
				{
					this._NoiCapGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLX", DbType="DateTime NOT NULL")]
		public System.DateTime NgayCapGPLX
		{
			get
			{
				return this._NgayCapGPLX;
			}
			set
			{
				if ((this._NgayCapGPLX != value))
				{
					this._NgayCapGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanQLGPLX", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string CoQuanQLGPLX
		{
			get
			{
				return this._CoQuanQLGPLX;
			}
			set
			{
				if ((this._CoQuanQLGPLX != value))
				{
					this._CoQuanQLGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPLX", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGPLX
		{
			get
			{
				return this._NgayHHGPLX;
			}
			set
			{
				if ((this._NgayHHGPLX != value))
				{
					this._NgayHHGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTGPLX", DbType="DateTime NOT NULL")]
		public System.DateTime NgayTTGPLX
		{
			get
			{
				return this._NgayTTGPLX;
			}
			set
			{
				if ((this._NgayTTGPLX != value))
				{
					this._NgayTTGPLX = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiHocGPLX", DbType="VarChar(6)")]
		public string NoiHocGPLX
		{
			get
			{
				return this._NoiHocGPLX;
			}
			set
			{
				if ((this._NoiHocGPLX != value))
				{
					this._NoiHocGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocGPLX", DbType="Int")]
		public System.Nullable<int> NamHocGPLX
		{
			get
			{
				return this._NamHocGPLX;
			}
			set
			{
				if ((this._NamHocGPLX != value))
				{
					this._NamHocGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanAnh", DbType="NVarChar(255)")]
		public string DuongDanAnh
		{
			get
			{
				return this._DuongDanAnh;
			}
			set
			{
				if ((this._DuongDanAnh != value))
				{
					this._DuongDanAnh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoTenDem", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HoTenDem
		{
			get
			{
				return this._HoTenDem;
			}
			set
			{
				if ((this._HoTenDem != value))
				{
					this._HoTenDem = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNLX", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string TenNLX
		{
			get
			{
				return this._TenNLX;
			}
			set
			{
				if ((this._TenNLX != value))
				{
					this._TenNLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(70) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaQuocTich", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaQuocTich
		{
			get
			{
				return this._MaQuocTich;
			}
			set
			{
				if ((this._MaQuocTich != value))
				{
					this._MaQuocTich = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(50)")]
		public string NoiCT
		{
			get
			{
				return this._NoiCT;
			}
			set
			{
				if ((this._NoiCT != value))
				{
					this._NoiCT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVHC", DbType="VarChar(5)")]
		public string NoiCT_MaDVHC
		{
			get
			{
				return this._NoiCT_MaDVHC;
			}
			set
			{
				if ((this._NoiCT_MaDVHC != value))
				{
					this._NoiCT_MaDVHC = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVQL", DbType="VarChar(5)")]
		public string NoiCT_MaDVQL
		{
			get
			{
				return this._NoiCT_MaDVQL;
			}
			set
			{
				if ((this._NoiCT_MaDVQL != value))
				{
					this._NoiCT_MaDVQL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMT", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoCMT
		{
			get
			{
				return this._SoCMT;
			}
			set
			{
				if ((this._SoCMT != value))
				{
					this._SoCMT = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiIn", DbType="NVarChar(50)")]
		public string NoiIn
		{
			get
			{
				return this._NoiIn;
			}
			set
			{
				if ((this._NoiIn != value))
				{
					this._NoiIn = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTra", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTra
		{
			get
			{
				return this._NgayTra;
			}
			set
			{
				if ((this._NgayTra != value))
				{
					this._NgayTra = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTra", DbType="NVarChar(50)")]
		public string NguoiTra
		{
			get
			{
				return this._NguoiTra;
			}
			set
			{
				if ((this._NguoiTra != value))
				{
					this._NguoiTra = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTra", DbType="NVarChar(50)")]
		public string NoiTra
		{
			get
			{
				return this._NoiTra;
			}
			set
			{
				if ((this._NoiTra != value))
				{
					this._NoiTra = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1) NOT NULL")]
		public char GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				if ((this._GioiTinh != value))
				{
					this._GioiTinh = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
