/*
 * Describes one row of a group result with an id, a required name, an optional note and a nullable
 * integer flag. LINQ to SQL creates the object and copies each column into the private field given
 * by Storage. The setters only store a value that differs from the current one.
 */
#pragma warning disable 1591

namespace NORLELIO.GPLX.QTHT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public partial class usp_QTHT_NhomNSD_SelectResult
	{
		
		private string _IdGroup;
		
		private string _TenNhom;
		
		private string _GhiChu;
		
		private System.Nullable<int> _UseFlag;
		
		public usp_QTHT_NhomNSD_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdGroup", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string IdGroup
		{
			get
			{
				return this._IdGroup;
			}
			set
			{
				if ((this._IdGroup != value))
				{
					this._IdGroup = value;
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(150) limit belongs to the database column only; the setter accepts a string
		/// of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNhom", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string TenNhom
		{
			get
			{
				return this._TenNhom;
			}
			set
			{
				if ((this._TenNhom != value))
				{
					this._TenNhom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(150)")]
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
		/// The Int column allows NULL, so the value is a Nullable&lt;int&gt;; a plain int could not
		/// hold a NULL row value.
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
				// The lifted != treats two nulls as equal, and null differs from 0. Assigning 0
				// over null therefore stores 0, while assigning null over null does nothing.
				if ((this._UseFlag != value))
				{
					this._UseFlag = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
