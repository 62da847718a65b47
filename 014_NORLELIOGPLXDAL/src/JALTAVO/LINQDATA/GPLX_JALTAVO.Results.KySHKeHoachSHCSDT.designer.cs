namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_KySH_SelectDanhSachKySHResult
	{
		
		private System.Nullable<long> _PageNumber;
		
		private string _MaKySH;
		
		private string _MaTTSH;
		
		private System.DateTime _NgaySH;
		
		private System.Nullable<int> _GioSH;
		
		private string _SoQD;
		
		private System.Nullable<System.DateTime> _NgayQD;
		
		private string _NguoiQD;
		
		private string _ChuTich_HDSH;
		
		private string _PhoChuTich_HDSH;
		
		private string _UV_GD_TTSH;
		
		private string _UV_ToTruong;
		
		private string _UV_ThuKy;
		
		private System.Nullable<int> _TongSoDK;
		
		private System.Nullable<int> _SoDuSH;
		
		private System.Nullable<int> _SoDat;
		
		private System.Nullable<int> _SoKhongDat;
		
		private System.Nullable<int> _SoVang;
		
		private System.Nullable<int> _SoVangThiHinh;
		
		private System.Nullable<int> _SoVangThiDuong;
		
		private System.Nullable<int> _SoDuSHLanDau;
		
		private System.Nullable<int> _SoDatSHLanDau;
		
		private System.Nullable<int> _TyLeDat;
		
		private string _SoViPham;
		
		private System.Nullable<int> _SHHaiLan;
		
		private string _NX_ThucHien_QuyChe;
		
		private string _NX_TrinhDo_CBSH;
		
		private string _NX_CoSo_VCKT;
		
		private string _NX_DamBao_AnToan;
		
		private string _NX_VanDe_Khac;
		
		private string _NhanXet;
		
		private System.Nullable<int> _LePhi_LyThuyet;
		
		private System.Nullable<int> _LePhi_ThiHinh;
		
		private System.Nullable<int> _LePhi_ThiDuong;
		
		private System.Nullable<int> _LePhi_CapGPLX;
		
		private string _GhiChu;
		
		private System.Nullable<int> _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private string _TenTTSH;
		
		public usp_KySH_SelectDanhSachKySHResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageNumber", DbType="BigInt")]
		public System.Nullable<long> PageNumber
		{
			get
			{
				return this._PageNumber;
			}
			set
			{
				if ((this._PageNumber != value))
				{
					this._PageNumber = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioSH", DbType="Int")]
		public System.Nullable<int> GioSH
		{
			get
			{
				return this._GioSH;
			}
			set
			{
				if ((this._GioSH != value))
				{
					this._GioSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQD", DbType="NVarChar(20)")]
		public string SoQD
		{
			get
			{
				return this._SoQD;
			}
			set
			{
				if ((this._SoQD != value))
				{
					this._SoQD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQD", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQD
		{
			get
			{
				return this._NgayQD;
			}
			set
			{
				if ((this._NgayQD != value))
				{
					this._NgayQD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiQD", DbType="NVarChar(50)")]
		public string NguoiQD
		{
			get
			{
				return this._NguoiQD;
			}
			set
			{
				if ((this._NguoiQD != value))
				{
					this._NguoiQD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuTich_HDSH", DbType="NVarChar(50)")]
		public string ChuTich_HDSH
		{
			get
			{
				return this._ChuTich_HDSH;
			}
			set
			{
				if ((this._ChuTich_HDSH != value))
				{
					this._ChuTich_HDSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoChuTich_HDSH", DbType="NVarChar(50)")]
		public string PhoChuTich_HDSH
		{
			get
			{
				return this._PhoChuTich_HDSH;
			}
			set
			{
				if ((this._PhoChuTich_HDSH != value))
				{
					this._PhoChuTich_HDSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UV_GD_TTSH", DbType="NVarChar(50)")]
		public string UV_GD_TTSH
		{
			get
			{
				return this._UV_GD_TTSH;
			}
			set
			{
				if ((this._UV_GD_TTSH != value))
				{
					this._UV_GD_TTSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UV_ToTruong", DbType="NVarChar(50)")]
		public string UV_ToTruong
		{
			get
			{
				return this._UV_ToTruong;
			}
			set
			{
				if ((this._UV_ToTruong != value))
				{
					this._UV_ToTruong = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UV_ThuKy", DbType="NVarChar(50)")]
		public string UV_ThuKy
		{
			get
			{
				return this._UV_ThuKy;
			}
			set
			{
				if ((this._UV_ThuKy != value))
				{
					this._UV_ThuKy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoDK", DbType="Int")]
		public System.Nullable<int> TongSoDK
		{
			get
			{
				return this._TongSoDK;
			}
			set
			{
				if ((this._TongSoDK != value))
				{
					this._TongSoDK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDuSH", DbType="Int")]
		public System.Nullable<int> SoDuSH
		{
			get
			{
				return this._SoDuSH;
			}
			set
			{
				if ((this._SoDuSH != value))
				{
					this._SoDuSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDat", DbType="Int")]
		public System.Nullable<int> SoDat
		{
			get
			{
				return this._SoDat;
			}
			set
			{
				if ((this._SoDat != value))
				{
					this._SoDat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKhongDat", DbType="Int")]
		public System.Nullable<int> SoKhongDat
		{
			get
			{
				return this._SoKhongDat;
			}
			set
			{
				if ((this._SoKhongDat != value))
				{
					this._SoKhongDat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVang", DbType="Int")]
		public System.Nullable<int> SoVang
		{
			get
			{
				return this._SoVang;
			}
			set
			{
				if ((this._SoVang != value))
				{
					this._SoVang = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVangThiHinh", DbType="Int")]
		public System.Nullable<int> SoVangThiHinh
		{
			get
			{
				return this._SoVangThiHinh;
			}
			set
			{
				if ((this._SoVangThiHinh != value))
				{
					this._SoVangThiHinh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVangThiDuong", DbType="Int")]
		public System.Nullable<int> SoVangThiDuong
		{
			get
			{
				return this._SoVangThiDuong;
			}
			set
			{
				if ((this._SoVangThiDuong != value))
				{
					this._SoVangThiDuong = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDuSHLanDau", DbType="Int")]
		public System.Nullable<int> SoDuSHLanDau
		{
			get
			{
				return this._SoDuSHLanDau;
			}
			set
			{
				if ((this._SoDuSHLanDau != value))
				{
					this._SoDuSHLanDau = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDatSHLanDau", DbType="Int")]
		public System.Nullable<int> SoDatSHLanDau
		{
			get
			{
				return this._SoDatSHLanDau;
			}
			set
			{
				if ((this._SoDatSHLanDau != value))
				{
					this._SoDatSHLanDau = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TyLeDat", DbType="Int")]
		public System.Nullable<int> TyLeDat
		{
			get
			{
				return this._TyLeDat;
			}
			set
			{
				if ((this._TyLeDat != value))
				{
					this._TyLeDat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoViPham", DbType="NVarChar(100)")]
		public string SoViPham
		{
			get
			{
				return this._SoViPham;
			}
			set
			{
				if ((this._SoViPham != value))
				{
					this._SoViPham = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHHaiLan", DbType="Int")]
		public System.Nullable<int> SHHaiLan
		{
			get
			{
				return this._SHHaiLan;
			}
			set
			{
				if ((this._SHHaiLan != value))
				{
					this._SHHaiLan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_ThucHien_QuyChe", DbType="NVarChar(50)")]
		public string NX_ThucHien_QuyChe
		{
			get
			{
				return this._NX_ThucHien_QuyChe;
			}
			set
			{
				if ((this._NX_ThucHien_QuyChe != value))
				{
					this._NX_ThucHien_QuyChe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_TrinhDo_CBSH", DbType="NVarChar(50)")]
		public string NX_TrinhDo_CBSH
		{
			get
			{
				return this._NX_TrinhDo_CBSH;
			}
			set
			{
				if ((this._NX_TrinhDo_CBSH != value))
				{
					this._NX_TrinhDo_CBSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_CoSo_VCKT", DbType="NVarChar(50)")]
		public string NX_CoSo_VCKT
		{
			get
			{
				return this._NX_CoSo_VCKT;
			}
			set
			{
				if ((this._NX_CoSo_VCKT != value))
				{
					this._NX_CoSo_VCKT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_DamBao_AnToan", DbType="NVarChar(50)")]
		public string NX_DamBao_AnToan
		{
			get
			{
				return this._NX_DamBao_AnToan;
			}
			set
			{
				if ((this._NX_DamBao_AnToan != value))
				{
					this._NX_DamBao_AnToan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_VanDe_Khac", DbType="NVarChar(50)")]
		public string NX_VanDe_Khac
		{
			get
			{
				return this._NX_VanDe_Khac;
			}
			set
			{
				if ((this._NX_VanDe_Khac != value))
				{
					this._NX_VanDe_Khac = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet", DbType="NVarChar(100)")]
		public string NhanXet
		{
			get
			{
				return this._NhanXet;
			}
			set
			{
				if ((this._NhanXet != value))
				{
					this._NhanXet = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_LyThuyet", DbType="Int")]
		public System.Nullable<int> LePhi_LyThuyet
		{
			get
			{
				return this._LePhi_LyThuyet;
			}
			set
			{
				if ((this._LePhi_LyThuyet != value))
				{
					this._LePhi_LyThuyet = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_ThiHinh", DbType="Int")]
		public System.Nullable<int> LePhi_ThiHinh
		{
			get
			{
				return this._LePhi_ThiHinh;
			}
			set
			{
				if ((this._LePhi_ThiHinh != value))
				{
					this._LePhi_ThiHinh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_ThiDuong", DbType="Int")]
		public System.Nullable<int> LePhi_ThiDuong
		{
			get
			{
				return this._LePhi_ThiDuong;
			}
			set
			{
				if ((this._LePhi_ThiDuong != value))
				{
					this._LePhi_ThiDuong = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_CapGPLX", DbType="Int")]
		public System.Nullable<int> LePhi_CapGPLX
		{
			get
			{
				return this._LePhi_CapGPLX;
			}
			set
			{
				if ((this._LePhi_CapGPLX != value))
				{
					this._LePhi_CapGPLX = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Int")]
		public System.Nullable<int> TrangThai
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
	}

	public class usp_KeHoachSH_CSDT_CoSoDaoTaoResult
	{
		
		private string _MaKHSH;
		
		private string _MaCSDT;
		
		private string _MaKhoaHoc;
		
		private string _MaHangBang;
		
		private int _SoLuongThiSinh;
		
		private string _TenDV;
		
		public usp_KeHoachSH_CSDT_CoSoDaoTaoResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH", DbType="VarChar(19) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangBang", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuongThiSinh", DbType="Int NOT NULL")]
		public int SoLuongThiSinh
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDV", DbType="NVarChar(100)")]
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
	}

	public class usp_KeHoachSH_CSDT_SearchResult
	{
		
		private string _MaKHSH;
		
		private string _MaCSDT;
		
		private string _MaKhoaHoc;
		
		private string _MaHangBang;
		
		private int _SoLuongThiSinh;
		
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
		
		public usp_KeHoachSH_CSDT_SearchResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH", DbType="VarChar(19) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangBang", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuongThiSinh", DbType="Int NOT NULL")]
		public int SoLuongThiSinh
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
	}

	public class usp_KeHoachSH_CSDT_SelectResult
	{
		
		private string _MaKHSH;
		
		private string _MaCSDT;
		
		private string _MaKhoaHoc;
		
		private string _MaHangBang;
		
		private int _SoLuongThiSinh;
		
		public usp_KeHoachSH_CSDT_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH", DbType="VarChar(19) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangBang", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuongThiSinh", DbType="Int NOT NULL")]
		public int SoLuongThiSinh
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
	}

	public class usp_KeHoachSH_CSDT_SelectAllResult
	{
		
		private string _MaKHSH;
		
		private string _MaCSDT;
		
		private string _MaKhoaHoc;
		
		private string _MaHangBang;
		
		private int _SoLuongThiSinh;
		
		public usp_KeHoachSH_CSDT_SelectAllResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH", DbType="VarChar(19) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangBang", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuongThiSinh", DbType="Int NOT NULL")]
		public int SoLuongThiSinh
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
	}
}
#pragma warning restore 1591
