/*
 * Carries one row of a result whose columns are a required fixed-width code, several text fields,
 * two nullable dates and a nullable int flag. LINQ to SQL builds the row with the empty
 * constructor and writes each column into the field named by Storage. The properties therefore
 * matter only for later reads and assignments by calling code.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_InThongTinMauGPLX_SelectAllResult
	{
		
		private string _MaMau;
		
		private string _TenMau;
		
		private System.Nullable<System.DateTime> _NgayKy;
		
		private System.Nullable<System.DateTime> _NgayHieuLuc;
		
		private string _KichThuoc;
		
		private System.Nullable<int> _UseFlag;
		
		private string _Ghichu;
		
		public usp_InThongTinMauGPLX_SelectAllResult()
		{
		}
		
		/// <summary>
		/// NOT NULL together with CanBeNull=false marks the column as required in the mapping, yet
		/// callers can still set the C# string to null. Because the type is NChar(10), values also
		/// come back space-padded to 10 characters.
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
		
		/// <summary>
		/// UseFlag is an int?, so it holds either a number or null. When it is null, UseFlag == 1
		/// is false while UseFlag != 1 is true, so choose the comparison with that in mind.
		/// </summary>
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
	}
	
}
#pragma warning restore 1591
