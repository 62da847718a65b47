namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_GiaoVien_SelectResult
	{
		
		private string _MaGV;
		
		private string _MaJaltaVo;
		
		private string _MaCSDT;
		
		private string _HoTenDem;
		
		private string _TenGV;
		
		private string _NgaySinh;
		
		private string _AnhCD;
		
		private string _SoCMT;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private System.Nullable<char> _GioiTinh;
		
		private string _DienThoai;
		
		private string _HinhThuc_TuyenDung;
		
		private string _TrinhDo_VanHoa;
		
		private string _TrinhDo_ChuyenMon;
		
		private string _TrinhDo_SuPham;
		
		private string _HangGPLX;
		
		private System.DateTime _NgayCapGPLX;
		
		private System.Nullable<int> _ThamNien_LaiXe;
		
		private string _SoQD_GCN;
		
		private System.Nullable<System.DateTime> _NgayQD_GCN;
		
		private string _LoaiHinh_DaoTao;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private string _CacHangGPLXDuocDT;
		
		private System.Nullable<char> _CauTaoSuaChua;
		
		private System.Nullable<char> _DaoDucLaixe;
		
		private System.Nullable<char> _NghiepVuVanTai;
		
		private System.Nullable<char> _LuatGTDB;
		
		private System.Nullable<char> _KyThuatLaixe;
		
		public usp_GiaoVien_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaGV", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string MaGV
		{
			get
			{
				return this._MaGV;
			}
			set
			{
				if ((this._MaGV != value))
				{
					this._MaGV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaJaltaVo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaJaltaVo
		{
			get
			{
				return this._MaJaltaVo;
			}
			set
			{
				if ((this._MaJaltaVo != value))
				{
					this._MaJaltaVo = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenGV", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenGV
		{
			get
			{
				return this._TenGV;
			}
			set
			{
				if ((this._TenGV != value))
				{
					this._TenGV = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnhCD", DbType="NVarChar(150)")]
		public string AnhCD
		{
			get
			{
				return this._AnhCD;
			}
			set
			{
				if ((this._AnhCD != value))
				{
					this._AnhCD = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1)")]
		public System.Nullable<char> GioiTinh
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DienThoai", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HinhThuc_TuyenDung", DbType="VarChar(2)")]
		public string HinhThuc_TuyenDung
		{
			get
			{
				return this._HinhThuc_TuyenDung;
			}
			set
			{
				if ((this._HinhThuc_TuyenDung != value))
				{
					this._HinhThuc_TuyenDung = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrinhDo_VanHoa", DbType="NVarChar(50)")]
		public string TrinhDo_VanHoa
		{
			get
			{
				return this._TrinhDo_VanHoa;
			}
			set
			{
				if ((this._TrinhDo_VanHoa != value))
				{
					this._TrinhDo_VanHoa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrinhDo_ChuyenMon", DbType="NVarChar(50)")]
		public string TrinhDo_ChuyenMon
		{
			get
			{
				return this._TrinhDo_ChuyenMon;
			}
			set
			{
				if ((this._TrinhDo_ChuyenMon != value))
				{
					this._TrinhDo_ChuyenMon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrinhDo_SuPham", DbType="NVarChar(50)")]
		public string TrinhDo_SuPham
		{
			get
			{
				return this._TrinhDo_SuPham;
			}
			set
			{
				if ((this._TrinhDo_SuPham != value))
				{
					this._TrinhDo_SuPham = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThamNien_LaiXe", DbType="Int")]
		public System.Nullable<int> ThamNien_LaiXe
		{
			get
			{
				return this._ThamNien_LaiXe;
			}
			set
			{
				if ((this._ThamNien_LaiXe != value))
				{
					this._ThamNien_LaiXe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQD_GCN", DbType="NVarChar(30)")]
		public string SoQD_GCN
		{
			get
			{
				return this._SoQD_GCN;
			}
			set
			{
				if ((this._SoQD_GCN != value))
				{
					this._SoQD_GCN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQD_GCN", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQD_GCN
		{
			get
			{
				return this._NgayQD_GCN;
			}
			set
			{
				if ((this._NgayQD_GCN != value))
				{
					this._NgayQD_GCN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiHinh_DaoTao", DbType="VarChar(2)")]
		public string LoaiHinh_DaoTao
		{
			get
			{
				return this._LoaiHinh_DaoTao;
			}
			set
			{
				if ((this._LoaiHinh_DaoTao != value))
				{
					this._LoaiHinh_DaoTao = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CacHangGPLXDuocDT", DbType="NVarChar(50)")]
		public string CacHangGPLXDuocDT
		{
			get
			{
				return this._CacHangGPLXDuocDT;
			}
			set
			{
				if ((this._CacHangGPLXDuocDT != value))
				{
					this._CacHangGPLXDuocDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CauTaoSuaChua", DbType="Char(1)")]
		public System.Nullable<char> CauTaoSuaChua
		{
			get
			{
				return this._CauTaoSuaChua;
			}
			set
			{
				if ((this._CauTaoSuaChua != value))
				{
					this._CauTaoSuaChua = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaoDucLaixe", DbType="Char(1)")]
		public System.Nullable<char> DaoDucLaixe
		{
			get
			{
				return this._DaoDucLaixe;
			}
			set
			{
				if ((this._DaoDucLaixe != value))
				{
					this._DaoDucLaixe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NghiepVuVanTai", DbType="Char(1)")]
		public System.Nullable<char> NghiepVuVanTai
		{
			get
			{
				return this._NghiepVuVanTai;
			}
			set
			{
				if ((this._NghiepVuVanTai != value))
				{
					this._NghiepVuVanTai = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuatGTDB", DbType="Char(1)")]
		public System.Nullable<char> LuatGTDB
		{
			get
			{
				return this._LuatGTDB;
			}
			set
			{
				if ((this._LuatGTDB != value))
				{
					this._LuatGTDB = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KyThuatLaixe", DbType="Char(1)")]
		public System.Nullable<char> KyThuatLaixe
		{
			get
			{
				return this._KyThuatLaixe;
			}
			set
			{
				if ((this._KyThuatLaixe != value))
				{
					this._KyThuatLaixe = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
