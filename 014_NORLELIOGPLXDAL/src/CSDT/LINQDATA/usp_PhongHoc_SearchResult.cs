namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_PhongHoc_SearchResult
	{
		
		private string _MaPH;
		
		private string _TenPH;
		
		private System.Nullable<int> _DienTich;
		
		/// <summary>
		/// Nullable bool matching a Bit column that allows NULL, so it has three states: true,
		/// false and null.
		/// </summary>
		private System.Nullable<bool> _TrangThietBi;
		
		private string _GhiChu;
		
		/// <summary>
		/// LINQ to SQL uses this empty constructor to create each row before filling its fields.
		/// </summary>
		public usp_PhongHoc_SearchResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaPH", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string MaPH
		{
			get
			{
				return this._MaPH;
			}
			set
			{
				if ((this._MaPH != value))
				{
					this._MaPH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenPH", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenPH
		{
			get
			{
				return this._TenPH;
			}
			set
			{
				if ((this._TenPH != value))
				{
					this._TenPH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DienTich", DbType="Int")]
		public System.Nullable<int> DienTich
		{
			get
			{
				return this._DienTich;
			}
			set
			{
				if ((this._DienTich != value))
				{
					this._DienTich = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThietBi", DbType="Bit")]
		public System.Nullable<bool> TrangThietBi
		{
			get
			{
				return this._TrangThietBi;
			}
			set
			{
				if ((this._TrangThietBi != value))
				{
					this._TrangThietBi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(300)")]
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
	}
}
