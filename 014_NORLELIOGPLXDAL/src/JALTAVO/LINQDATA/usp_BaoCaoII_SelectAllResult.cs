/*
 * Holds one row of twelve columns that LINQ to SQL fills from a query result. Each public property
 * is bound by its ColumnAttribute to a private field of the same name. Because every attribute
 * names a Storage field, the materializer writes those fields directly instead of calling the
 * setters, so the setters only matter to code that edits a row afterwards. The type never reaches
 * the database, raises no change events and checks no lengths.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{	
	/// <summary>
	/// No ColumnAttribute sets a Name, so each column is matched to the property of the same name;
	/// renaming a property breaks that match.
	/// </summary>
	public class usp_BaoCaoII_SelectAllResult
	{
		
		private string _MaBCII;
		
		private string _MaBCI;
		
		private string _MaCSDT;
		
		private string _SoBaoCao;
		
		private System.Nullable<System.DateTime> _NgayBaoCao;
		
		private System.Nullable<int> _TongSoThiSinh;
		
		private string _GhiChu;
		
		private int _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create an instance before it fills
		/// the fields. Fields start at their defaults, so an unset NgayTao reads as
		/// DateTime.MinValue and an unset TrangThai as 0.
		/// </summary>
		public usp_BaoCaoII_SelectAllResult()
		{
		}
		
		/// <summary>
		/// CanBeNull=false mirrors the NOT NULL column, but the setter below still accepts null or
		/// a string longer than 13 characters; neither is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCII", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaBCII
		{
			get
			{
				return this._MaBCII;
			}
			set
			{
				// String != compares by value. Assigning an equal string, or null over null, skips
				// the write, and since nothing observes writes the outcome is the same either way.
				if ((this._MaBCII != value))
				{
					this._MaBCII = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCI", DbType="VarChar(18)")]
		public string MaBCI
		{
			get
			{
				return this._MaBCI;
			}
			set
			{
				if ((this._MaBCI != value))
				{
					this._MaBCI = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBaoCao", DbType="NVarChar(20)")]
		public string SoBaoCao
		{
			get
			{
				return this._SoBaoCao;
			}
			set
			{
				if ((this._SoBaoCao != value))
				{
					this._SoBaoCao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBaoCao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBaoCao
		{
			get
			{
				return this._NgayBaoCao;
			}
			set
			{
				// The lifted comparison on Nullable<DateTime> treats null and null as equal and
				// skips the write, while null against any date counts as a change.
				if ((this._NgayBaoCao != value))
				{
					this._NgayBaoCao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoThiSinh", DbType="Int")]
		public System.Nullable<int> TongSoThiSinh
		{
			get
			{
				return this._TongSoThiSinh;
			}
			set
			{
				if ((this._TongSoThiSinh != value))
				{
					this._TongSoThiSinh = value;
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
		
		/// <summary>
		/// TrangThai is a plain int for a NOT NULL column, so an unset instance and a row holding 0
		/// cannot be told apart.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Int NOT NULL")]
		public int TrangThai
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
		
		/// <summary>
		/// NgayTao is non-nullable, unlike NgayBaoCao, because its column is declared NOT NULL.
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
				if ((this._NgaySua != value))
				{
					this._NgaySua = value;
				}
			}
		}
	}
}
