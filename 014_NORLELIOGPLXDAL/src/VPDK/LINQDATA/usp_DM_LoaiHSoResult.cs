/*
 * Holds one row of a stored procedure's result as a plain object. LINQ to SQL creates it with the
 * empty constructor and fills it by writing to the private fields named in each ColumnAttribute's
 * Storage. Result columns are matched to properties by name. NOT NULL columns use int, bool,
 * DateTime or a string marked CanBeNull=false, and the rest use nullable types or plain strings.
 * Setters store a value only when it differs and raise no notification.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	public partial class usp_DM_LoaiHSoResult
	{
		
		/// <summary>
		/// Int NOT NULL, so a new instance holds 0 until a row value is written.
		/// </summary>
		private int _MaLoaiHs;
		
		private string _TenLoaiHs;
		
		/// <summary>
		/// Nullable Int: null means the column had no value, which is not the same as 0.
		/// </summary>
		private System.Nullable<int> _ThoiHanTraKQ;
		
		private string _SoVBPL;
		
		private string _DieuKien;
		
		private string _YeuCauDTSHLai;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private string _MaHTCap;
		
		private System.Nullable<int> _MaNoiDungSH;
		
		private string _Nhom;
		
		/// <summary>
		/// Parameterless constructor required so LINQ to SQL can create the row before filling it.
		/// It sets no field.
		/// </summary>
		public usp_DM_LoaiHSoResult()
		{
		}
		
		/// <summary>
		/// No CanBeNull setting is needed here, because the int type itself cannot hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLoaiHs", DbType="Int NOT NULL")]
		public int MaLoaiHs
		{
			get
			{
				return this._MaLoaiHs;
			}
			set
			{
				if ((this._MaLoaiHs != value))
				{
					this._MaLoaiHs = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(150) NOT NULL only describes the column. The setter still accepts null or a
		/// longer string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenLoaiHs", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string TenLoaiHs
		{
			get
			{
				return this._TenLoaiHs;
			}
			set
			{
				if ((this._TenLoaiHs != value))
				{
					this._TenLoaiHs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiHanTraKQ", DbType="Int")]
		public System.Nullable<int> ThoiHanTraKQ
		{
			get
			{
				return this._ThoiHanTraKQ;
			}
			set
			{
				// Example: field null and value 0 give null != 0 as true, so 0 is stored. Null
				// over null is skipped.
				if ((this._ThoiHanTraKQ != value))
				{
					this._ThoiHanTraKQ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVBPL", DbType="NVarChar(50)")]
		public string SoVBPL
		{
			get
			{
				return this._SoVBPL;
			}
			set
			{
				if ((this._SoVBPL != value))
				{
					this._SoVBPL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DieuKien", DbType="NVarChar(150)")]
		public string DieuKien
		{
			get
			{
				return this._DieuKien;
			}
			set
			{
				if ((this._DieuKien != value))
				{
					this._DieuKien = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YeuCauDTSHLai", DbType="NVarChar(50)")]
		public string YeuCauDTSHLai
		{
			get
			{
				return this._YeuCauDTSHLai;
			}
			set
			{
				if ((this._YeuCauDTSHLai != value))
				{
					this._YeuCauDTSHLai = value;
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
		/// Bit NOT NULL mapped to bool, starting at false before a row is loaded.
		/// </summary>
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
				// Compares ticks only, so a value differing from the stored one only in Kind is
				// not written.
				if ((this._NgaySua != value))
				{
					this._NgaySua = value;
				}
			}
		}
		
		/// <summary>
		/// Mapping is by name, so this property's place after the NgayTao and NgaySua columns does
		/// not have to follow the column order of the result set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHTCap", DbType="VarChar(5)")]
		public string MaHTCap
		{
			get
			{
				return this._MaHTCap;
			}
			set
			{
				if ((this._MaHTCap != value))
				{
					this._MaHTCap = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNoiDungSH", DbType="Int")]
		public System.Nullable<int> MaNoiDungSH
		{
			get
			{
				return this._MaNoiDungSH;
			}
			set
			{
				if ((this._MaNoiDungSH != value))
				{
					this._MaNoiDungSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nhom", DbType="VarChar(10)")]
		public string Nhom
		{
			get
			{
				return this._Nhom;
			}
			set
			{
				// Ordinal string comparison: an equal string is skipped, and null replaces any
				// stored text.
				if ((this._Nhom != value))
				{
					this._Nhom = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
