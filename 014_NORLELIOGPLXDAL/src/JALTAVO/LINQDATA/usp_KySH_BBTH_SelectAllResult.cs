/*
 * Represents one row of a result made of two required string codes, two required int columns,
 * fourteen nullable int columns, three optional strings and two required DateTime stamps. LINQ to
 * SQL creates the object with the empty constructor and copies each column into the private field
 * named by Storage, so no setter logic runs while rows load. The class stores every number as
 * delivered and computes or checks nothing from them, so any total or consistency check has to be
 * done by the caller.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_KySH_BBTH_SelectAllResult
	{
		
		private string _MaKySH;
		
		private string _HangGPLX;
		
		private int _NoiDungSH;
		
		private int _TongSoDK;
		
		private System.Nullable<int> _TongSoDuSH;
		
		private System.Nullable<int> _TongSoVang;
		
		private System.Nullable<int> _SHLT_TongSo;
		
		private System.Nullable<int> _SHLT_Dat;
		
		private System.Nullable<int> _SHLT_Rot;
		
		private System.Nullable<int> _SHH_TongSo;
		
		private System.Nullable<int> _SHH_Dat;
		
		private System.Nullable<int> _SHH_Rot;
		
		private System.Nullable<int> _SHH_ChuaSH;
		
		private System.Nullable<int> _SHD_TongSo;
		
		private System.Nullable<int> _SHD_Dat;
		
		private System.Nullable<int> _SHD_Rot;
		
		private System.Nullable<int> _SHD_ChuaSH;
		
		private System.Nullable<int> _TongSoDat;
		
		private string _GhiChu;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		public usp_KySH_BBTH_SelectAllResult()
		{
		}
		
		/// <summary>
		/// VarChar(10) NOT NULL with CanBeNull=false tells the mapping the column is required,
		/// though the property itself still accepts null from callers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string MaKySH
		{
			get
			{
				return this._MaKySH;
			}
			set
			{
				if ((this._MaKySH != value))
				{
					this._MaKySH = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(3) holds at most three characters in the database, but the property does not
		/// enforce that length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX
		{
			get
			{
				return this._HangGPLX;
			}
			set
			{
				if ((this._HangGPLX != value))
				{
					this._HangGPLX = value;
				}
			}
		}
		
		/// <summary>
		/// NoiDungSH and TongSoDK are plain ints because their columns are NOT NULL. If a NULL
		/// arrives in either, LINQ to SQL fails to materialize the row rather than defaulting to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungSH", DbType="Int NOT NULL")]
		public int NoiDungSH
		{
			get
			{
				return this._NoiDungSH;
			}
			set
			{
				if ((this._NoiDungSH != value))
				{
					this._NoiDungSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoDK", DbType="Int NOT NULL")]
		public int TongSoDK
		{
			get
			{
				return this._TongSoDK;
			}
			set
			{
				if ((this._TongSoDK != value))
				{
					this._TongSoDK = value;
				}
			}
		}
		
		/// <summary>
		/// From here on the numeric columns are int?, so null means the database returned NULL,
		/// which is not the same as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoDuSH", DbType="Int")]
		public System.Nullable<int> TongSoDuSH
		{
			get
			{
				return this._TongSoDuSH;
			}
			set
			{
				if ((this._TongSoDuSH != value))
				{
					this._TongSoDuSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoVang", DbType="Int")]
		public System.Nullable<int> TongSoVang
		{
			get
			{
				return this._TongSoVang;
			}
			set
			{
				if ((this._TongSoVang != value))
				{
					this._TongSoVang = value;
				}
			}
		}
		
		/// <summary>
		/// The SHLT group has three columns, TongSo, Dat and Rot, while the SHH and SHD groups each
		/// add a ChuaSH column for four in all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHLT_TongSo", DbType="Int")]
		public System.Nullable<int> SHLT_TongSo
		{
			get
			{
				return this._SHLT_TongSo;
			}
			set
			{
				if ((this._SHLT_TongSo != value))
				{
					this._SHLT_TongSo = value;
				}
			}
		}
		
		/// <summary>
		/// Lifted arithmetic propagates null. With SHLT_Dat = 5 and SHLT_Rot = null, SHLT_Dat +
		/// SHLT_Rot is null rather than 5, and GetValueOrDefault() on each operand gives 5 + 0 = 5.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHLT_Dat", DbType="Int")]
		public System.Nullable<int> SHLT_Dat
		{
			get
			{
				return this._SHLT_Dat;
			}
			set
			{
				if ((this._SHLT_Dat != value))
				{
					this._SHLT_Dat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHLT_Rot", DbType="Int")]
		public System.Nullable<int> SHLT_Rot
		{
			get
			{
				return this._SHLT_Rot;
			}
			set
			{
				if ((this._SHLT_Rot != value))
				{
					this._SHLT_Rot = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHH_TongSo", DbType="Int")]
		public System.Nullable<int> SHH_TongSo
		{
			get
			{
				return this._SHH_TongSo;
			}
			set
			{
				if ((this._SHH_TongSo != value))
				{
					this._SHH_TongSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHH_Dat", DbType="Int")]
		public System.Nullable<int> SHH_Dat
		{
			get
			{
				return this._SHH_Dat;
			}
			set
			{
				if ((this._SHH_Dat != value))
				{
					this._SHH_Dat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHH_Rot", DbType="Int")]
		public System.Nullable<int> SHH_Rot
		{
			get
			{
				return this._SHH_Rot;
			}
			set
			{
				if ((this._SHH_Rot != value))
				{
					this._SHH_Rot = value;
				}
			}
		}
		
		/// <summary>
		/// A ChuaSH column exists only for the SHH and SHD groups, so code that loops over the
		/// three groups must not expect it for SHLT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHH_ChuaSH", DbType="Int")]
		public System.Nullable<int> SHH_ChuaSH
		{
			get
			{
				return this._SHH_ChuaSH;
			}
			set
			{
				if ((this._SHH_ChuaSH != value))
				{
					this._SHH_ChuaSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHD_TongSo", DbType="Int")]
		public System.Nullable<int> SHD_TongSo
		{
			get
			{
				return this._SHD_TongSo;
			}
			set
			{
				if ((this._SHD_TongSo != value))
				{
					this._SHD_TongSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHD_Dat", DbType="Int")]
		public System.Nullable<int> SHD_Dat
		{
			get
			{
				return this._SHD_Dat;
			}
			set
			{
				if ((this._SHD_Dat != value))
				{
					this._SHD_Dat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHD_Rot", DbType="Int")]
		public System.Nullable<int> SHD_Rot
		{
			get
			{
				return this._SHD_Rot;
			}
			set
			{
				if ((this._SHD_Rot != value))
				{
					this._SHD_Rot = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHD_ChuaSH", DbType="Int")]
		public System.Nullable<int> SHD_ChuaSH
		{
			get
			{
				return this._SHD_ChuaSH;
			}
			set
			{
				if ((this._SHD_ChuaSH != value))
				{
					this._SHD_ChuaSH = value;
				}
			}
		}
		
		/// <summary>
		/// TongSoDat is read as its own column and is not computed from SHLT_Dat, SHH_Dat or
		/// SHD_Dat, so the class keeps whatever value the result holds even if it differs from
		/// their sum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoDat", DbType="Int")]
		public System.Nullable<int> TongSoDat
		{
			get
			{
				return this._TongSoDat;
			}
			set
			{
				if ((this._TongSoDat != value))
				{
					this._TongSoDat = value;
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
		/// NguoiTao and NguoiSua are nullable NVarChar(30), unlike the NgayTao and NgaySua stamps
		/// below, which are NOT NULL.
		/// </summary>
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
		/// DateTime NOT NULL maps to a plain DateTime. An instance created in code holds
		/// DateTime.MinValue, which lies outside the range of the SQL Server datetime type.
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
				// DateTime equality compares ticks only, so two values with the same ticks but a
				// different Kind count as equal and the write is skipped.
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
#pragma warning restore 1591
