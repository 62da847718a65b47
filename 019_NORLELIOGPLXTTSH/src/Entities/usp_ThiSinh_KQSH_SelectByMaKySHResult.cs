/*
 * Holds one query result row that LINQ to SQL maps through ColumnAttribute. Its columns carry the
 * same names, order, types and DbType declarations as the first thirteen of
 * usp_ThiSinh_KQSH_SelectAllResult, without VangSH and DiemToiThieu. The mapper fills the private
 * Storage fields directly. The properties then give plain get and guarded set access, with no
 * notification and no validation.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// An instance is only a data carrier; no shown member copies values into or out of
	/// usp_ThiSinh_KQSH_SelectAllResult.
	/// </summary>
	public class usp_ThiSinh_KQSH_SelectByMaKySHResult
	{
		
		private string _MaKySH;
		
		private string _SoBaoDanh;
		
		/// <summary>
		/// This is a char field mapped from a VarChar(1) column, so the mapper converts the
		/// single-character value.
		/// </summary>
		private char _LoaiSH;
		
		private System.DateTime _NgaySH;
		
		private int _DiemSH;
		
		/// <summary>
		/// DiemSH and DiemToiDa are stored independently; the class never checks that DiemSH is at
		/// most DiemToiDa.
		/// </summary>
		private int _DiemToiDa;
		
		private string _SatHachVien;
		
		private string _NhanXetSHV;
		
		private string _GhiChu;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		/// <summary>
		/// LINQ to SQL requires this public parameterless constructor to create the object before
		/// it writes the Storage fields.
		/// </summary>
		public usp_ThiSinh_KQSH_SelectByMaKySHResult()
		{
		}
		
		/// <summary>
		/// CanBeNull=false tells the mapper the column is non-null; the setter itself does not
		/// reject null.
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
				// This assignment runs only when the new string differs by ordinal content, so
				// setting the same text twice writes once.
				if ((this._MaKySH != value))
				{
					this._MaKySH = value;
				}
			}
		}
		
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
		
		/// <summary>
		/// NgayTao and NgaySua are non-nullable DateTime, while NguoiTao and NguoiSua are nullable
		/// strings. A constructed but unfilled instance therefore has DateTime.MinValue dates and
		/// null names.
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
