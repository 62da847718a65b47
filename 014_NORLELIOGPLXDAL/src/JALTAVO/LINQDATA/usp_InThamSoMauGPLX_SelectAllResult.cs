/*
 * Carries one row of a LINQ to SQL result. Every property is bound through a ColumnAttribute whose
 * Storage value names the backing field the column is written into, and whose DbType gives the SQL
 * type, length and nullability. The type holds data only, and reading a result yields one instance
 * per row. It declares the same columns, with the same types, as usp_InThamSoMauGPLX_SelectResult,
 * so the two can be copied into each other property by property.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	/// <summary>
	/// Created through its public parameterless constructor and then populated by the materializer.
	/// Every field here is either a string or a Nullable value, so an unfilled instance holds null
	/// in all of them.
	/// </summary>
	public class usp_InThamSoMauGPLX_SelectAllResult
	{
		private string _MaThamSo;
		
		private string _MaMau;
		
		private string _TenThamSo;
		
		private string _FontChu;
		
		private string _KieuChu;
		
		private string _LoaiMauChu;
		
		/// <summary>
		/// Nullable because the Int column allows NULL. Read it with HasValue or GetValueOrDefault,
		/// since .Value throws InvalidOperationException on a row where the column was NULL.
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
		
		public usp_InThamSoMauGPLX_SelectAllResult()
		{
		}
		
		/// <summary>
		/// The only column here marked NOT NULL, and CanBeNull=false tells LINQ to SQL so. As an
		/// NChar(10), it arrives space-padded to ten characters: a code of 'P1' comes back as 'P1'
		/// followed by eight spaces.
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
				// The comparison only avoids rewriting an equal value and triggers nothing. LINQ
				// to SQL fills the row through the Storage field rather than this setter.
				if ((this._MaThamSo != value))
				{
					this._MaThamSo = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike MaThamSo, this NChar(10) column may be NULL. Code that joins or filters on it
		/// must handle null as well as the trailing space padding.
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
		/// Nullable Int. If rows are sorted on this value in memory with the default comparer, rows
		/// where it is null come before every numbered row, e.g. null, 1, 2.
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
		
		/// <summary>
		/// NVarChar is variable length, so unlike the NChar codes this text comes back without
		/// padding.
		/// </summary>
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
