/*
 * Stores one row of a LINQ to SQL result. Each property is linked to a private field by the
 * Storage name in its ColumnAttribute, and its SQL type is given by DbType. Most columns here are
 * NOT NULL and are mapped to non-nullable C# types.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	public class usp_LichHoc_SelectAllResult
	{
		
		/// <summary>
		/// A non-nullable long, so an instance not yet filled from a row reports 0 here rather than
		/// null.
		/// </summary>
		private long _MaLichHoc;
		
		private string _MaKH;
		
		private int _Thang;
		
		private int _Tuan;
		
		private System.DateTime _TuNgay;
		
		private System.DateTime _DenNgay;
		
		private string _GiaiDoan;
		
		private string _KiemTra;
		
		private string _GhiChu;
		
		public usp_LichHoc_SelectAllResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLichHoc", DbType="BigInt NOT NULL")]
		public long MaLichHoc
		{
			get
			{
				return this._MaLichHoc;
			}
			set
			{
				if ((this._MaLichHoc != value))
				{
					this._MaLichHoc = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar is variable length, so this code is not padded. CanBeNull=false matches the
		/// column's NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaKH
		{
			get
			{
				return this._MaKH;
			}
			set
			{
				if ((this._MaKH != value))
				{
					this._MaKH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Thang", DbType="Int NOT NULL")]
		public int Thang
		{
			get
			{
				return this._Thang;
			}
			set
			{
				if ((this._Thang != value))
				{
					this._Thang = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tuan", DbType="Int NOT NULL")]
		public int Tuan
		{
			get
			{
				return this._Tuan;
			}
			set
			{
				if ((this._Tuan != value))
				{
					this._Tuan = value;
				}
			}
		}
		
		/// <summary>
		/// A non-nullable DateTime, so an unfilled instance reports DateTime.MinValue (0001-01-01)
		/// for TuNgay and DenNgay rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TuNgay", DbType="DateTime NOT NULL")]
		public System.DateTime TuNgay
		{
			get
			{
				return this._TuNgay;
			}
			set
			{
				if ((this._TuNgay != value))
				{
					this._TuNgay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DenNgay", DbType="DateTime NOT NULL")]
		public System.DateTime DenNgay
		{
			get
			{
				return this._DenNgay;
			}
			set
			{
				if ((this._DenNgay != value))
				{
					this._DenNgay = value;
				}
			}
		}
		
		/// <summary>
		/// Char(2) is fixed length, so a one-character value such as 'A' comes back as 'A' followed
		/// by a space. The same padding applies to KiemTra.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiaiDoan", DbType="Char(2)")]
		public string GiaiDoan
		{
			get
			{
				return this._GiaiDoan;
			}
			set
			{
				if ((this._GiaiDoan != value))
				{
					this._GiaiDoan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KiemTra", DbType="Char(2)")]
		public string KiemTra
		{
			get
			{
				return this._KiemTra;
			}
			set
			{
				if ((this._KiemTra != value))
				{
					this._KiemTra = value;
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
	}
}
