#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_InGPLX_ChiTietLoTheResult
	{
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _SoGPLX;
		
		private string _SoSeri;
		
		private string _HangGPLX;
		
		private string _AnhChanDung;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _QuocTich;
		
		private string _NoiCuTru1;
		
		private string _NoiCuTru2;
		
		private string _TinhTP;
		
		private System.Nullable<System.DateTime> _NgayKy;
		
		private string _NguoiKy;
		
		private string _NguoiKy_ChuVu;
		
		private string _AnhChuKy;
		
		private string _AnhConDau;
		
		private string _NgayHH;
		
		private string _NgayTT;
		
		private string _MoTaVN;
		
		private string _MoTaEN;
		
		private string _MaIn;
		
		private string _Verify;
		
		private string _VerifyKey;
		
		private string _TrangThaiIn;
		
		private System.Nullable<System.DateTime> _NgayIn;
		
		private string _NguoiIn;
		
		private string _MaHTCap;
		
		private string _MaDV;
		
		private string _MaLo;
		
		private string _MaNguoiKy;
		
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
		
		private System.Nullable<int> _TrangThaiDongBo;
		
		private System.Nullable<System.DateTime> _NgayBanGiao;
		
		private string _NguoiBanGiao;
		
		private string _NguoiNhan;
		
		public usp_InGPLX_ChiTietLoTheResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru1", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiCuTru1
		{
			get
			{
				return this._NoiCuTru1;
			}
			set
			{
				if ((this._NoiCuTru1 != value))
				{
					this._NoiCuTru1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru2", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NoiCuTru2
		{
			get
			{
				return this._NoiCuTru2;
			}
			set
			{
				if ((this._NoiCuTru2 != value))
				{
					this._NoiCuTru2 = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verify", DbType="VarChar(3000)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerifyKey", DbType="VarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLo", DbType="VarChar(50)")]
		public string MaLo
		{
			get
			{
				return this._MaLo;
			}
			set
			{
				if ((this._MaLo != value))
				{
					this._MaLo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNguoiKy", DbType="VarChar(10)")]
		public string MaNguoiKy
		{
			get
			{
				return this._MaNguoiKy;
			}
			set
			{
				if ((this._MaNguoiKy != value))
				{
					this._MaNguoiKy = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThaiDongBo", DbType="Int")]
		public System.Nullable<int> TrangThaiDongBo
		{
			get
			{
				return this._TrangThaiDongBo;
			}
			set
			{
				if ((this._TrangThaiDongBo != value))
				{
					this._TrangThaiDongBo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBanGiao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBanGiao
		{
			get
			{
				return this._NgayBanGiao;
			}
			set
			{
				if ((this._NgayBanGiao != value))
				{
					this._NgayBanGiao = value;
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
	}
	
	public class usp_InGPLX_GetLstDonViByMaLoResult
	{
		
		private string _MaDV;
		
		private string _TenDV;
		
		private string _MaLo;
		
		public usp_InGPLX_GetLstDonViByMaLoResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLo", DbType="VarChar(50)")]
		public string MaLo
		{
			get
			{
				return this._MaLo;
			}
			set
			{
				if ((this._MaLo != value))
				{
					this._MaLo = value;
				}
			}
		}
	}
	
	public class usp_InGPLX_GetLstMaLoDaInResult
	{
		
		private string _MaLo;
		
		public usp_InGPLX_GetLstMaLoDaInResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLo", DbType="VarChar(50)")]
		public string MaLo
		{
			get
			{
				return this._MaLo;
			}
			set
			{
				if ((this._MaLo != value))
				{
					this._MaLo = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
