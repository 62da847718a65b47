using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System;

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	public class usp_NguoiLX_GPLX_SelectAllResult
	{
		
		private string _MaDK;
		
		private string _SoGPLX;
		
		private string _HangGPLX;
		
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
		
		private int _NamHocGPLX;
		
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
		
		private System.Nullable<System.DateTime> _NgayTT_A1;
		
		private System.Nullable<System.DateTime> _NgayTT_A2;
		
		private System.Nullable<System.DateTime> _NgayTT_A3;
		
		private System.Nullable<System.DateTime> _NgayTT_A4;
		
		private System.Nullable<System.DateTime> _NgayTT_B1;
		
		private System.Nullable<System.DateTime> _NgayTT_B2;
		
		private System.Nullable<System.DateTime> _NgayTT_C;
		
		private System.Nullable<System.DateTime> _NgayTT_D;
		
		private System.Nullable<System.DateTime> _NgayTT_E;
		
		private System.Nullable<System.DateTime> _NgayTT_F;
		
		private System.Nullable<System.DateTime> _NgayTT_FB2;
		
		private System.Nullable<System.DateTime> _NgayTT_FC;
		
		private System.Nullable<System.DateTime> _NgayTT_FD;
		
		private System.Nullable<System.DateTime> _NgayTT_FE;
		
		public usp_NguoiLX_GPLX_SelectAllResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaVN", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaEN", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiHocGPLX", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocGPLX", DbType="Int NOT NULL")]
		public int NamHocGPLX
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A1", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A1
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A2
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A3", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A3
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A4", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A4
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B1", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B1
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B2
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_C", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_C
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_D", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_D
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_E", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_E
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_F", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_F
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FB2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FB2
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FC", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FC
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FD", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FD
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FE", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FE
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
	}
}
#pragma warning restore 1591
