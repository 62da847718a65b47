/*
 * Identical in columns and mappings to usp_InTinhHinhGPLX_SelectAllResult, as a separate row type
 * for a different procedure result.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_InTinhHinhGPLX_SelectResult
	{
		
		private int _IDTinhHinhIn;
		
		/// <summary>
		/// VarChar is non-Unicode, so the column can hold only characters from its code page. The
		/// 12-character limit is not checked in this class.
		/// </summary>
		private string _ma;
		
		private System.Nullable<System.DateTime> _NgayIn;
		
		private System.Nullable<bool> _TrangThai;
		
		public usp_InTinhHinhGPLX_SelectResult()
		{
		}
		
		/// <summary>
		/// IDTinhHinhIn is a plain int, so a freshly constructed instance holds 0 until LINQ to SQL
		/// or a caller sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTinhHinhIn", DbType="Int NOT NULL")]
		public int IDTinhHinhIn
		{
			get
			{
				return this._IDTinhHinhIn;
			}
			set
			{
				if ((this._IDTinhHinhIn != value))
				{
					this._IDTinhHinhIn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ma", DbType="VarChar(12)")]
		public string ma
		{
			get
			{
				return this._ma;
			}
			set
			{
				if ((this._ma != value))
				{
					this._ma = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayIn", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayIn
		{
			get
			{
				return this._NgayIn;
			}
			set
			{
				if ((this._NgayIn != value))
				{
					this._NgayIn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai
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
	
}
#pragma warning restore 1591
