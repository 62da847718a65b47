/*
 * Holds one row of a LINQ to SQL query result. Each public property carries a ColumnAttribute: its
 * Storage names the private field that the matching column is loaded into, and its DbType records
 * the column's SQL type and nullability. There is no logic beyond get and set, so nothing runs
 * between reading a row and handing the object to a caller.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	/// <summary>
	/// The LINQ to SQL materializer creates instances through the public parameterless constructor
	/// and then fills them column by column. An instance built by hand keeps every field at its
	/// default until set, so the nullable fields start as null.
	/// </summary>
	public class usp_InDSThongTinMauGPLX_PagingResult
	{
		private System.Nullable<long> _ROW_NUMBER;
		
		private string _MaMau;
		
		private string _TenMau;
		
		private System.Nullable<System.DateTime> _NgayKy;
		
		private System.Nullable<System.DateTime> _NgayHieuLuc;
		
		private string _KichThuoc;
		
		private System.Nullable<int> _UseFlag;
		
		private string _Ghichu;
		
		private System.Nullable<int> _TotalNumber;
		
		/// <summary>
		/// Held as a plain char, not a string, so a fresh instance reports '\0' here until a row
		/// fills it. The NOT NULL one-character column has no null for it to carry.
		/// </summary>
		private char _UseFlagName;
		
		public usp_InDSThongTinMauGPLX_PagingResult()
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
				// The inequality check only skips writing an equal value, and no change event is
				// raised either way. Because Storage is given, the materializer writes the field
				// directly and does not pass through this setter.
				if ((this._ROW_NUMBER != value))
				{
					this._ROW_NUMBER = value;
				}
			}
		}
		
		/// <summary>
		/// NChar(10) is fixed length, so SQL Server pads shorter values with trailing spaces. A
		/// stored code of 'AB' comes back as 'AB' followed by eight spaces, so comparisons against
		/// it need Trim().
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaMau", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string MaMau
		{
			get
			{
				return this._MaMau;
			}
			set
			{
				if ((this._MaMau != value))
				{
					this._MaMau = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenMau", DbType="NVarChar(500)")]
		public string TenMau
		{
			get
			{
				return this._TenMau;
			}
			set
			{
				if ((this._TenMau != value))
				{
					this._TenMau = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHieuLuc", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHieuLuc
		{
			get
			{
				return this._NgayHieuLuc;
			}
			set
			{
				if ((this._NgayHieuLuc != value))
				{
					this._NgayHieuLuc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KichThuoc", DbType="NVarChar(50)")]
		public string KichThuoc
		{
			get
			{
				return this._KichThuoc;
			}
			set
			{
				if ((this._KichThuoc != value))
				{
					this._KichThuoc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseFlag", DbType="Int")]
		public System.Nullable<int> UseFlag
		{
			get
			{
				return this._UseFlag;
			}
			set
			{
				if ((this._UseFlag != value))
				{
					this._UseFlag = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ghichu", DbType="NVarChar(500)")]
		public string Ghichu
		{
			get
			{
				return this._Ghichu;
			}
			set
			{
				if ((this._Ghichu != value))
				{
					this._Ghichu = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseFlagName", DbType="VarChar(1) NOT NULL")]
		public char UseFlagName
		{
			get
			{
				return this._UseFlagName;
			}
			set
			{
				if ((this._UseFlagName != value))
				{
					this._UseFlagName = value;
				}
			}
		}
	}
}
