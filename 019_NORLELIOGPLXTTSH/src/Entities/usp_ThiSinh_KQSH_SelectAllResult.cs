/*
 * Holds one query result row that LINQ to SQL maps through ColumnAttribute. Each private field is
 * the Storage target of one property's attribute, so the mapper writes the fields directly when it
 * reads a row. The public properties are used for any later reads and writes. Setters only assign
 * and raise no change notification, so edits to an instance stay in memory. Columns declared NOT
 * NULL map to value types, or to strings marked CanBeNull=false; the others map to plain strings.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Each property name matches a result column, and each attribute names the field that receives
	/// that column's value.
	/// </summary>
	public class usp_ThiSinh_KQSH_SelectAllResult
	{
		
		private string _MaKySH;
		
		private string _SoBaoDanh;
		
		/// <summary>
		/// The field is a char although the column is declared VarChar(1), so the mapper converts
		/// the one-character column value to char.
		/// </summary>
		private char _LoaiSH;
		
		/// <summary>
		/// DateTime cannot be null, so an instance created with new rather than read from a row
		/// holds DateTime.MinValue here.
		/// </summary>
		private System.DateTime _NgaySH;
		
		/// <summary>
		/// DiemSH, DiemToiDa and DiemToiThieu are independent ints that the class never compares.
		/// For example, DiemSH 30 with DiemToiThieu 21 and DiemToiDa 35 is stored exactly as given.
		/// </summary>
		private int _DiemSH;
		
		private int _DiemToiDa;
		
		private string _SatHachVien;
		
		private string _NhanXetSHV;
		
		private string _GhiChu;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private bool _VangSH;
		
		private int _DiemToiThieu;
		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create the object before it fills the
		/// fields, so it must stay public and empty.
		/// </summary>
		public usp_ThiSinh_KQSH_SelectAllResult()
		{
		}
		
		/// <summary>
		/// CanBeNull=false only describes the column to the mapper; the setter below still accepts
		/// null.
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
				// For strings, != compares contents ordinally, so assigning an equal string skips
				// the write; skipping it has no other effect.
				if ((this._MaKySH != value))
				{
					this._MaKySH = value;
				}
			}
		}
		
		/// <summary>
		/// The VarChar(3) width is mapping metadata only; the setter neither checks nor trims
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBaoDanh", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string SoBaoDanh
		{
			get
			{
				return this._SoBaoDanh;
			}
			set
			{
				if ((this._SoBaoDanh != value))
				{
					this._SoBaoDanh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiSH", DbType="VarChar(1) NOT NULL")]
		public char LoaiSH
		{
			get
			{
				return this._LoaiSH;
			}
			set
			{
				if ((this._LoaiSH != value))
				{
					this._LoaiSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH
		{
			get
			{
				return this._NgaySH;
			}
			set
			{
				if ((this._NgaySH != value))
				{
					this._NgaySH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemSH", DbType="Int NOT NULL")]
		public int DiemSH
		{
			get
			{
				return this._DiemSH;
			}
			set
			{
				if ((this._DiemSH != value))
				{
					this._DiemSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemToiDa", DbType="Int NOT NULL")]
		public int DiemToiDa
		{
			get
			{
				return this._DiemToiDa;
			}
			set
			{
				if ((this._DiemToiDa != value))
				{
					this._DiemToiDa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SatHachVien", DbType="NVarChar(50)")]
		public string SatHachVien
		{
			get
			{
				return this._SatHachVien;
			}
			set
			{
				if ((this._SatHachVien != value))
				{
					this._SatHachVien = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXetSHV", DbType="NVarChar(255)")]
		public string NhanXetSHV
		{
			get
			{
				return this._NhanXetSHV;
			}
			set
			{
				if ((this._NhanXetSHV != value))
				{
					this._NhanXetSHV = value;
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
		
		/// <summary>
		/// A Bit NOT NULL column maps to a non-nullable bool, so a newly constructed instance reads
		/// false until a row fills it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VangSH", DbType="Bit NOT NULL")]
		public bool VangSH
		{
			get
			{
				return this._VangSH;
			}
			set
			{
				if ((this._VangSH != value))
				{
					this._VangSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemToiThieu", DbType="Int NOT NULL")]
		public int DiemToiThieu
		{
			get
			{
				return this._DiemToiThieu;
			}
			set
			{
				if ((this._DiemToiThieu != value))
				{
					this._DiemToiThieu = value;
				}
			}
		}
	}
}
