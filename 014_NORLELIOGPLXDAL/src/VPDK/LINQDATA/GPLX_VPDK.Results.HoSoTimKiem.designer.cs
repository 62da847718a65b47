#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class usp_NguoiLX_HoSo_Search4Result
	{
		private System.Nullable<long> _PageNumber;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _HoDemNLX;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		private string _MaQuocTich;
		
		private string _NgaySinh;
		
		private string _NoiTT;
		
		private string _NoiTT_MaDVHC;
		
		private string _NoiTT_MaDVQL;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _SoCMT;
		
		private System.Nullable<System.DateTime> _NgayCapCMT;
		
		private string _NoiCapCMT;
		
		private string _GhiChuNL;
		
		private bool _TrangThai;
		
		private System.Nullable<int> _MaLoaiHs;
		
		private System.Nullable<System.DateTime> _NgayNhanHSo;
		
		private string _NguoiNhanHSo;
		
		private string _HangGPLX;
		
		private string _MaKhoaHoc;
		
		private string _GhiChuHS;
		
		private string _TT_XuLy;
		
		private string _DuongDanAnh;
		
		private string _SoGPLXDaCo;
		
		private string _HangGPLXDaCo;
		
		private string _DonViCapGPLXDaCo;
		
		private string _NoiCapGPLXDaCo;
		
		private string _NgayCapGPLXDaCo;
		
		private System.Nullable<int> _SoNamLX;
		
		private System.Nullable<int> _SoKmLXAnToan;
		
		private System.Nullable<int> _NamHocLX;
		
		private string _DonViHocLX;
		
		private string _LyDoCapDoi;
		
		private string _MucDichCapDoi;
		
		private string _MaKySH;
		
		private string _TenLoaiHs;
		
		private string _TenTT;
		
		private System.Nullable<int> _IN_GPLX;
		
		private System.Nullable<long> _TotalNumber;
		
		public usp_NguoiLX_HoSo_Search4Result()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoDemNLX", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string HoDemNLX
		{
			get
			{
				return this._HoDemNLX;
			}
			set
			{
				if ((this._HoDemNLX != value))
				{
					this._HoDemNLX = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiTT
		{
			get
			{
				return this._NoiTT;
			}
			set
			{
				if ((this._NoiTT != value))
				{
					this._NoiTT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT_MaDVHC", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string NoiTT_MaDVHC
		{
			get
			{
				return this._NoiTT_MaDVHC;
			}
			set
			{
				if ((this._NoiTT_MaDVHC != value))
				{
					this._NoiTT_MaDVHC = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string NoiTT_MaDVQL
		{
			get
			{
				return this._NoiTT_MaDVQL;
			}
			set
			{
				if ((this._NoiTT_MaDVQL != value))
				{
					this._NoiTT_MaDVQL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVHC", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapCMT", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapCMT
		{
			get
			{
				return this._NgayCapCMT;
			}
			set
			{
				if ((this._NgayCapCMT != value))
				{
					this._NgayCapCMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapCMT", DbType="NVarChar(50)")]
		public string NoiCapCMT
		{
			get
			{
				return this._NoiCapCMT;
			}
			set
			{
				if ((this._NoiCapCMT != value))
				{
					this._NoiCapCMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChuNL", DbType="NVarChar(255)")]
		public string GhiChuNL
		{
			get
			{
				return this._GhiChuNL;
			}
			set
			{
				if ((this._GhiChuNL != value))
				{
					this._GhiChuNL = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLoaiHs", DbType="Int")]
		public System.Nullable<int> MaLoaiHs
		{
			get
			{
				return this._MaLoaiHs;
			}
			set
			{
				if ((this._MaLoaiHs != value))
				{
					this._MaLoaiHs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayNhanHSo", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayNhanHSo
		{
			get
			{
				return this._NgayNhanHSo;
			}
			set
			{
				if ((this._NgayNhanHSo != value))
				{
					this._NgayNhanHSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhanHSo", DbType="NVarChar(50)")]
		public string NguoiNhanHSo
		{
			get
			{
				return this._NguoiNhanHSo;
			}
			set
			{
				if ((this._NguoiNhanHSo != value))
				{
					this._NguoiNhanHSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(3)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChuHS", DbType="NVarChar(255)")]
		public string GhiChuHS
		{
			get
			{
				return this._GhiChuHS;
			}
			set
			{
				if ((this._GhiChuHS != value))
				{
					this._GhiChuHS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TT_XuLy", DbType="VarChar(2)")]
		public string TT_XuLy
		{
			get
			{
				return this._TT_XuLy;
			}
			set
			{
				if ((this._TT_XuLy != value))
				{
					this._TT_XuLy = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXDaCo", DbType="VarChar(100)")]
		public string SoGPLXDaCo
		{
			get
			{
				return this._SoGPLXDaCo;
			}
			set
			{
				if ((this._SoGPLXDaCo != value))
				{
					this._SoGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLXDaCo", DbType="VarChar(100)")]
		public string HangGPLXDaCo
		{
			get
			{
				return this._HangGPLXDaCo;
			}
			set
			{
				if ((this._HangGPLXDaCo != value))
				{
					this._HangGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViCapGPLXDaCo", DbType="VarChar(100)")]
		public string DonViCapGPLXDaCo
		{
			get
			{
				return this._DonViCapGPLXDaCo;
			}
			set
			{
				if ((this._DonViCapGPLXDaCo != value))
				{
					this._DonViCapGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapGPLXDaCo", DbType="NVarChar(500)")]
		public string NoiCapGPLXDaCo
		{
			get
			{
				return this._NoiCapGPLXDaCo;
			}
			set
			{
				if ((this._NoiCapGPLXDaCo != value))
				{
					this._NoiCapGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLXDaCo", DbType="VarChar(100)")]
		public string NgayCapGPLXDaCo
		{
			get
			{
				return this._NgayCapGPLXDaCo;
			}
			set
			{
				if ((this._NgayCapGPLXDaCo != value))
				{
					this._NgayCapGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoNamLX", DbType="Int")]
		public System.Nullable<int> SoNamLX
		{
			get
			{
				return this._SoNamLX;
			}
			set
			{
				if ((this._SoNamLX != value))
				{
					this._SoNamLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKmLXAnToan", DbType="Int")]
		public System.Nullable<int> SoKmLXAnToan
		{
			get
			{
				return this._SoKmLXAnToan;
			}
			set
			{
				if ((this._SoKmLXAnToan != value))
				{
					this._SoKmLXAnToan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocLX", DbType="Int")]
		public System.Nullable<int> NamHocLX
		{
			get
			{
				return this._NamHocLX;
			}
			set
			{
				if ((this._NamHocLX != value))
				{
					this._NamHocLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViHocLX", DbType="VarChar(6)")]
		public string DonViHocLX
		{
			get
			{
				return this._DonViHocLX;
			}
			set
			{
				if ((this._DonViHocLX != value))
				{
					this._DonViHocLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyDoCapDoi", DbType="NVarChar(50)")]
		public string LyDoCapDoi
		{
			get
			{
				return this._LyDoCapDoi;
			}
			set
			{
				if ((this._LyDoCapDoi != value))
				{
					this._LyDoCapDoi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucDichCapDoi", DbType="NVarChar(50)")]
		public string MucDichCapDoi
		{
			get
			{
				return this._MucDichCapDoi;
			}
			set
			{
				if ((this._MucDichCapDoi != value))
				{
					this._MucDichCapDoi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(12)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenLoaiHs", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string TenLoaiHs
		{
			get
			{
				return this._TenLoaiHs;
			}
			set
			{
				if ((this._TenLoaiHs != value))
				{
					this._TenLoaiHs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenTT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenTT
		{
			get
			{
				return this._TenTT;
			}
			set
			{
				if ((this._TenTT != value))
				{
					this._TenTT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IN_GPLX", DbType="Int")]
		public System.Nullable<int> IN_GPLX
		{
			get
			{
				return this._IN_GPLX;
			}
			set
			{
				if ((this._IN_GPLX != value))
				{
					this._IN_GPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalNumber", DbType="BigInt")]
		public System.Nullable<long> TotalNumber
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
	
	public partial class usp_NguoiLX_HoSo_SearchExcelResult
	{
		private System.Nullable<long> _PageNumber;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _HoDemNLX;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		private string _TenQT;
		
		private string _NgaySinh;
		
		private string _ChiTiet_TT;
		
		private string _TenDVHC_TT;
		
		private string _ChiTiet_CT;
		
		private string _TenDVHC_CT;
		
		private string _SoCMT;
		
		private System.Nullable<System.DateTime> _NgayCapCMT;
		
		private string _TenNoiCapCMT;
		
		private string _GhiChuNL;
		
		private string _TenLoaiHs;
		
		private System.Nullable<System.DateTime> _NgayNhanHSo;
		
		private string _HangGPLX;
		
		private string _GhiChuHS;
		
		private string _TenTT;
		
		private string _DuongDanAnh;
		
		private string _SoGPLXDaCo;
		
		private string _HangGPLXDaCo;
		
		private string _DonViCapGPLXDaCo;
		
		private string _NoiCapGPLXDaCo;
		
		private string _NgayCapGPLXDaCo;
		
		private string _NgayHHGPLXDaCo;
		
		private string _NgayTTGPLXDaCo;
		
		private int _SoNamLX;
		
		private int _SoKmLXAnToan;
		
		private int _NamHocLX;
		
		private string _TenDV;
		
		private string _LyDoCapDoi;
		
		private string _MucDichCapDoi;
		
		private string _MaKySH;
		
		private System.Nullable<int> _IN_GPLX;
		
		public usp_NguoiLX_HoSo_SearchExcelResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoDemNLX", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string HoDemNLX
		{
			get
			{
				return this._HoDemNLX;
			}
			set
			{
				if ((this._HoDemNLX != value))
				{
					this._HoDemNLX = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenQT", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TenQT
		{
			get
			{
				return this._TenQT;
			}
			set
			{
				if ((this._TenQT != value))
				{
					this._TenQT = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChiTiet_TT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ChiTiet_TT
		{
			get
			{
				return this._ChiTiet_TT;
			}
			set
			{
				if ((this._ChiTiet_TT != value))
				{
					this._ChiTiet_TT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDVHC_TT", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenDVHC_TT
		{
			get
			{
				return this._TenDVHC_TT;
			}
			set
			{
				if ((this._TenDVHC_TT != value))
				{
					this._TenDVHC_TT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChiTiet_CT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ChiTiet_CT
		{
			get
			{
				return this._ChiTiet_CT;
			}
			set
			{
				if ((this._ChiTiet_CT != value))
				{
					this._ChiTiet_CT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDVHC_CT", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenDVHC_CT
		{
			get
			{
				return this._TenDVHC_CT;
			}
			set
			{
				if ((this._TenDVHC_CT != value))
				{
					this._TenDVHC_CT = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapCMT", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapCMT
		{
			get
			{
				return this._NgayCapCMT;
			}
			set
			{
				if ((this._NgayCapCMT != value))
				{
					this._NgayCapCMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNoiCapCMT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenNoiCapCMT
		{
			get
			{
				return this._TenNoiCapCMT;
			}
			set
			{
				if ((this._TenNoiCapCMT != value))
				{
					this._TenNoiCapCMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChuNL", DbType="NVarChar(255)")]
		public string GhiChuNL
		{
			get
			{
				return this._GhiChuNL;
			}
			set
			{
				if ((this._GhiChuNL != value))
				{
					this._GhiChuNL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenLoaiHs", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string TenLoaiHs
		{
			get
			{
				return this._TenLoaiHs;
			}
			set
			{
				if ((this._TenLoaiHs != value))
				{
					this._TenLoaiHs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayNhanHSo", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayNhanHSo
		{
			get
			{
				return this._NgayNhanHSo;
			}
			set
			{
				if ((this._NgayNhanHSo != value))
				{
					this._NgayNhanHSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(3)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChuHS", DbType="NVarChar(255)")]
		public string GhiChuHS
		{
			get
			{
				return this._GhiChuHS;
			}
			set
			{
				if ((this._GhiChuHS != value))
				{
					this._GhiChuHS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenTT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenTT
		{
			get
			{
				return this._TenTT;
			}
			set
			{
				if ((this._TenTT != value))
				{
					this._TenTT = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXDaCo", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string SoGPLXDaCo
		{
			get
			{
				return this._SoGPLXDaCo;
			}
			set
			{
				if ((this._SoGPLXDaCo != value))
				{
					this._SoGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLXDaCo", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string HangGPLXDaCo
		{
			get
			{
				return this._HangGPLXDaCo;
			}
			set
			{
				if ((this._HangGPLXDaCo != value))
				{
					this._HangGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViCapGPLXDaCo", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string DonViCapGPLXDaCo
		{
			get
			{
				return this._DonViCapGPLXDaCo;
			}
			set
			{
				if ((this._DonViCapGPLXDaCo != value))
				{
					this._DonViCapGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapGPLXDaCo", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string NoiCapGPLXDaCo
		{
			get
			{
				return this._NoiCapGPLXDaCo;
			}
			set
			{
				if ((this._NoiCapGPLXDaCo != value))
				{
					this._NoiCapGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLXDaCo", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string NgayCapGPLXDaCo
		{
			get
			{
				return this._NgayCapGPLXDaCo;
			}
			set
			{
				if ((this._NgayCapGPLXDaCo != value))
				{
					this._NgayCapGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPLXDaCo", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string NgayHHGPLXDaCo
		{
			get
			{
				return this._NgayHHGPLXDaCo;
			}
			set
			{
				if ((this._NgayHHGPLXDaCo != value))
				{
					this._NgayHHGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTGPLXDaCo", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string NgayTTGPLXDaCo
		{
			get
			{
				return this._NgayTTGPLXDaCo;
			}
			set
			{
				if ((this._NgayTTGPLXDaCo != value))
				{
					this._NgayTTGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoNamLX", DbType="Int NOT NULL")]
		public int SoNamLX
		{
			get
			{
				return this._SoNamLX;
			}
			set
			{
				if ((this._SoNamLX != value))
				{
					this._SoNamLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKmLXAnToan", DbType="Int NOT NULL")]
		public int SoKmLXAnToan
		{
			get
			{
				return this._SoKmLXAnToan;
			}
			set
			{
				if ((this._SoKmLXAnToan != value))
				{
					this._SoKmLXAnToan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocLX", DbType="Int NOT NULL")]
		public int NamHocLX
		{
			get
			{
				return this._NamHocLX;
			}
			set
			{
				if ((this._NamHocLX != value))
				{
					this._NamHocLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDV", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyDoCapDoi", DbType="NVarChar(50)")]
		public string LyDoCapDoi
		{
			get
			{
				return this._LyDoCapDoi;
			}
			set
			{
				if ((this._LyDoCapDoi != value))
				{
					this._LyDoCapDoi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucDichCapDoi", DbType="NVarChar(50)")]
		public string MucDichCapDoi
		{
			get
			{
				return this._MucDichCapDoi;
			}
			set
			{
				if ((this._MucDichCapDoi != value))
				{
					this._MucDichCapDoi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IN_GPLX", DbType="Int")]
		public System.Nullable<int> IN_GPLX
		{
			get
			{
				return this._IN_GPLX;
			}
			set
			{
				if ((this._IN_GPLX != value))
				{
					this._IN_GPLX = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
