using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	/// <summary>
	/// 'usp_DVCC3_TracuuCapDoi'
	/// </summary>
	public class usp_DVCC3_TracuuCapDoiResult
	{
		
		private System.Nullable<long> _STT;
		
		private string _MaDK;
		
		private string _GioiTinh;
		
		private string _MaGioiTinh;
		
		private string _HoVaTen;
		
		private string _HoVaTenIn;
		
		private string _HoDemNLX;
		
		private string _TenNLX;
		
		private string _HoVaTenIn1;
		
		private string _MaQuocTich;
		
		private string _SoCMT;
		
		private string _NgayCapCMT;
		
		private string _NoiCapCMT;
		
		private string _NgaySinh;
		
		private string _NoiTT;
		
		private string _NoiTT_MaDVHC;
		
		private string _NoiTT_MaDVQL;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _NoiCtChiTiet;
		
		private string _QuocTich;
		
		private string _MaLoaiHs;
		
		private string _SoGplx;
		
		private System.Nullable<int> _SoSeri;
		
		private string _HangGPLX;
		
		private string _NgayCapGPLX;
		
		private string _NgayHHGplx;
		
		private string _NgayTTGplx;
		
		private string _NoiCapGplx;
		
		private string _MaNoiCapGplx;
		
		private System.Nullable<int> _MaViPham;
		
		private System.Nullable<int> _TenViPham;
		
		private int _LoaiHoSo;
		
		private string _QUOCTE_NOI_SINH;
		
		private string _SO_SERI;
		
		private string _BUUCHINH_TEN;
		
		private string _BUUCHINH_DIENTHOAI;
		
		private string _BUUCHINH_DIACHI;
		
		private string _BUUCHINH_DIACHI_CODE;
		
		private string _QUOC_TE;

		public usp_DVCC3_TracuuCapDoiResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STT", DbType="BigInt")]
		public System.Nullable<long> STT
		{
			get
			{
				return this._STT;
			}
			set
			{
				if ((this._STT != value))
				{
					this._STT = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="NVarChar(3) NOT NULL", CanBeNull=false)]
		public string GioiTinh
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaGioiTinh", DbType="VarChar(2)")]
		public string MaGioiTinh
		{
			get
			{
				return this._MaGioiTinh;
			}
			set
			{
				if ((this._MaGioiTinh != value))
				{
					this._MaGioiTinh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(70)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTenIn", DbType="NVarChar(50)")]
		public string HoVaTenIn
		{
			get
			{
				return this._HoVaTenIn;
			}
			set
			{
				if ((this._HoVaTenIn != value))
				{
					this._HoVaTenIn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoDemNLX", DbType="NVarChar(30)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNLX", DbType="NVarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTenIn1", DbType="NVarChar(50)")]
		public string HoVaTenIn1
		{
			get
			{
				return this._HoVaTenIn1;
			}
			set
			{
				if ((this._HoVaTenIn1 != value))
				{
					this._HoVaTenIn1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaQuocTich", DbType="VarChar(3)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMT", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapCMT", DbType="VarChar(20)")]
		public string NgayCapCMT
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(8)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT_MaDVHC", DbType="VarChar(5)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT_MaDVQL", DbType="VarChar(5)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCtChiTiet", DbType="NVarChar(100)")]
		public string NoiCtChiTiet
		{
			get
			{
				return this._NoiCtChiTiet;
			}
			set
			{
				if ((this._NoiCtChiTiet != value))
				{
					this._NoiCtChiTiet = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich", DbType="NVarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLoaiHs", DbType="VarChar(10)")]
		public string MaLoaiHs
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGplx", DbType="VarChar(100)")]
		public string SoGplx
		{
			get
			{
				return this._SoGplx;
			}
			set
			{
				if ((this._SoGplx != value))
				{
					this._SoGplx = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoSeri", DbType="Int")]
		public System.Nullable<int> SoSeri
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLX", DbType="VarChar(100)")]
		public string NgayCapGPLX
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGplx", DbType="VarChar(100)")]
		public string NgayHHGplx
		{
			get
			{
				return this._NgayHHGplx;
			}
			set
			{
				if ((this._NgayHHGplx != value))
				{
					this._NgayHHGplx = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTGplx", DbType="VarChar(100)")]
		public string NgayTTGplx
		{
			get
			{
				return this._NgayTTGplx;
			}
			set
			{
				if ((this._NgayTTGplx != value))
				{
					this._NgayTTGplx = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapGplx", DbType="VarChar(100)")]
		public string NoiCapGplx
		{
			get
			{
				return this._NoiCapGplx;
			}
			set
			{
				if ((this._NoiCapGplx != value))
				{
					this._NoiCapGplx = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNoiCapGplx", DbType="VarChar(100)")]
		public string MaNoiCapGplx
		{
			get
			{
				return this._MaNoiCapGplx;
			}
			set
			{
				if ((this._MaNoiCapGplx != value))
				{
					this._MaNoiCapGplx = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaViPham", DbType="Int")]
		public System.Nullable<int> MaViPham
		{
			get
			{
				return this._MaViPham;
			}
			set
			{
				if ((this._MaViPham != value))
				{
					this._MaViPham = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenViPham", DbType="Int")]
		public System.Nullable<int> TenViPham
		{
			get
			{
				return this._TenViPham;
			}
			set
			{
				if ((this._TenViPham != value))
				{
					this._TenViPham = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiHoSo", DbType="Int NOT NULL")]
		public int LoaiHoSo
		{
			get
			{
				return this._LoaiHoSo;
			}
			set
			{
				if ((this._LoaiHoSo != value))
				{
					this._LoaiHoSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QUOCTE_NOI_SINH", DbType="NVarChar(50)")]
		public string QUOCTE_NOI_SINH
		{
			get
			{
				return this._QUOCTE_NOI_SINH;
			}
			set
			{
				if ((this._QUOCTE_NOI_SINH != value))
				{
					this._QUOCTE_NOI_SINH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SO_SERI", DbType="VarChar(20)")]
		public string SO_SERI
		{
			get
			{
				return this._SO_SERI;
			}
			set
			{
				if ((this._SO_SERI != value))
				{
					this._SO_SERI = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BUUCHINH_TEN", DbType="NVarChar(100)")]
		public string BUUCHINH_TEN
		{
			get
			{
				return this._BUUCHINH_TEN;
			}
			set
			{
				if ((this._BUUCHINH_TEN != value))
				{
					this._BUUCHINH_TEN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BUUCHINH_DIENTHOAI", DbType="VarChar(20)")]
		public string BUUCHINH_DIENTHOAI
		{
			get
			{
				return this._BUUCHINH_DIENTHOAI;
			}
			set
			{
				if ((this._BUUCHINH_DIENTHOAI != value))
				{
					this._BUUCHINH_DIENTHOAI = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BUUCHINH_DIACHI", DbType="NVarChar(100)")]
		public string BUUCHINH_DIACHI
		{
			get
			{
				return this._BUUCHINH_DIACHI;
			}
			set
			{
				if ((this._BUUCHINH_DIACHI != value))
				{
					this._BUUCHINH_DIACHI = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BUUCHINH_DIACHI_CODE", DbType="VarChar(20)")]
		public string BUUCHINH_DIACHI_CODE
		{
			get
			{
				return this._BUUCHINH_DIACHI_CODE;
			}
			set
			{
				if ((this._BUUCHINH_DIACHI_CODE != value))
				{
					this._BUUCHINH_DIACHI_CODE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QUOC_TE", DbType="VarChar(2)")]
		public string QUOC_TE
		{
			get
			{
				return this._QUOC_TE;
			}
			set
			{
				if ((this._QUOC_TE != value))
				{
					this._QUOC_TE = value;
				}
			}
		}
	}
}
