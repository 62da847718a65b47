/*
 * Holds one row of a result set in the form LINQ to SQL builds from it. Each public property
 * carries a ColumnAttribute that gives the column's DbType and names, through Storage, the private
 * field the mapper fills directly, so loading a row does not run the setters. Nullable columns map
 * to Nullable<T> or string, and MaDK is the only column marked NOT NULL with CanBeNull=false. Each
 * setter writes only when the new value differs and raises no event, so after loading an instance
 * is a plain data holder.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	/// <summary>
	/// Declares no TableAttribute, so its only mapping is the ColumnAttribute on each property
	/// below.
	/// </summary>
	public class usp_BaBT_GetListTraGPLXResult
	{
		
		/// <summary>
		/// Backs a BigInt column that is not declared NOT NULL, which is why the type is long?
		/// rather than long; a NULL in the row stays null here.
		/// </summary>
		private System.Nullable<long> _STT;
		
		private string _MaDK;
		
		private string _HoVaTen;
		
		private string _HaVaTenIn;
		
		/// <summary>
		/// NgaySinh is a DateTime? here, but usp_NguoiLX_SelectResult and
		/// usp_NguoiLX_SelectAllResult hold NgaySinh as a VarChar(8) string, so copying between
		/// these types needs a conversion.
		/// </summary>
		private System.Nullable<System.DateTime> _NgaySinh;
		
		/// <summary>
		/// A nullable Char(1) column gives char?, so null means the column returned NULL and not an
		/// empty character.
		/// </summary>
		private System.Nullable<char> _GioiTinh;
		
		private string _SoCMT;
		
		private string _MaQuocTich;
		
		private string _QuocTich;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _DiaChi;
		
		private string _SoGplx;
		
		private string _SoSeri;
		
		private string _HangGplx;
		
		/// <summary>
		/// Although the other Ngay* fields are DateTime?, this one is a string backed by
		/// NVarChar(150), so its values arrive as text with no date parsing.
		/// </summary>
		private string _NgayTTGplx;
		
		private System.Nullable<System.DateTime> _NgayInGplx;
		
		private System.Nullable<System.DateTime> _NgayCapGplx;
		
		private System.Nullable<System.DateTime> _NgayHHGplx;
		
		private System.Nullable<System.DateTime> _NgayTraGplx;
		
		private string _NguoiTraGplx;
		
		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create each row object before it
		/// assigns the mapped fields.
		/// </summary>
		public usp_BaBT_GetListTraGPLXResult()
		{
		}

		/// <summary>
		/// With Storage set, the mapper writes _STT itself, so code added to this setter would not
		/// run while rows are loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STT", DbType="BigInt")]
		public System.Nullable<long> STT
		{
			get
			{
				return this._STT;
			}
			set
			{
				// The comparison on long? is lifted. null != null is false, so assigning null to a
				// null field does nothing, while null != 5 is true and stores 5.
				if ((this._STT != value))
				{
					this._STT = value;
				}
			}
		}
		
		/// <summary>
		/// The setter still accepts null, so NOT NULL and CanBeNull=false constrain only the
		/// mapping and not assignments made in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK
		{
			get
			{
				return this._MaDK;
			}
			set
			{
				// String != compares contents ordinally. A different instance with the same
				// characters leaves the old reference in place, while "ab" against "AB" counts as
				// a change and is stored.
				if ((this._MaDK != value))
				{
					this._MaDK = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HaVaTenIn", DbType="NVarChar(25)")]
		public string HaVaTenIn
		{
			get
			{
				return this._HaVaTenIn;
			}
			set
			{
				if ((this._HaVaTenIn != value))
				{
					this._HaVaTenIn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySinh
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1)")]
		public System.Nullable<char> GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				// For char?, 'x' != null is true and stores 'x', and assigning 'x' again is
				// skipped.
				if ((this._GioiTinh != value))
				{
					this._GioiTinh = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaChi", DbType="NVarChar(255)")]
		public string DiaChi
		{
			get
			{
				return this._DiaChi;
			}
			set
			{
				if ((this._DiaChi != value))
				{
					this._DiaChi = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(12) only describes the column, and the setter does not check length, so a longer
		/// string assigned in code is kept as it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGplx", DbType="VarChar(12)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoSeri", DbType="VarChar(8)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGplx", DbType="NVarChar(50)")]
		public string HangGplx
		{
			get
			{
				return this._HangGplx;
			}
			set
			{
				if ((this._HangGplx != value))
				{
					this._HangGplx = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTGplx", DbType="NVarChar(150)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayInGplx", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayInGplx
		{
			get
			{
				return this._NgayInGplx;
			}
			set
			{
				if ((this._NgayInGplx != value))
				{
					this._NgayInGplx = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGplx", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGplx
		{
			get
			{
				return this._NgayCapGplx;
			}
			set
			{
				if ((this._NgayCapGplx != value))
				{
					this._NgayCapGplx = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGplx", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGplx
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTraGplx", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTraGplx
		{
			get
			{
				return this._NgayTraGplx;
			}
			set
			{
				// The lifted DateTime? comparison treats two nulls as equal and skips the write,
				// while a date compared with null counts as a change.
				if ((this._NgayTraGplx != value))
				{
					this._NgayTraGplx = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTraGplx", DbType="NVarChar(50)")]
		public string NguoiTraGplx
		{
			get
			{
				return this._NguoiTraGplx;
			}
			set
			{
				if ((this._NguoiTraGplx != value))
				{
					this._NguoiTraGplx = value;
				}
			}
		}
	}
}
