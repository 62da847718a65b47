/*
 * Represents one error-log row: an id, the user, the time of the action, the function name, the
 * operation and the error message. LINQ to SQL fills the private fields named in each Storage
 * setting, and every column here is declared NOT NULL. The setters write a field only when the new
 * value differs from the stored one.
 */
#pragma warning disable 1591

namespace NORLELIO.GPLX.QTHT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public partial class usp_QTHT_NhatKyLoi_SelectResult
	{
		
		private string _MaNK;
		
		private string _NguoiSuDung;
		
		/// <summary>
		/// The column is DateTime NOT NULL, so it maps to a non-nullable DateTime, and an unset
		/// instance holds DateTime.MinValue.
		/// </summary>
		private System.DateTime _NgayThucHien;
		
		private string _TenChucNang;
		
		private string _ThaoTac;
		
		private string _ThongBaoLoi;
		
		public usp_QTHT_NhatKyLoi_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNK", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string MaNK
		{
			get
			{
				return this._MaNK;
			}
			set
			{
				if ((this._MaNK != value))
				{
					this._MaNK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSuDung", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiSuDung
		{
			get
			{
				return this._NguoiSuDung;
			}
			set
			{
				if ((this._NguoiSuDung != value))
				{
					this._NguoiSuDung = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThucHien", DbType="DateTime NOT NULL")]
		public System.DateTime NgayThucHien
		{
			get
			{
				return this._NgayThucHien;
			}
			set
			{
				// DateTime != compares Ticks only and ignores Kind, so a Utc value with the same
				// ticks as the stored Local value counts as equal and is not assigned.
				if ((this._NgayThucHien != value))
				{
					this._NgayThucHien = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenChucNang", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenChucNang
		{
			get
			{
				return this._TenChucNang;
			}
			set
			{
				if ((this._TenChucNang != value))
				{
					this._TenChucNang = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThaoTac", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ThaoTac
		{
			get
			{
				return this._ThaoTac;
			}
			set
			{
				if ((this._ThaoTac != value))
				{
					this._ThaoTac = value;
				}
			}
		}
		
		/// <summary>
		/// At up to 1000 characters this is the widest column. The setter does not enforce that
		/// length or block null, even though CanBeNull is false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThongBaoLoi", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string ThongBaoLoi
		{
			get
			{
				return this._ThongBaoLoi;
			}
			set
			{
				if ((this._ThongBaoLoi != value))
				{
					this._ThongBaoLoi = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
