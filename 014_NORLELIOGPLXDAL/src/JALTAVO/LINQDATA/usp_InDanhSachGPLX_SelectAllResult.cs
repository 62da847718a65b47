/*
 * Represents one result row with an int key, two strings, a nullable DateTime and one more string,
 * all mapped for LINQ to SQL to materialize. Column values go straight into the backing fields
 * named by Storage. Nothing in the class checks string lengths against the declared DbType sizes.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_InDanhSachGPLX_SelectAllResult
	{
		
		/// <summary>
		/// Int NOT NULL maps to a plain int, so a NULL in this column cannot be stored and LINQ to
		/// SQL raises an error while materializing the row.
		/// </summary>
		private int _IDDanhsach;
		
		private string _MaDanhsach;
		
		private string _TenDanhsach;
		
		private System.Nullable<System.DateTime> _Ngaytao;
		
		private string _Nguoinhap;
		
		public usp_InDanhSachGPLX_SelectAllResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDanhsach", DbType="Int NOT NULL")]
		public int IDDanhsach
		{
			get
			{
				return this._IDDanhsach;
			}
			set
			{
				if ((this._IDDanhsach != value))
				{
					this._IDDanhsach = value;
				}
			}
		}
		
		/// <summary>
		/// NChar(10) is fixed width, so SQL Server returns a shorter code padded with trailing
		/// spaces to 10 characters. Trim the value before comparing or displaying it if the exact
		/// text matters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDanhsach", DbType="NChar(10)")]
		public string MaDanhsach
		{
			get
			{
				return this._MaDanhsach;
			}
			set
			{
				if ((this._MaDanhsach != value))
				{
					this._MaDanhsach = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDanhsach", DbType="NVarChar(100)")]
		public string TenDanhsach
		{
			get
			{
				return this._TenDanhsach;
			}
			set
			{
				if ((this._TenDanhsach != value))
				{
					this._TenDanhsach = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ngaytao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Ngaytao
		{
			get
			{
				return this._Ngaytao;
			}
			set
			{
				if ((this._Ngaytao != value))
				{
					this._Ngaytao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nguoinhap", DbType="NVarChar(50)")]
		public string Nguoinhap
		{
			get
			{
				return this._Nguoinhap;
			}
			set
			{
				if ((this._Nguoinhap != value))
				{
					this._Nguoinhap = value;
				}
			}
		}
	}
	
}
#pragma warning restore 1591
