/*
 * Carries one row of a stored procedure result into LINQ to SQL, with eight columns mapped to
 * backing fields through Storage. Rows are made with the parameterless constructor and then filled
 * field by field, so the setters below run only when other code assigns values. A setter stores
 * the value when it differs and does nothing else.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public partial class usp_DM_TrangThai_SearchTTXuLyResult
	{
		private string _MaTT;
		
		private string _TenTT;
		
		private string _GhiChu;
		
		/// <summary>
		/// A Bit NOT NULL column is mapped to a non-nullable bool, so a row that has not been
		/// filled reads false.
		/// </summary>
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		/// <summary>
		/// Both timestamps are non-nullable DateTime values that match NOT NULL columns, and they
		/// hold DateTime.MinValue until the row is filled.
		/// </summary>
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		public usp_DM_TrangThai_SearchTTXuLyResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTT", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string MaTT
		{
			get
			{
				return this._MaTT;
			}
			set
			{
				if ((this._MaTT != value))
				{
					this._MaTT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenTT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenTT
		{
			get
			{
				return this._TenTT;
			}
			set
			{
				if ((this._TenTT != value))
				{
					this._TenTT = value;
				}
			}
		}
		
		/// <summary>
		/// GhiChu is a nullable NVarChar(255) column, so it may be null on any row. The 255 limit
		/// exists only in the DbType text, and the setter does not check length.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
		public bool TrangThai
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao
		{
			get
			{
				return this._NgayTao;
			}
			set
			{
				// DateTime inequality compares ticks only and ignores Kind, so a value that
				// differs only in Kind is not stored.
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
