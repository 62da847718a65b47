/*
 * Carries one row of a LINQ to SQL result with five columns. MaKHSH and MaSHV are declared NOT
 * NULL with CanBeNull=false, and the other three may be null. Each property's Storage points LINQ
 * to SQL at its private field.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	public class usp_KeHoachSH_SHV_SelectSHVResult
	{
		
		private string _MaKHSH;
		private string _MaSHV;
		/// <summary>
		/// Nullable int, so a row without a value yields null rather than 0; the setter's lifted !=
		/// treats null and null as equal.
		/// </summary>
		private System.Nullable<int> _MaChucVuSHV;
		private string _NhiemVuSHV;
		private string _HoTenSHV;
		public usp_KeHoachSH_SHV_SelectSHVResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH", DbType="VarChar(19) NOT NULL", CanBeNull=false)]
		public string MaKHSH
		{
			get
			{
				return this._MaKHSH;
			}
			set
			{
				if ((this._MaKHSH != value))
				{
					this._MaKHSH = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) NOT NULL is declaration only; this setter stores strings of any length and
		/// also accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaSHV", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaSHV
		{
			get
			{
				return this._MaSHV;
			}
			set
			{
				if ((this._MaSHV != value))
				{
					this._MaSHV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaChucVuSHV", DbType="Int")]
		public System.Nullable<int> MaChucVuSHV
		{
			get
			{
				return this._MaChucVuSHV;
			}
			set
			{
				if ((this._MaChucVuSHV != value))
				{
					this._MaChucVuSHV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhiemVuSHV", DbType="NVarChar(50)")]
		public string NhiemVuSHV
		{
			get
			{
				return this._NhiemVuSHV;
			}
			set
			{
				if ((this._NhiemVuSHV != value))
				{
					this._NhiemVuSHV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoTenSHV", DbType="NVarChar(50)")]
		public string HoTenSHV
		{
			get
			{
				return this._HoTenSHV;
			}
			set
			{
				if ((this._HoTenSHV != value))
				{
					this._HoTenSHV = value;
				}
			}
		}
	}
}
