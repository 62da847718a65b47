/*
 * Carries one row of a search stored procedure result into LINQ to SQL, mapping 17 columns by
 * property name onto the private fields named in Storage. Next to the record columns, each row has
 * STT and SoBanGhi as nullable numbers. It also has both TrangThaiXuLy, text of up to 15
 * characters, and TT_XuLy, a single char; the class stores them side by side and derives neither
 * from the other. Setters copy a value only when it differs.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public partial class usp_pm4_captra_timkiemResult
	{
		/// <summary>
		/// STT is Nullable&lt;long&gt; from BigInt and SoBanGhi is Nullable&lt;int&gt; from Int, so
		/// a row can read null in either one.
		/// </summary>
		private System.Nullable<long> _STT;
		
		private System.Nullable<int> _SoBanGhi;
		
		private string _TrangThaiXuLy;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _HangGPLX;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _SoCMT;
		
		private string _NoiCT;
		
		private string _SoBD;
		
		private string _MaKySH;
		
		private string _NgayTra;
		
		private string _NguoiTra;
		
		private string _NoiTra;
		
		private string _GhiChu;
		
		/// <summary>
		/// A char cannot be null, so an unfilled row reads '\0' here, while every string field
		/// reads null.
		/// </summary>
		private char _TT_XuLy;
		
		public usp_pm4_captra_timkiemResult()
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
		
		/// <summary>
		/// TrangThaiXuLy is NOT NULL NVarChar(15), so unlike TT_XuLy it is variable-length Unicode
		/// text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThaiXuLy", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string TrangThaiXuLy
		{
			get
			{
				return this._TrangThaiXuLy;
			}
			set
			{
				if ((this._TrangThaiXuLy != value))
				{
					this._TrangThaiXuLy = value;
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
		
		/// <summary>
		/// SoBD and MaKySH are nullable here, as in usp_PM4_CapTra_ThongTinChiTietResult, and they
		/// keep the same VarChar(3) and VarChar(10) types.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBD", DbType="VarChar(3)")]
		public string SoBD
		{
			get
			{
				return this._SoBD;
			}
			set
			{
				if ((this._SoBD != value))
				{
					this._SoBD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10)")]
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
		/// NgayTra, like NgaySinh, is VarChar(10) text, so sorting rows by it sorts strings, not
		/// dates.
		/// </summary>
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
		
		/// <summary>
		/// NguoiTra, NoiTra and GhiChu are all nullable, so a row may carry none of them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTra", DbType="NVarChar(50)")]
		public string NguoiTra
		{
			get
			{
				return this._NguoiTra;
			}
			set
			{
				if ((this._NguoiTra != value))
				{
					this._NguoiTra = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTra", DbType="NVarChar(50)")]
		public string NoiTra
		{
			get
			{
				return this._NoiTra;
			}
			set
			{
				if ((this._NoiTra != value))
				{
					this._NoiTra = value;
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
		/// A VarChar(1) NOT NULL column is bound to a char, so LINQ to SQL converts the
		/// one-character column text to that character. No CanBeNull is given because the
		/// value-type property already rules out null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TT_XuLy", DbType="VarChar(1) NOT NULL")]
		public char TT_XuLy
		{
			get
			{
				return this._TT_XuLy;
			}
			set
			{
				// Char inequality compares code units, so 'a' and 'A' are different values and
				// both get stored.
				if ((this._TT_XuLy != value))
				{
					this._TT_XuLy = value;
				}
			}
		}
	}
}
