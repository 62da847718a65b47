/*
 * Represents one row of a paged stored procedure result in LINQ to SQL. Next to its data columns,
 * each row carries PageNumber and TotalNumber, which are nullable BigInt values supplied by the
 * procedure. The class only stores these two values and computes nothing from them. Columns bind
 * by property name to the fields named in Storage, and each setter copies a value only when it
 * differs from the current one.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public partial class usp_KhoaHoc_GiaoVien_PagingResult
	{
		/// <summary>
		/// BigInt maps to long, and the field is nullable because the column is declared without
		/// NOT NULL. This class does no paging arithmetic with the value.
		/// </summary>
		private System.Nullable<long> _PageNumber;
		
		private string _MaKH;
		
		private string _MaGV;
		
		private string _TenGV;
		
		private string _LoaiGV;
		
		private string _BienSoXe;
		
		private System.Nullable<int> _SoHV;
		
		/// <summary>
		/// NgayKhaiGiang and NgayBeGiang are both nullable DateTime, so a NULL column stays null
		/// instead of becoming DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayKhaiGiang;
		
		private System.Nullable<System.DateTime> _NgayBeGiang;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private System.Nullable<long> _TotalNumber;
		
		public usp_KhoaHoc_GiaoVien_PagingResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageNumber", DbType="BigInt")]
		public System.Nullable<long> PageNumber
		{
			get
			{
				return this._PageNumber;
			}
			set
			{
				// This uses lifted != on Nullable<long>. Null compared with null counts as equal
				// and skips the write, while null compared with 5 counts as different and stores
				// 5.
				if ((this._PageNumber != value))
				{
					this._PageNumber = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaGV", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string MaGV
		{
			get
			{
				return this._MaGV;
			}
			set
			{
				if ((this._MaGV != value))
				{
					this._MaGV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenGV", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenGV
		{
			get
			{
				return this._TenGV;
			}
			set
			{
				if ((this._TenGV != value))
				{
					this._TenGV = value;
				}
			}
		}
		
		/// <summary>
		/// Char(2) is fixed-length, so when the stored code is shorter than two characters, the
		/// text that reaches LoaiGV may carry trailing spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiGV", DbType="Char(2) NOT NULL", CanBeNull=false)]
		public string LoaiGV
		{
			get
			{
				return this._LoaiGV;
			}
			set
			{
				if ((this._LoaiGV != value))
				{
					this._LoaiGV = value;
				}
			}
		}
		
		/// <summary>
		/// BienSoXe and GhiChu are the only string columns here without NOT NULL, so they are the
		/// only strings that may read null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BienSoXe", DbType="VarChar(10)")]
		public string BienSoXe
		{
			get
			{
				return this._BienSoXe;
			}
			set
			{
				if ((this._BienSoXe != value))
				{
					this._BienSoXe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHV", DbType="Int")]
		public System.Nullable<int> SoHV
		{
			get
			{
				return this._SoHV;
			}
			set
			{
				if ((this._SoHV != value))
				{
					this._SoHV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKhaiGiang", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKhaiGiang
		{
			get
			{
				return this._NgayKhaiGiang;
			}
			set
			{
				if ((this._NgayKhaiGiang != value))
				{
					this._NgayKhaiGiang = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBeGiang", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBeGiang
		{
			get
			{
				return this._NgayBeGiang;
			}
			set
			{
				if ((this._NgayBeGiang != value))
				{
					this._NgayBeGiang = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalNumber", DbType="BigInt")]
		public System.Nullable<long> TotalNumber
		{
			get
			{
				return this._TotalNumber;
			}
			set
			{
				if ((this._TotalNumber != value))
				{
					this._TotalNumber = value;
				}
			}
		}
	}
}
