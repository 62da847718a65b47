#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	
	public class usp_InDanhSach_InGPLX_PagingResult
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
		
		private System.Nullable<System.DateTime> _NgayIn;
		
		private string _NguoiIn;
		
		private string _AnhChanDung;
		
		private string _TenHTCap;
		
		private string _CSDT;
		
		private System.Nullable<int> _TotalNumber;
		
		public usp_InDanhSach_InGPLX_PagingResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru", DbType="NVarChar(153) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TinhTP", DbType="NVarChar(50)")]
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
	
	public class usp_InDSPhanPhoi_InGPLX_PagingResult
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
		
		private System.Nullable<System.DateTime> _NgayIn;
		
		private string _NguoiIn;
		
		private string _TenHTCap;
		
		private string _CSDT;
		
		private System.Nullable<int> _TotalNumber;
		
		public usp_InDSPhanPhoi_InGPLX_PagingResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(5)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLX", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru", DbType="NVarChar(153)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TinhTP", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy_ChuVu", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHH", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT", DbType="NVarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaVN", DbType="NVarChar(1000)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaEN", DbType="NVarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaIn", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verify", DbType="VarChar(2000)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThaiIn", DbType="VarChar(2)")]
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
	
	public class usp_KhoaHoc_SearchResult
	{
		
		private System.Nullable<long> _RowNumber;
		
		private string _MaKH;
		
		private string _TenKH;
		
		private string _HangGPLX;
		
		private string _HangDT;
		
		private string _SoQD_KhaiGiang;
		
		private System.Nullable<System.DateTime> _NgayQD_KhaiGiang;
		
		private System.Nullable<System.DateTime> _NgayKG;
		
		private System.Nullable<System.DateTime> _NgayBG;
		
		private System.Nullable<System.DateTime> _NgayThi;
		
		private System.Nullable<System.DateTime> _NgaySH;
		
		private System.Nullable<int> _TongSoHV;
		
		private System.Nullable<long> _TotalRows;
		
		public usp_KhoaHoc_SearchResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNumber", DbType="BigInt")]
		public System.Nullable<long> RowNumber
		{
			get
			{
				return this._RowNumber;
			}
			set
			{
				if ((this._RowNumber != value))
				{
					this._RowNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaKH
		{
			get
			{
				return this._MaKH;
			}
			set
			{
				if ((this._MaKH != value))
				{
					this._MaKH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenKH", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenKH
		{
			get
			{
				return this._TenKH;
			}
			set
			{
				if ((this._TenKH != value))
				{
					this._TenKH = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangDT", DbType="VarChar(20)")]
		public string HangDT
		{
			get
			{
				return this._HangDT;
			}
			set
			{
				if ((this._HangDT != value))
				{
					this._HangDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQD_KhaiGiang", DbType="NVarChar(20)")]
		public string SoQD_KhaiGiang
		{
			get
			{
				return this._SoQD_KhaiGiang;
			}
			set
			{
				if ((this._SoQD_KhaiGiang != value))
				{
					this._SoQD_KhaiGiang = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQD_KhaiGiang", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQD_KhaiGiang
		{
			get
			{
				return this._NgayQD_KhaiGiang;
			}
			set
			{
				if ((this._NgayQD_KhaiGiang != value))
				{
					this._NgayQD_KhaiGiang = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKG", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKG
		{
			get
			{
				return this._NgayKG;
			}
			set
			{
				if ((this._NgayKG != value))
				{
					this._NgayKG = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBG", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBG
		{
			get
			{
				return this._NgayBG;
			}
			set
			{
				if ((this._NgayBG != value))
				{
					this._NgayBG = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThi", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayThi
		{
			get
			{
				return this._NgayThi;
			}
			set
			{
				if ((this._NgayThi != value))
				{
					this._NgayThi = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoHV", DbType="Int")]
		public System.Nullable<int> TongSoHV
		{
			get
			{
				return this._TongSoHV;
			}
			set
			{
				if ((this._TongSoHV != value))
				{
					this._TongSoHV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalRows", DbType="BigInt")]
		public System.Nullable<long> TotalRows
		{
			get
			{
				return this._TotalRows;
			}
			set
			{
				if ((this._TotalRows != value))
				{
					this._TotalRows = value;
				}
			}
		}
	}
	
	public class usp_InThamSo_ExportXML_SelectResult
	{
		
		private string _Name;
		
		private string _FontChu;
		
		private string _KieuChu;
		
		private string _LoaiMauChu;
		
		private System.Nullable<int> _CoChu;
		
		private string _ViTri;
		
		private string _DiemBatDau;
		
		private string _KieuVe;
		
		private string _CanLe;
		
		private System.Nullable<bool> _Useflag;
		
		public usp_InThamSo_ExportXML_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FontChu", DbType="NVarChar(50)")]
		public string FontChu
		{
			get
			{
				return this._FontChu;
			}
			set
			{
				if ((this._FontChu != value))
				{
					this._FontChu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KieuChu", DbType="NVarChar(50)")]
		public string KieuChu
		{
			get
			{
				return this._KieuChu;
			}
			set
			{
				if ((this._KieuChu != value))
				{
					this._KieuChu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiMauChu", DbType="NVarChar(50)")]
		public string LoaiMauChu
		{
			get
			{
				return this._LoaiMauChu;
			}
			set
			{
				if ((this._LoaiMauChu != value))
				{
					this._LoaiMauChu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoChu", DbType="Int")]
		public System.Nullable<int> CoChu
		{
			get
			{
				return this._CoChu;
			}
			set
			{
				if ((this._CoChu != value))
				{
					this._CoChu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViTri", DbType="NVarChar(50)")]
		public string ViTri
		{
			get
			{
				return this._ViTri;
			}
			set
			{
				if ((this._ViTri != value))
				{
					this._ViTri = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemBatDau", DbType="NVarChar(50)")]
		public string DiemBatDau
		{
			get
			{
				return this._DiemBatDau;
			}
			set
			{
				if ((this._DiemBatDau != value))
				{
					this._DiemBatDau = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KieuVe", DbType="NVarChar(10)")]
		public string KieuVe
		{
			get
			{
				return this._KieuVe;
			}
			set
			{
				if ((this._KieuVe != value))
				{
					this._KieuVe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanLe", DbType="NVarChar(10)")]
		public string CanLe
		{
			get
			{
				return this._CanLe;
			}
			set
			{
				if ((this._CanLe != value))
				{
					this._CanLe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Useflag", DbType="Bit")]
		public System.Nullable<bool> Useflag
		{
			get
			{
				return this._Useflag;
			}
			set
			{
				if ((this._Useflag != value))
				{
					this._Useflag = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
