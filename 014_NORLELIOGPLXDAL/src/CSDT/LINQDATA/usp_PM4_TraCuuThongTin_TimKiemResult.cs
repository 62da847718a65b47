/*
 * Represents one row of a search stored procedure result in LINQ to SQL. Each row returns STT and
 * SoBanGhi beside the record columns, and both are nullable numbers that this class only stores.
 * Columns bind by property name to the Storage fields, and each setter writes only when the new
 * value differs. NgaySinh, NgayNhanHSo, NgayCap and NgayTra arrive as VarChar(10) text.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public partial class usp_PM4_TraCuuThongTin_TimKiemResult
	{
		/// <summary>
		/// STT is BigInt mapped to Nullable&lt;long&gt;, while SoBanGhi is Int mapped to
		/// Nullable&lt;int&gt;. Using them together in arithmetic widens the result to long?, and
		/// it becomes null if either one is null.
		/// </summary>
		private System.Nullable<long> _STT;
		
		private System.Nullable<int> _SoBanGhi;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _SoCMT;
		
		private string _NoiCT;
		
		private string _NgayNhanHSo;
		
		private string _HangGPLX;
		
		private string _HTCap;
		
		private string _SoGPLX;
		
		private string _NgayCap;
		
		private string _NgayTra;
		
		/// <summary>
		/// Fields start out null, which is also what the nullable columns hold when the result has
		/// NULL. The mapper fills the NOT NULL ones.
		/// </summary>
		public usp_PM4_TraCuuThongTin_TimKiemResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STT", DbType="BigInt")]
		public System.Nullable<long> STT
		{
			get
			{
				return this._STT;
			}
			set
			{
				// Nullable<long> != treats two nulls as equal. Setting null on a fresh row writes
				// nothing, while setting 1 writes 1.
				if ((this._STT != value))
				{
					this._STT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBanGhi", DbType="Int")]
		public System.Nullable<int> SoBanGhi
		{
			get
			{
				return this._SoBanGhi;
			}
			set
			{
				if ((this._SoBanGhi != value))
				{
					this._SoBanGhi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK
		{
			get
			{
				return this._MaDK;
			}
			set
			{
				if ((this._MaDK != value))
				{
					this._MaDK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string SoHoSo
		{
			get
			{
				return this._SoHoSo;
			}
			set
			{
				if ((this._SoHoSo != value))
				{
					this._SoHoSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HoVaTen
		{
			get
			{
				return this._HoVaTen;
			}
			set
			{
				if ((this._HoVaTen != value))
				{
					this._HoVaTen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(10)")]
		public string NgaySinh
		{
			get
			{
				return this._NgaySinh;
			}
			set
			{
				if ((this._NgaySinh != value))
				{
					this._NgaySinh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMT", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoCMT
		{
			get
			{
				return this._SoCMT;
			}
			set
			{
				if ((this._SoCMT != value))
				{
					this._SoCMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(151)")]
		public string NoiCT
		{
			get
			{
				return this._NoiCT;
			}
			set
			{
				if ((this._NoiCT != value))
				{
					this._NoiCT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayNhanHSo", DbType="VarChar(10)")]
		public string NgayNhanHSo
		{
			get
			{
				return this._NgayNhanHSo;
			}
			set
			{
				if ((this._NgayNhanHSo != value))
				{
					this._NgayNhanHSo = value;
				}
			}
		}
		
		/// <summary>
		/// HangGPLX is NOT NULL here with CanBeNull=false, unlike the nullable HangGPLX of
		/// usp_PM4_CapTra_ThongTinChiTietResult. A row of that class can therefore carry null where
		/// this one cannot.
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
		/// HTCap holds up to 17 characters of text and is NOT NULL.
		/// usp_PM4_CapTra_ThongTinChiTietResult exposes a TenHTCap of up to 70 characters instead,
		/// so the names and lengths do not line up between the two results.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HTCap", DbType="NVarChar(17) NOT NULL", CanBeNull=false)]
		public string HTCap
		{
			get
			{
				return this._HTCap;
			}
			set
			{
				if ((this._HTCap != value))
				{
					this._HTCap = value;
				}
			}
		}
		
		/// <summary>
		/// SoGPLX is nullable, so rows without a value read null rather than empty text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLX", DbType="VarChar(20)")]
		public string SoGPLX
		{
			get
			{
				return this._SoGPLX;
			}
			set
			{
				if ((this._SoGPLX != value))
				{
					this._SoGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCap", DbType="VarChar(10)")]
		public string NgayCap
		{
			get
			{
				return this._NgayCap;
			}
			set
			{
				if ((this._NgayCap != value))
				{
					this._NgayCap = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTra", DbType="VarChar(10)")]
		public string NgayTra
		{
			get
			{
				return this._NgayTra;
			}
			set
			{
				if ((this._NgayTra != value))
				{
					this._NgayTra = value;
				}
			}
		}
	}
}
