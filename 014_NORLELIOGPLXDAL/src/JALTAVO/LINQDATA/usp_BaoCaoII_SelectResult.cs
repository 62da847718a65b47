/*
 * Holds one row with the same twelve columns, types and mappings as usp_BaoCaoII_SelectAllResult,
 * filled by LINQ to SQL through the Storage fields named in each ColumnAttribute. The two types
 * share no base class, so an instance of one cannot be passed where the other is expected. A
 * column added to one must be added to the other by hand to keep them alike.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{	
	public class usp_BaoCaoII_SelectResult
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
		/// The materializer calls this constructor and then sets fields. An instance built by hand
		/// keeps nulls in the strings, MinValue in NgayTao and NgaySua, and 0 in TrangThai until
		/// each is assigned.
		/// </summary>
		public usp_BaoCaoII_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCII", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaBCII
		{
			get
			{
				return this._MaBCII;
			}
			set
			{
				if ((this._MaBCII != value))
				{
					this._MaBCII = value;
				}
			}
		}
		
		/// <summary>
		/// MaBCI is nullable here. In usp_BaoCaoI_SelectAllResult the same VarChar(18) column is
		/// NOT NULL, so a null here means this row has no value for it.
		/// </summary>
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
				// Equal values skip the assignment; the observable result matches a plain
				// assignment because no event or flag follows it.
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
				if ((this._NgayBaoCao != value))
				{
					this._NgayBaoCao = value;
				}
			}
		}
		
		/// <summary>
		/// A NULL column becomes null rather than 0, so a sum over rows needs GetValueOrDefault or
		/// a null check. For example, rows holding 5, null and 3 add up to null with lifted +, but
		/// to 8 with GetValueOrDefault.
		/// </summary>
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
		/// TrangThai is a non-nullable int, so the column must never be NULL in the result for the
		/// row to be read into this field.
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
		
		/// <summary>
		/// NguoiTao and NguoiSua are limited to 30 characters in the DbType, but the setters do not
		/// trim or reject longer strings.
		/// </summary>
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
	}
}
