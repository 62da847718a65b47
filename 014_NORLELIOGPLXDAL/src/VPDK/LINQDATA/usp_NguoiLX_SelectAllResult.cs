/*
 * Holds one row of a result set in the form LINQ to SQL builds from it. Each property's
 * ColumnAttribute gives the column's DbType and names, through Storage, the private field the
 * mapper fills directly, bypassing the setters. Most columns are NOT NULL: those string columns
 * carry CanBeNull=false, and the bool, char and DateTime columns use non-nullable value types.
 * Only NgayCapCMT, NoiCapCMT, GhiChu, NguoiTao, NguoiSua and SO_CMND_CU may be NULL. Setters write
 * only on a changed value and raise no events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	/// <summary>
	/// Has the same columns, CLR types and DbType strings as usp_NguoiLX_SelectResult, so code can
	/// map the two field for field.
	/// </summary>
	public class usp_NguoiLX_SelectAllResult
	{
		
		private string _MaDK;
		
		private string _DonViNhanHSo;
		
		private string _HoDemNLX;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		private string _MaQuocTich;
		
		/// <summary>
		/// Holds text from a VarChar(8) column rather than a DateTime, so any date handling happens
		/// outside this type.
		/// </summary>
		private string _NgaySinh;
		
		private string _NoiTT;
		
		private string _NoiTT_MaDVHC;
		
		private string _NoiTT_MaDVQL;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _SoCMT;
		
		/// <summary>
		/// The only nullable date here, because NgayTao and NgaySua map to NOT NULL columns and are
		/// therefore plain DateTime.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayCapCMT;
		
		private string _NoiCapCMT;
		
		private string _GhiChu;
		
		/// <summary>
		/// A bool for a Bit NOT NULL column, so a new instance holds false until the mapper fills
		/// it.
		/// </summary>
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		/// <summary>
		/// On a new instance this holds DateTime.MinValue, because DateTime has no null state.
		/// </summary>
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		/// <summary>
		/// A non-nullable char for a Char(1) NOT NULL column, so a fresh instance holds the default
		/// char (code point 0) rather than null.
		/// </summary>
		private char _GioiTinh;
		
		private string _HoVaTenIn;
		
		private string _SO_CMND_CU;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create each row object before it
		/// writes the Storage fields.
		/// </summary>
		public usp_NguoiLX_SelectAllResult()
		{
		}

		/// <summary>
		/// Here MaDK maps to VarChar(25), while usp_BaBT_GetListTraGPLXResult maps a column of the
		/// same name to NVarChar(25).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK
		{
			get
			{
				return this._MaDK;
			}
			set
			{
				// String != compares contents ordinally and case-sensitively. A new instance with
				// equal characters is not stored, while "ab" replacing "AB" is.
				if ((this._MaDK != value))
				{
					this._MaDK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViNhanHSo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string DonViNhanHSo
		{
			get
			{
				return this._DonViNhanHSo;
			}
			set
			{
				if ((this._DonViNhanHSo != value))
				{
					this._DonViNhanHSo = value;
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
		
		/// <summary>
		/// The eight-character limit belongs to the column, and the setter neither checks length
		/// nor rejects null despite CanBeNull=false.
		/// </summary>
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
				// For bool, setting true on a field that is already true is skipped, and because
				// nothing observes the setter, skipping and writing look the same from outside.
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
				// DateTime != compares ticks and ignores Kind, so a value with the same ticks but
				// a different Kind counts as equal and the stored Kind is kept.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTenIn", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// Same VarChar(20) size as SoCMT, but this column may be NULL while SoCMT is declared NOT
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SO_CMND_CU", DbType="VarChar(20)")]
		public string SO_CMND_CU
		{
			get
			{
				return this._SO_CMND_CU;
			}
			set
			{
				if ((this._SO_CMND_CU != value))
				{
					this._SO_CMND_CU = value;
				}
			}
		}
	}
}
