namespace NORLELIO.GPLX.QTHT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_TRANS_CLI_NhatKyGui_SelectAllResult
	{
		
		private string _Id;
		
		private string _IdOutputFile;
		
		private string _NguoiThaoTac;
		
		private System.DateTime _NgayThaoTac;
		
		private string _ThongBao;
		
		private char _TrangThai;
		
		public usp_TRANS_CLI_NhatKyGui_SelectAllResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdOutputFile", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string IdOutputFile
		{
			get
			{
				return this._IdOutputFile;
			}
			set
			{
				if ((this._IdOutputFile != value))
				{
					this._IdOutputFile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiThaoTac", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiThaoTac
		{
			get
			{
				return this._NguoiThaoTac;
			}
			set
			{
				if ((this._NguoiThaoTac != value))
				{
					this._NguoiThaoTac = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThaoTac", DbType="DateTime NOT NULL")]
		public System.DateTime NgayThaoTac
		{
			get
			{
				return this._NgayThaoTac;
			}
			set
			{
				if ((this._NgayThaoTac != value))
				{
					this._NgayThaoTac = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThongBao", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string ThongBao
		{
			get
			{
				return this._ThongBao;
			}
			set
			{
				if ((this._ThongBao != value))
				{
					this._ThongBao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(1) NOT NULL")]
		public char TrangThai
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
	}
	
	public class usp_TRANS_LoaiDuLieu_SelectResult
	{
		
		private string _Id;
		
		private string _Ten;
		
		private string _MoTa;
		
		private char _DangSuDung;
		
		public usp_TRANS_LoaiDuLieu_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ten", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string Ten
		{
			get
			{
				return this._Ten;
			}
			set
			{
				if ((this._Ten != value))
				{
					this._Ten = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTa", DbType="NVarChar(2550)")]
		public string MoTa
		{
			get
			{
				return this._MoTa;
			}
			set
			{
				if ((this._MoTa != value))
				{
					this._MoTa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DangSuDung", DbType="VarChar(1) NOT NULL")]
		public char DangSuDung
		{
			get
			{
				return this._DangSuDung;
			}
			set
			{
				if ((this._DangSuDung != value))
				{
					this._DangSuDung = value;
				}
			}
		}
	}
	
	public class usp_TRANS_LoaiDuLieu_SelectAllResult
	{
		
		private string _Id;
		
		private string _Ten;
		
		private string _MoTa;
		
		private char _DangSuDung;
		
		public usp_TRANS_LoaiDuLieu_SelectAllResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ten", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string Ten
		{
			get
			{
				return this._Ten;
			}
			set
			{
				if ((this._Ten != value))
				{
					this._Ten = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTa", DbType="NVarChar(2550)")]
		public string MoTa
		{
			get
			{
				return this._MoTa;
			}
			set
			{
				if ((this._MoTa != value))
				{
					this._MoTa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DangSuDung", DbType="VarChar(1) NOT NULL")]
		public char DangSuDung
		{
			get
			{
				return this._DangSuDung;
			}
			set
			{
				if ((this._DangSuDung != value))
				{
					this._DangSuDung = value;
				}
			}
		}
	}
	
	public class usp_TRANS_SRV_HangDoi_SelectResult
	{
		
		private string _Id;
		
		private string _NoiGui;
		
		private string _NoiNhan;
		
		private string _DuongDan;
		
		private int _KickThuocFile;
		
		private string _NguoiGui;
		
		private System.DateTime _NgayGui;
		
		private string _KieuDuLieu;
		
		private char _TrangThai;
		
		public usp_TRANS_SRV_HangDoi_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiGui", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiGui
		{
			get
			{
				return this._NoiGui;
			}
			set
			{
				if ((this._NoiGui != value))
				{
					this._NoiGui = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiNhan", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiNhan
		{
			get
			{
				return this._NoiNhan;
			}
			set
			{
				if ((this._NoiNhan != value))
				{
					this._NoiNhan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDan", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DuongDan
		{
			get
			{
				return this._DuongDan;
			}
			set
			{
				if ((this._DuongDan != value))
				{
					this._DuongDan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KickThuocFile", DbType="Int NOT NULL")]
		public int KickThuocFile
		{
			get
			{
				return this._KickThuocFile;
			}
			set
			{
				if ((this._KickThuocFile != value))
				{
					this._KickThuocFile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiGui", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiGui
		{
			get
			{
				return this._NguoiGui;
			}
			set
			{
				if ((this._NguoiGui != value))
				{
					this._NguoiGui = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayGui", DbType="DateTime NOT NULL")]
		public System.DateTime NgayGui
		{
			get
			{
				return this._NgayGui;
			}
			set
			{
				if ((this._NgayGui != value))
				{
					this._NgayGui = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KieuDuLieu", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string KieuDuLieu
		{
			get
			{
				return this._KieuDuLieu;
			}
			set
			{
				if ((this._KieuDuLieu != value))
				{
					this._KieuDuLieu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(1) NOT NULL")]
		public char TrangThai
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
	}
	
	public class usp_TRANS_SRV_HangDoi_SelectAllResult
	{
		
		private string _Id;
		
		private string _NoiGui;
		
		private string _NoiNhan;
		
		private string _DuongDan;
		
		private int _KickThuocFile;
		
		private string _NguoiGui;
		
		private System.DateTime _NgayGui;
		
		private string _KieuDuLieu;
		
		private char _TrangThai;
		
		public usp_TRANS_SRV_HangDoi_SelectAllResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiGui", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiGui
		{
			get
			{
				return this._NoiGui;
			}
			set
			{
				if ((this._NoiGui != value))
				{
					this._NoiGui = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiNhan", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiNhan
		{
			get
			{
				return this._NoiNhan;
			}
			set
			{
				if ((this._NoiNhan != value))
				{
					this._NoiNhan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDan", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DuongDan
		{
			get
			{
				return this._DuongDan;
			}
			set
			{
				if ((this._DuongDan != value))
				{
					this._DuongDan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KickThuocFile", DbType="Int NOT NULL")]
		public int KickThuocFile
		{
			get
			{
				return this._KickThuocFile;
			}
			set
			{
				if ((this._KickThuocFile != value))
				{
					this._KickThuocFile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiGui", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiGui
		{
			get
			{
				return this._NguoiGui;
			}
			set
			{
				if ((this._NguoiGui != value))
				{
					this._NguoiGui = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayGui", DbType="DateTime NOT NULL")]
		public System.DateTime NgayGui
		{
			get
			{
				return this._NgayGui;
			}
			set
			{
				if ((this._NgayGui != value))
				{
					this._NgayGui = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KieuDuLieu", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string KieuDuLieu
		{
			get
			{
				return this._KieuDuLieu;
			}
			set
			{
				if ((this._KieuDuLieu != value))
				{
					this._KieuDuLieu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(1) NOT NULL")]
		public char TrangThai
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
	}
	
	public class usp_TRANS_SRV_NhatKyGuiNhan_SelectResult
	{
		
		private string _Id;
		
		private string _IdHangDoiFile;
		
		private string _NguoiThaoTac;
		
		private System.DateTime _NgayThaoTac;
		
		private string _ThongBao;
		
		private char _TrangThai;
		
		public usp_TRANS_SRV_NhatKyGuiNhan_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdHangDoiFile", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string IdHangDoiFile
		{
			get
			{
				return this._IdHangDoiFile;
			}
			set
			{
				if ((this._IdHangDoiFile != value))
				{
					this._IdHangDoiFile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiThaoTac", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiThaoTac
		{
			get
			{
				return this._NguoiThaoTac;
			}
			set
			{
				if ((this._NguoiThaoTac != value))
				{
					this._NguoiThaoTac = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThaoTac", DbType="DateTime NOT NULL")]
		public System.DateTime NgayThaoTac
		{
			get
			{
				return this._NgayThaoTac;
			}
			set
			{
				if ((this._NgayThaoTac != value))
				{
					this._NgayThaoTac = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThongBao", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string ThongBao
		{
			get
			{
				return this._ThongBao;
			}
			set
			{
				if ((this._ThongBao != value))
				{
					this._ThongBao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(1) NOT NULL")]
		public char TrangThai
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
	}
	
	public class usp_TRANS_SRV_NhatKyGuiNhan_SelectAllResult
	{
		
		private string _Id;
		
		private string _IdHangDoiFile;
		
		private string _NguoiThaoTac;
		
		private System.DateTime _NgayThaoTac;
		
		private string _ThongBao;
		
		private char _TrangThai;
		
		public usp_TRANS_SRV_NhatKyGuiNhan_SelectAllResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdHangDoiFile", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string IdHangDoiFile
		{
			get
			{
				return this._IdHangDoiFile;
			}
			set
			{
				if ((this._IdHangDoiFile != value))
				{
					this._IdHangDoiFile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiThaoTac", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiThaoTac
		{
			get
			{
				return this._NguoiThaoTac;
			}
			set
			{
				if ((this._NguoiThaoTac != value))
				{
					this._NguoiThaoTac = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThaoTac", DbType="DateTime NOT NULL")]
		public System.DateTime NgayThaoTac
		{
			get
			{
				return this._NgayThaoTac;
			}
			set
			{
				if ((this._NgayThaoTac != value))
				{
					this._NgayThaoTac = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThongBao", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string ThongBao
		{
			get
			{
				return this._ThongBao;
			}
			set
			{
				if ((this._ThongBao != value))
				{
					this._ThongBao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(1) NOT NULL")]
		public char TrangThai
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
	}
	
	public class usp_TRANS_SRV_TaiKhoan_SelectResult
	{
		
		private string _UserName;
		
		private string _Password;
		
		private string _MaDV;
		
		private string _DuongDanThumucSuDung;
		
		private char _TrangThai;
		
		public usp_TRANS_SRV_TaiKhoan_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this._UserName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="VarChar(172) NOT NULL", CanBeNull=false)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this._Password = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanThumucSuDung", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DuongDanThumucSuDung
		{
			get
			{
				return this._DuongDanThumucSuDung;
			}
			set
			{
				if ((this._DuongDanThumucSuDung != value))
				{
					this._DuongDanThumucSuDung = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(1) NOT NULL")]
		public char TrangThai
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
	}
	
	public class usp_TRANS_SRV_TaiKhoan_SelectAllResult
	{
		
		private string _UserName;
		
		private string _Password;
		
		private string _MaDV;
		
		private string _DuongDanThumucSuDung;
		
		private char _TrangThai;
		
		public usp_TRANS_SRV_TaiKhoan_SelectAllResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this._UserName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="VarChar(172) NOT NULL", CanBeNull=false)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this._Password = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanThumucSuDung", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DuongDanThumucSuDung
		{
			get
			{
				return this._DuongDanThumucSuDung;
			}
			set
			{
				if ((this._DuongDanThumucSuDung != value))
				{
					this._DuongDanThumucSuDung = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(1) NOT NULL")]
		public char TrangThai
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
	}
	
	public class usp_TRANS_CLI_HangDoiGui_SearchResult
	{
		
		private System.Nullable<long> _RowNumber;
		
		private string _Id;
		
		private string _NoiGui;
		
		private string _NoiNhan;
		
		private string _DuongDan;
		
		private System.Nullable<int> _KickThuocFile;
		
		private char _TrangThai;
		
		private string _NguoiTao;
		
		private System.DateTime _NgayTao;
		
		private string _KieuDuLieu;
		
		private System.Nullable<long> _TotalRows;
		
		public usp_TRANS_CLI_HangDoiGui_SearchResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiGui", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiGui
		{
			get
			{
				return this._NoiGui;
			}
			set
			{
				if ((this._NoiGui != value))
				{
					this._NoiGui = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiNhan", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiNhan
		{
			get
			{
				return this._NoiNhan;
			}
			set
			{
				if ((this._NoiNhan != value))
				{
					this._NoiNhan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDan", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string DuongDan
		{
			get
			{
				return this._DuongDan;
			}
			set
			{
				if ((this._DuongDan != value))
				{
					this._DuongDan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KickThuocFile", DbType="Int")]
		public System.Nullable<int> KickThuocFile
		{
			get
			{
				return this._KickThuocFile;
			}
			set
			{
				if ((this._KickThuocFile != value))
				{
					this._KickThuocFile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(1) NOT NULL")]
		public char TrangThai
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KieuDuLieu", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string KieuDuLieu
		{
			get
			{
				return this._KieuDuLieu;
			}
			set
			{
				if ((this._KieuDuLieu != value))
				{
					this._KieuDuLieu = value;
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
	
	public class usp_TRANS_CLI_HangDoiGui_SelectResult
	{
		
		private string _Id;
		
		private string _NoiGui;
		
		private string _NoiNhan;
		
		private string _DuongDan;
		
		private System.Nullable<int> _KickThuocFile;
		
		private char _TrangThai;
		
		private string _NguoiTao;
		
		private System.DateTime _NgayTao;
		
		private string _KieuDuLieu;
		
		public usp_TRANS_CLI_HangDoiGui_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiGui", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiGui
		{
			get
			{
				return this._NoiGui;
			}
			set
			{
				if ((this._NoiGui != value))
				{
					this._NoiGui = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiNhan", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiNhan
		{
			get
			{
				return this._NoiNhan;
			}
			set
			{
				if ((this._NoiNhan != value))
				{
					this._NoiNhan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDan", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string DuongDan
		{
			get
			{
				return this._DuongDan;
			}
			set
			{
				if ((this._DuongDan != value))
				{
					this._DuongDan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KickThuocFile", DbType="Int")]
		public System.Nullable<int> KickThuocFile
		{
			get
			{
				return this._KickThuocFile;
			}
			set
			{
				if ((this._KickThuocFile != value))
				{
					this._KickThuocFile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(1) NOT NULL")]
		public char TrangThai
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KieuDuLieu", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string KieuDuLieu
		{
			get
			{
				return this._KieuDuLieu;
			}
			set
			{
				if ((this._KieuDuLieu != value))
				{
					this._KieuDuLieu = value;
				}
			}
		}
	}
	
	public class usp_TRANS_CLI_HangDoiGui_SelectAllResult
	{
		
		private string _Id;
		
		private string _NoiGui;
		
		private string _NoiNhan;
		
		private string _DuongDan;
		
		private System.Nullable<int> _KickThuocFile;
		
		private char _TrangThai;
		
		private string _NguoiTao;
		
		private System.DateTime _NgayTao;
		
		private string _KieuDuLieu;
		
		public usp_TRANS_CLI_HangDoiGui_SelectAllResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiGui", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiGui
		{
			get
			{
				return this._NoiGui;
			}
			set
			{
				if ((this._NoiGui != value))
				{
					this._NoiGui = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiNhan", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiNhan
		{
			get
			{
				return this._NoiNhan;
			}
			set
			{
				if ((this._NoiNhan != value))
				{
					this._NoiNhan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDan", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string DuongDan
		{
			get
			{
				return this._DuongDan;
			}
			set
			{
				if ((this._DuongDan != value))
				{
					this._DuongDan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KickThuocFile", DbType="Int")]
		public System.Nullable<int> KickThuocFile
		{
			get
			{
				return this._KickThuocFile;
			}
			set
			{
				if ((this._KickThuocFile != value))
				{
					this._KickThuocFile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(1) NOT NULL")]
		public char TrangThai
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KieuDuLieu", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string KieuDuLieu
		{
			get
			{
				return this._KieuDuLieu;
			}
			set
			{
				if ((this._KieuDuLieu != value))
				{
					this._KieuDuLieu = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
