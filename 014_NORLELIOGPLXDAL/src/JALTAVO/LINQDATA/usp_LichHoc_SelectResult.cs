/*
 * Holds one row of a result that pairs a BigInt key and a required string code with two int
 * counters, a required date range and three optional strings. LINQ to SQL creates the row through
 * the empty constructor and fills the fields named in Storage, bypassing the setters.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_LichHoc_SelectResult
	{
		
		/// <summary>
		/// BigInt maps to long, and copying it into an int would overflow for values above
		/// 2,147,483,647.
		/// </summary>
		private long _MaLichHoc;
		
		private string _MaKH;
		
		/// <summary>
		/// Thang and Tuan are plain ints with no range check, so any value the result carries,
		/// including 0 or a negative, is kept as is.
		/// </summary>
		private int _Thang;
		
		private int _Tuan;
		
		/// <summary>
		/// TuNgay and DenNgay are both required, but nothing here checks that TuNgay is not after
		/// DenNgay.
		/// </summary>
		private System.DateTime _TuNgay;
		
		private System.DateTime _DenNgay;
		
		private string _GiaiDoan;
		
		private string _KiemTra;
		
		private string _GhiChu;
		
		public usp_LichHoc_SelectResult()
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
		/// Char(2) is fixed width, so a one-character value comes back with one trailing space. For
		/// example, "A" arrives as "A ", so GiaiDoan == "A" is false unless the value is trimmed
		/// first.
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
		
		/// <summary>
		/// KiemTra follows the same Char(2) padding rule as GiaiDoan.
		/// </summary>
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
#pragma warning restore 1591
