/*
 * Represents a single row returned through LINQ to SQL. Each property's ColumnAttribute points at
 * its private field through Storage and declares the column's SQL type through DbType. No code
 * runs beyond plain field access. It has the same column list and types as
 * usp_InThamSoMauGPLX_SelectAllResult, so values can be copied between the two property by
 * property without conversion.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	/// <summary>
	/// The materializer calls the parameterless constructor and then assigns the columns. Because
	/// every field is a string or a Nullable value, an instance that was never filled returns null
	/// from each property.
	/// </summary>
	public class usp_InThamSoMauGPLX_SelectResult
	{
		private string _MaThamSo;
		
		private string _MaMau;
		
		private string _TenThamSo;
		
		private string _FontChu;
		
		private string _KieuChu;
		
		private string _LoaiMauChu;
		
		/// <summary>
		/// Nullable Int, so a NULL column becomes null here. GetValueOrDefault() turns that null
		/// into 0, while .Value throws InvalidOperationException.
		/// </summary>
		private System.Nullable<int> _CoChu;
		
		private string _ViTri;
		
		private string _DiemBatDau;
		
		private string _KieuVe;
		
		private System.Nullable<int> _UseFlag;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.Nullable<System.DateTime> _NgayTao;
		
		private System.Nullable<System.DateTime> _NgaySua;
		
		private System.Nullable<int> _STT;
		
		private string _GhiChu;
		
		public usp_InThamSoMauGPLX_SelectResult()
		{
		}
		
		/// <summary>
		/// NOT NULL, and mapped with CanBeNull=false to match. As a fixed-length NChar(10), a short
		/// value such as 'X9' is returned padded with eight trailing spaces, so trim it before
		/// comparing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaThamSo", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string MaThamSo
		{
			get
			{
				return this._MaThamSo;
			}
			set
			{
				// Assignment is skipped only when the new value equals the old one, and no
				// notification follows either way. With Storage set, LINQ to SQL loads the field
				// directly instead of calling this setter.
				if ((this._MaThamSo != value))
				{
					this._MaThamSo = value;
				}
			}
		}
		
		/// <summary>
		/// May be NULL, unlike MaThamSo. When set, it is space-padded to ten characters like the
		/// other NChar(10) column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaMau", DbType="NChar(10)")]
		public string MaMau
		{
			get
			{
				return this._MaMau;
			}
			set
			{
				if ((this._MaMau != value))
				{
					this._MaMau = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenThamSo", DbType="NVarChar(500)")]
		public string TenThamSo
		{
			get
			{
				return this._TenThamSo;
			}
			set
			{
				if ((this._TenThamSo != value))
				{
					this._TenThamSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FontChu", DbType="NVarChar(50)")]
		public string FontChu
		{
			get
			{
				return this._FontChu;
			}
			set
			{
				if ((this._FontChu != value))
				{
					this._FontChu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KieuChu", DbType="NVarChar(50)")]
		public string KieuChu
		{
			get
			{
				return this._KieuChu;
			}
			set
			{
				if ((this._KieuChu != value))
				{
					this._KieuChu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiMauChu", DbType="NVarChar(50)")]
		public string LoaiMauChu
		{
			get
			{
				return this._LoaiMauChu;
			}
			set
			{
				if ((this._LoaiMauChu != value))
				{
					this._LoaiMauChu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoChu", DbType="Int")]
		public System.Nullable<int> CoChu
		{
			get
			{
				return this._CoChu;
			}
			set
			{
				if ((this._CoChu != value))
				{
					this._CoChu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViTri", DbType="NVarChar(50)")]
		public string ViTri
		{
			get
			{
				return this._ViTri;
			}
			set
			{
				if ((this._ViTri != value))
				{
					this._ViTri = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemBatDau", DbType="NVarChar(50)")]
		public string DiemBatDau
		{
			get
			{
				return this._DiemBatDau;
			}
			set
			{
				if ((this._DiemBatDau != value))
				{
					this._DiemBatDau = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KieuVe", DbType="NVarChar(10)")]
		public string KieuVe
		{
			get
			{
				return this._KieuVe;
			}
			set
			{
				if ((this._KieuVe != value))
				{
					this._KieuVe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseFlag", DbType="Int")]
		public System.Nullable<int> UseFlag
		{
			get
			{
				return this._UseFlag;
			}
			set
			{
				if ((this._UseFlag != value))
				{
					this._UseFlag = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="NVarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSua", DbType="NVarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua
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
		/// Nullable Int. When rows are ordered on it in memory with the default comparer, rows
		/// holding null sort before 1, 2 and the other values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STT", DbType="Int")]
		public System.Nullable<int> STT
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(500)")]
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
