/*
 * Holds one row of a stored procedure result with fourteen columns, ten required and four
 * optional. LINQ to SQL builds each instance with the empty constructor and writes values into the
 * private fields named by each ColumnAttribute's Storage, so setter logic does not run during
 * reading. After that the properties act as plain holders, with no validation, no change tracking
 * and no link between fields.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_KhoaHoc_GiaoVien_SelectAllResult
	{
		private string _MaKH;
		
		private string _MaGV;
		
		private string _TenGV;
		
		private string _BienSoXe;
		
		private string _LoaiGV;
		
		/// <summary>
		/// Nullable because the Int column allows NULL; callers must check HasValue before using it
		/// as a count.
		/// </summary>
		private System.Nullable<int> _SoHV;
		
		/// <summary>
		/// A non-nullable DateTime; the class does not require it to come before NgayHetHL, so any
		/// pair is accepted.
		/// </summary>
		private System.DateTime _NgayHL;
		
		private System.DateTime _NgayHetHL;
		
		private string _GhiChu;
		
		/// <summary>
		/// Bit NOT NULL maps to bool, so an instance not yet filled from a row reads false.
		/// </summary>
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		public usp_KhoaHoc_GiaoVien_SelectAllResult()
		{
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
				// String inequality is by content, so an equal string with a different reference
				// is not stored.
				if ((this._MaKH != value))
				{
					this._MaKH = value;
				}
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BienSoXe", DbType="VarChar(10)")]
		public string BienSoXe
		{
			get
			{
				return this._BienSoXe;
			}
			set
			{
				if ((this._BienSoXe != value))
				{
					this._BienSoXe = value;
				}
			}
		}
		
		/// <summary>
		/// Char(2) is fixed length, and SQL Server pads shorter values with spaces. A one-character
		/// code can therefore come back with a trailing space and compare unequal to the unpadded
		/// string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiGV", DbType="Char(2) NOT NULL", CanBeNull=false)]
		public string LoaiGV
		{
			get
			{
				return this._LoaiGV;
			}
			set
			{
				if ((this._LoaiGV != value))
				{
					this._LoaiGV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHV", DbType="Int")]
		public System.Nullable<int> SoHV
		{
			get
			{
				return this._SoHV;
			}
			set
			{
				if ((this._SoHV != value))
				{
					this._SoHV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHL", DbType="DateTime NOT NULL")]
		public System.DateTime NgayHL
		{
			get
			{
				return this._NgayHL;
			}
			set
			{
				if ((this._NgayHL != value))
				{
					this._NgayHL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHetHL", DbType="DateTime NOT NULL")]
		public System.DateTime NgayHetHL
		{
			get
			{
				return this._NgayHetHL;
			}
			set
			{
				if ((this._NgayHetHL != value))
				{
					this._NgayHetHL = value;
				}
			}
		}
		
		/// <summary>
		/// Declared CanBeNull=false, yet the setter stores null without complaint; the requirement
		/// is only metadata for the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// Optional NVarChar(30); a NULL column reads as a null string, not an empty one.
		/// </summary>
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
		
		/// <summary>
		/// A fixed DateTime with no default applied here, so an unfilled value is
		/// DateTime.MinValue.
		/// </summary>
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
				// DateTime comparison ignores Kind, so a value equal in ticks but different in
				// Kind leaves the field unchanged.
				if ((this._NgaySua != value))
				{
					this._NgaySua = value;
				}
			}
		}
	}
}
