/*
 * Declares three plain row classes that LINQ to SQL fills from query results: a 25-column row and
 * two identical three-column rows, each holding a UserName, a MaDonViGTVT and a HangGPLX. Each
 * class keeps one private field per column and exposes it through a property whose ColumnAttribute
 * names that field as Storage, so the mapper writes the field directly and the setter runs only
 * when other code assigns. No class holds shared state, raises change events or calls another
 * class. A mapper creates each instance for one row and fills it, and callers then read it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	/// <summary>
	/// Seven columns are declared NOT NULL: MaDV, MaDVQL, LoaiDV, TenDV, TrangThai, NgayTao and
	/// NgaySua. Every other column may come back NULL, and it then maps to a null string or an
	/// empty Nullable.
	/// </summary>
	public class usp_PhanQuyenInGPLX_SelectDanhSachDVGTVTResult
	{
		
		/// <summary>
		/// Backing fields hold null or the type's default until the mapper assigns them from a row.
		/// The properties return them as stored, with no trimming or conversion.
		/// </summary>
		private string _MaDV;
		
		private string _MaDVQL;
		
		private string _LoaiDV;
		
		private string _TenDV;
		
		private string _CoQuanQL;
		
		private System.Nullable<int> _LoaiTTSH;
		
		private string _CacHangGPLX;
		
		private string _DienThoai;
		
		private string _Fax;
		
		private string _DiaChi;
		
		private System.Nullable<int> _LuuLuongDT;
		
		private string _SoGP;
		
		private System.Nullable<System.DateTime> _NgayGP;
		
		private string _LanhDao;
		
		private string _GhiChu;
		
		/// <summary>
		/// This is a plain bool rather than a Nullable, so a new instance reads false until a row
		/// sets it.
		/// </summary>
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		/// <summary>
		/// These are non-nullable DateTime fields, so on a fresh instance NgayTao and NgaySua read
		/// DateTime.MinValue, not null, and callers cannot test for null to find an unset value.
		/// </summary>
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private string _Website;
		
		private System.Nullable<int> _DienTichSanTap;
		
		private System.Nullable<System.DateTime> _NgayHHGP;
		
		private string _DiaDiemDaoTao;

		private string _MaDvOld;

		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create each row object before it
		/// writes the Storage fields.
		/// </summary>
		public usp_PhanQuyenInGPLX_SelectDanhSachDVGTVTResult()
		{
		}

		/// <summary>
		/// Storage points the mapper at _MaDV. DbType VarChar(6) NOT NULL and CanBeNull=false
		/// record that the column holds at most 6 characters and is never NULL. This class does not
		/// check length on assignment, so a longer string set from code is kept as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDV", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV
		{
			get
			{
				return this._MaDV;
			}
			set
			{
				// The setter assigns only when the value differs, using string value equality.
				// Nothing else happens in the setter, so the check only skips writing an identical
				// value.
				if ((this._MaDV != value))
				{
					this._MaDV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDVQL", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDVQL
		{
			get
			{
				return this._MaDVQL;
			}
			set
			{
				if ((this._MaDVQL != value))
				{
					this._MaDVQL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiDV", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string LoaiDV
		{
			get
			{
				return this._LoaiDV;
			}
			set
			{
				if ((this._LoaiDV != value))
				{
					this._LoaiDV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDV", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenDV
		{
			get
			{
				return this._TenDV;
			}
			set
			{
				if ((this._TenDV != value))
				{
					this._TenDV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanQL", DbType="NVarChar(100)")]
		public string CoQuanQL
		{
			get
			{
				return this._CoQuanQL;
			}
			set
			{
				if ((this._CoQuanQL != value))
				{
					this._CoQuanQL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiTTSH", DbType="Int")]
		public System.Nullable<int> LoaiTTSH
		{
			get
			{
				return this._LoaiTTSH;
			}
			set
			{
				// This is a lifted comparison on Nullable<int>. Two nulls count as equal and the
				// write is skipped, while null against 5 counts as different, so setting null over
				// 5 does clear the field.
				if ((this._LoaiTTSH != value))
				{
					this._LoaiTTSH = value;
				}
			}
		}
		
		/// <summary>
		/// The column is kept as a single VarChar(50) string; nothing here parses or validates its
		/// contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CacHangGPLX", DbType="VarChar(50)")]
		public string CacHangGPLX
		{
			get
			{
				return this._CacHangGPLX;
			}
			set
			{
				if ((this._CacHangGPLX != value))
				{
					this._CacHangGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DienThoai", DbType="VarChar(20)")]
		public string DienThoai
		{
			get
			{
				return this._DienThoai;
			}
			set
			{
				if ((this._DienThoai != value))
				{
					this._DienThoai = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="VarChar(20)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this._Fax = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaChi", DbType="NVarChar(100)")]
		public string DiaChi
		{
			get
			{
				return this._DiaChi;
			}
			set
			{
				if ((this._DiaChi != value))
				{
					this._DiaChi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuuLuongDT", DbType="Int")]
		public System.Nullable<int> LuuLuongDT
		{
			get
			{
				return this._LuuLuongDT;
			}
			set
			{
				if ((this._LuuLuongDT != value))
				{
					this._LuuLuongDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGP", DbType="NVarChar(20)")]
		public string SoGP
		{
			get
			{
				return this._SoGP;
			}
			set
			{
				if ((this._SoGP != value))
				{
					this._SoGP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayGP", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayGP
		{
			get
			{
				return this._NgayGP;
			}
			set
			{
				if ((this._NgayGP != value))
				{
					this._NgayGP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanhDao", DbType="NVarChar(50)")]
		public string LanhDao
		{
			get
			{
				return this._LanhDao;
			}
			set
			{
				if ((this._LanhDao != value))
				{
					this._LanhDao = value;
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
		/// Bit NOT NULL maps to bool. CanBeNull is left out because a bool member cannot hold null
		/// anyway, so a NULL in this column cannot be materialized into it.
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
				if ((this._NgaySua != value))
				{
					this._NgaySua = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Website", DbType="VarChar(100)")]
		public string Website
		{
			get
			{
				return this._Website;
			}
			set
			{
				if ((this._Website != value))
				{
					this._Website = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DienTichSanTap", DbType="Int")]
		public System.Nullable<int> DienTichSanTap
		{
			get
			{
				return this._DienTichSanTap;
			}
			set
			{
				if ((this._DienTichSanTap != value))
				{
					this._DienTichSanTap = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike NgayTao and NgaySua, this date is Nullable, so a missing value reads as null
		/// rather than DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGP", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGP
		{
			get
			{
				return this._NgayHHGP;
			}
			set
			{
				if ((this._NgayHHGP != value))
				{
					this._NgayHHGP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaDiemDaoTao", DbType="NVarChar(300)")]
		public string DiaDiemDaoTao
		{
			get
			{
				return this._DiaDiemDaoTao;
			}
			set
			{
				if ((this._DiaDiemDaoTao != value))
				{
					this._DiaDiemDaoTao = value;
				}
			}
		}
		
		/// <summary>
		/// MaDvOld has the same VarChar(6) width as MaDV but may be NULL. Nothing in this class
		/// relates the two values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDvOld", DbType="VarChar(6)")]
		public string MaDvOld
		{
			get
			{
				return this._MaDvOld;
			}
			set
			{
				if ((this._MaDvOld != value))
				{
					this._MaDvOld = value;
				}
			}
		}
	}
	
	/// <summary>
	/// A three-column row in which every column is NOT NULL. usp_QuyenInGPLX_SelectOneResult below
	/// has exactly the same columns, types and lengths, so a column change made here must be
	/// repeated there to keep the two shapes matching.
	/// </summary>
	public class usp_QuyenInGPLX_SelectAllResult
	{
		
		private string _UserName;
		
		private string _MaDonViGTVT;
		
		private string _HangGPLX;

		public usp_QuyenInGPLX_SelectAllResult()
		{
		}
		
		/// <summary>
		/// UserName allows up to 50 Unicode characters, while the MaDonViGTVT and HangGPLX columns
		/// that follow are VarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this._UserName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDonViGTVT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDonViGTVT
		{
			get
			{
				return this._MaDonViGTVT;
			}
			set
			{
				if ((this._MaDonViGTVT != value))
				{
					this._MaDonViGTVT = value;
				}
			}
		}
		
		/// <summary>
		/// HangGPLX is at most 2 characters here, one narrower than the VarChar(3) HangGPLX in
		/// usp_BaBT_HosoGplxInfoResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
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
	}
	
	/// <summary>
	/// This class has the same three columns as usp_QuyenInGPLX_SelectAllResult but is a separate
	/// type. Code written against one cannot take the other without copying the fields across.
	/// </summary>
	public class usp_QuyenInGPLX_SelectOneResult
	{
		
		private string _UserName;
		
		private string _MaDonViGTVT;
		
		private string _HangGPLX;

		public usp_QuyenInGPLX_SelectOneResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this._UserName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDonViGTVT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDonViGTVT
		{
			get
			{
				return this._MaDonViGTVT;
			}
			set
			{
				if ((this._MaDonViGTVT != value))
				{
					this._MaDonViGTVT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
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
	}
}
