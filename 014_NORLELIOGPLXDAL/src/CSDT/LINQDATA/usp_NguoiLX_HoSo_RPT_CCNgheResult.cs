/*
 * Holds one row of a query result as LINQ to SQL materializes it. Each public property carries a
 * ColumnAttribute that names its database type and, through Storage, its private underscored
 * field. Because Storage is set on every attribute, LINQ to SQL writes column values straight into
 * those fields and not through the setters. The setters therefore only run when code changes a row
 * after it has been read. No attribute marks a primary key and the class raises no change events,
 * so each instance is a plain holder of values.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_NguoiLX_HoSo_RPT_CCNgheResult
	{
		
		/// <summary>
		/// Each field name must match the Storage string in its property's ColumnAttribute exactly.
		/// If a field is renamed and its Storage value is left as it was, the mapping breaks.
		/// </summary>
		private string _TenDonViCapCCN;
		
		private string _TenTinhCapCCN;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _HoVaTen;
		
		/// <summary>
		/// _NgaySinh is kept as a VarChar(10) string, not a DateTime, so any parsing or date
		/// formatting is left to the caller.
		/// </summary>
		private string _NgaySinh;
		
		private string _GioiTinh;
		
		private string _NoiSinh;
		
		private string _HangDaoTao;
		
		/// <summary>
		/// _NgayKG, _NgayBG, _NgayCapCCN and _NgayVaoSoCNN are DateTime?, which lets a NULL
		/// DateTime column be held as null.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayKG;
		
		private System.Nullable<System.DateTime> _NgayBG;
		
		private string _SoGiayCNTN;
		
		private string _XepLoaiTotNghiep;
		
		private System.Nullable<System.DateTime> _NgayCapCCN;
		
		private string _SoCCN;
		
		private string _VaoSoCNNSo;
		
		private System.Nullable<System.DateTime> _NgayVaoSoCNN;
		
		private string _DuongDanAnh;
		
		private string _ChucVu;

		/// <summary>
		/// LINQ to SQL needs this public parameterless constructor to create each row object. All
		/// nineteen fields are strings or DateTime?, so every one starts as null until column
		/// values are written.
		/// </summary>
		public usp_NguoiLX_HoSo_RPT_CCNgheResult()
		{
		}
		
		/// <summary>
		/// There is no NOT NULL in the DbType and CanBeNull is left at its default, so a NULL
		/// column arrives here as a null string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDonViCapCCN", DbType="NVarChar(150)")]
		public string TenDonViCapCCN
		{
			get
			{
				return this._TenDonViCapCCN;
			}
			set
			{
				// Assigning only when the value differs makes a repeated set a no-op. String !=
				// compares contents, so two separate string objects with the same text count as
				// equal and nothing is written.
				if ((this._TenDonViCapCCN != value))
				{
					this._TenDonViCapCCN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenTinhCapCCN", DbType="NVarChar(150)")]
		public string TenTinhCapCCN
		{
			get
			{
				return this._TenTinhCapCCN;
			}
			set
			{
				if ((this._TenTinhCapCCN != value))
				{
					this._TenTinhCapCCN = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL in the DbType. The setter itself does no null
		/// check, so code that fills a row by hand can still store null here.
		/// </summary>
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
		
		/// <summary>
		/// SoHoSo is NOT NULL in this result. usp_NguoiLX_HoSo_Search2Result maps the same name to
		/// a VarChar(18) that allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="NVarChar(14) NOT NULL", CanBeNull=false)]
		public string GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				if ((this._GioiTinh != value))
				{
					this._GioiTinh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiSinh", DbType="NVarChar(100)")]
		public string NoiSinh
		{
			get
			{
				return this._NoiSinh;
			}
			set
			{
				if ((this._NoiSinh != value))
				{
					this._NoiSinh = value;
				}
			}
		}
		
		/// <summary>
		/// HangDaoTao is NVarChar(59) here, while usp_NguoiLX_HoSo_RPT_CNTNResult maps the same
		/// name as VarChar(20). Properties with matching names across these classes do not always
		/// share a type width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangDaoTao", DbType="NVarChar(59)")]
		public string HangDaoTao
		{
			get
			{
				return this._HangDaoTao;
			}
			set
			{
				if ((this._HangDaoTao != value))
				{
					this._HangDaoTao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKG", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKG
		{
			get
			{
				return this._NgayKG;
			}
			set
			{
				// For DateTime? the != is the lifted operator. With the field null and value null,
				// nothing is assigned. With the field null and value set to any DateTime, the
				// assignment happens. Two equal DateTime values also skip the write.
				if ((this._NgayKG != value))
				{
					this._NgayKG = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBG", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBG
		{
			get
			{
				return this._NgayBG;
			}
			set
			{
				if ((this._NgayBG != value))
				{
					this._NgayBG = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGiayCNTN", DbType="NVarChar(20)")]
		public string SoGiayCNTN
		{
			get
			{
				return this._SoGiayCNTN;
			}
			set
			{
				if ((this._SoGiayCNTN != value))
				{
					this._SoGiayCNTN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XepLoaiTotNghiep", DbType="NVarChar(150)")]
		public string XepLoaiTotNghiep
		{
			get
			{
				return this._XepLoaiTotNghiep;
			}
			set
			{
				if ((this._XepLoaiTotNghiep != value))
				{
					this._XepLoaiTotNghiep = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapCCN", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapCCN
		{
			get
			{
				return this._NgayCapCCN;
			}
			set
			{
				if ((this._NgayCapCCN != value))
				{
					this._NgayCapCCN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCCN", DbType="NVarChar(20)")]
		public string SoCCN
		{
			get
			{
				return this._SoCCN;
			}
			set
			{
				if ((this._SoCCN != value))
				{
					this._SoCCN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VaoSoCNNSo", DbType="NVarChar(150)")]
		public string VaoSoCNNSo
		{
			get
			{
				return this._VaoSoCNNSo;
			}
			set
			{
				if ((this._VaoSoCNNSo != value))
				{
					this._VaoSoCNNSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayVaoSoCNN", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayVaoSoCNN
		{
			get
			{
				return this._NgayVaoSoCNN;
			}
			set
			{
				if ((this._NgayVaoSoCNN != value))
				{
					this._NgayVaoSoCNN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanAnh", DbType="NVarChar(255)")]
		public string DuongDanAnh
		{
			get
			{
				return this._DuongDanAnh;
			}
			set
			{
				if ((this._DuongDanAnh != value))
				{
					this._DuongDanAnh = value;
				}
			}
		}
		
		/// <summary>
		/// ChucVu is one of the four NOT NULL columns in this class, along with MaDK, SoHoSo and
		/// GioiTinh. Each of them has CanBeNull=false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChucVu", DbType="NVarChar(11) NOT NULL", CanBeNull=false)]
		public string ChucVu
		{
			get
			{
				return this._ChucVu;
			}
			set
			{
				if ((this._ChucVu != value))
				{
					this._ChucVu = value;
				}
			}
		}
	}
}
