#pragma warning disable 1591

namespace NORLELIO.GPLX.QTHT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_TRANS_CLI_HangDoiNhan_SelectAllResult
	{
		
		private string _Id;
		
		private string _NoiGui;
		
		private string _NoiNhan;
		
		private string _DuongDan;
		
		private int _KickThuocFile;
		
		private char _TrangThai;
		
		private string _NguoiGui;
		
		private string _NguoiNhan;
		
		private System.DateTime _NgayNhan;
		
		private string _KieuDuLieu;
		
		public usp_TRANS_CLI_HangDoiNhan_SelectAllResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhan", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayNhan", DbType="DateTime NOT NULL")]
		public System.DateTime NgayNhan
		{
			get
			{
				return this._NgayNhan;
			}
			set
			{
				if ((this._NgayNhan != value))
				{
					this._NgayNhan = value;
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
	
	public class usp_TRANS_CLI_NhatKyNhan_SelectAllResult
	{
		
		private string _Id;
		
		private string _IdInputFile;
		
		private string _NguoiThaoTac;
		
		private System.DateTime _NgayThaoTac;
		
		private string _ThongBao;
		
		private char _TrangThai;
		
		public usp_TRANS_CLI_NhatKyNhan_SelectAllResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdInputFile", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string IdInputFile
		{
			get
			{
				return this._IdInputFile;
			}
			set
			{
				if ((this._IdInputFile != value))
				{
					this._IdInputFile = value;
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
	
	public class usp_TRANS_CLI_HangDoiNhan_SelectResult
	{
		
		private string _Id;
		
		private string _NoiGui;
		
		private string _NoiNhan;
		
		private string _DuongDan;
		
		private int _KickThuocFile;
		
		private char _TrangThai;
		
		private string _NguoiGui;
		
		private string _NguoiNhan;
		
		private System.DateTime _NgayNhan;
		
		private string _KieuDuLieu;
		
		public usp_TRANS_CLI_HangDoiNhan_SelectResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhan", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayNhan", DbType="DateTime NOT NULL")]
		public System.DateTime NgayNhan
		{
			get
			{
				return this._NgayNhan;
			}
			set
			{
				if ((this._NgayNhan != value))
				{
					this._NgayNhan = value;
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
	
	public class usp_TRANS_CLI_NhatKyNhan_SelectResult
	{
		
		private string _Id;
		
		private string _IdInputFile;
		
		private string _NguoiThaoTac;
		
		private System.DateTime _NgayThaoTac;
		
		private string _ThongBao;
		
		private char _TrangThai;
		
		public usp_TRANS_CLI_NhatKyNhan_SelectResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdInputFile", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string IdInputFile
		{
			get
			{
				return this._IdInputFile;
			}
			set
			{
				if ((this._IdInputFile != value))
				{
					this._IdInputFile = value;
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
	
	public class usp_TRANS_CLI_HangDoiNhan_SearchResult
	{
		
		private System.Nullable<long> _RowNumber;
		
		private string _Id;
		
		private string _NoiGui;
		
		private string _NoiNhan;
		
		private string _DuongDan;
		
		private int _KickThuocFile;
		
		private char _TrangThai;
		
		private string _NguoiGui;
		
		private string _NguoiNhan;
		
		private System.DateTime _NgayNhan;
		
		private string _KieuDuLieu;
		
		private System.Nullable<long> _TotalRows;
		
		public usp_TRANS_CLI_HangDoiNhan_SearchResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhan", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayNhan", DbType="DateTime NOT NULL")]
		public System.DateTime NgayNhan
		{
			get
			{
				return this._NgayNhan;
			}
			set
			{
				if ((this._NgayNhan != value))
				{
					this._NgayNhan = value;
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
}
#pragma warning restore 1591
