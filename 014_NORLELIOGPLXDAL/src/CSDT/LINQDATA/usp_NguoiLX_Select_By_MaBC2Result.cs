/*
 * Holds one row of a result set as a plain LINQ to SQL result type. Each private field is the
 * storage of one public property, and the ColumnAttribute on that property gives LINQ to SQL the
 * column match, the database type and, for strings, whether null is allowed. When rows are read,
 * LINQ to SQL creates an instance through the parameterless constructor and fills the fields named
 * in Storage. The class has no methods, no change notification and no validation, so the lengths
 * and NOT NULL rules in DbType describe the mapping but are not checks that the setters perform.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{	
	/// <summary>
	/// The class has no TableAttribute, so the mapping serves reading only, and setting a property
	/// changes only this object in memory.
	/// </summary>
	public class usp_NguoiLX_Select_By_MaBC2Result
	{
		
		/// <summary>
		/// This is the field named in the Storage argument of MaDK's column attribute. LINQ to SQL
		/// writes loaded values here directly, so any logic added to the setter would not run for
		/// rows read from the database.
		/// </summary>
		private string _MaDK;
		
		private string _HoDemNLX;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _SoCMT;
		
		private string _SO_CMND_CU;
		
		private string _SoHoSo;
		
		private string _SoGPLXDaCo;
		
		private string _HangGPLXDaCo;
		
		private System.Nullable<int> _NamHocLX;
		
		private System.Nullable<int> _SoNamLX;
		
		private System.Nullable<int> _SoKmLXAnToan;
		
		private System.Nullable<bool> _GiayCNSK;
		
		private string _SoGiayCNTN;
		
		private string _SoCCN;
		
		private string _GhiChu;
		
		/// <summary>
		/// This field is a value-typed int, so it starts at 0 on a new instance and cannot hold
		/// null.
		/// </summary>
		private int _CHON_IN_GPLX;
		
		/// <summary>
		/// LINQ to SQL needs this public parameterless constructor to create one object per result
		/// row, so adding required parameters would break loading.
		/// </summary>
		public usp_NguoiLX_Select_By_MaBC2Result()
		{
		}
		
		/// <summary>
		/// With no Name argument, the column is matched by the property name. CanBeNull=false only
		/// records that the column is NOT NULL; code can still assign null to the string.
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
				// String inequality compares contents, so assigning "A1" over "A1", or null over
				// null, leaves the field untouched. No event is raised either way.
				if ((this._MaDK != value))
				{
					this._MaDK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoDemNLX", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string HoDemNLX
		{
			get
			{
				return this._HoDemNLX;
			}
			set
			{
				if ((this._HoDemNLX != value))
				{
					this._HoDemNLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNLX", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string TenNLX
		{
			get
			{
				return this._TenNLX;
			}
			set
			{
				if ((this._TenNLX != value))
				{
					this._TenNLX = value;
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
		
		/// <summary>
		/// NgaySinh is held as VarChar(8) text rather than a DateTime, and nothing here parses it
		/// or checks its format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVHC", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string NoiCT_MaDVHC
		{
			get
			{
				return this._NoiCT_MaDVHC;
			}
			set
			{
				if ((this._NoiCT_MaDVHC != value))
				{
					this._NoiCT_MaDVHC = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string NoiCT_MaDVQL
		{
			get
			{
				return this._NoiCT_MaDVQL;
			}
			set
			{
				if ((this._NoiCT_MaDVQL != value))
				{
					this._NoiCT_MaDVQL = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SO_CMND_CU", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SO_CMND_CU
		{
			get
			{
				return this._SO_CMND_CU;
			}
			set
			{
				if ((this._SO_CMND_CU != value))
				{
					this._SO_CMND_CU = value;
				}
			}
		}
		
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
		
		/// <summary>
		/// This column has no NOT NULL and no CanBeNull argument, so the string may come back null
		/// and callers must check for that before use.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXDaCo", DbType="VarChar(100)")]
		public string SoGPLXDaCo
		{
			get
			{
				return this._SoGPLXDaCo;
			}
			set
			{
				if ((this._SoGPLXDaCo != value))
				{
					this._SoGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLXDaCo", DbType="VarChar(100)")]
		public string HangGPLXDaCo
		{
			get
			{
				return this._HangGPLXDaCo;
			}
			set
			{
				if ((this._HangGPLXDaCo != value))
				{
					this._HangGPLXDaCo = value;
				}
			}
		}
		
		/// <summary>
		/// An Int column without NOT NULL maps to Nullable&lt;int&gt;, so a database NULL becomes a
		/// value with HasValue false, not 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocLX", DbType="Int")]
		public System.Nullable<int> NamHocLX
		{
			get
			{
				return this._NamHocLX;
			}
			set
			{
				// The lifted != treats two nulls as equal but null and 0 as different, so
				// assigning 0 over null does store 0.
				if ((this._NamHocLX != value))
				{
					this._NamHocLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoNamLX", DbType="Int")]
		public System.Nullable<int> SoNamLX
		{
			get
			{
				return this._SoNamLX;
			}
			set
			{
				if ((this._SoNamLX != value))
				{
					this._SoNamLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKmLXAnToan", DbType="Int")]
		public System.Nullable<int> SoKmLXAnToan
		{
			get
			{
				return this._SoKmLXAnToan;
			}
			set
			{
				if ((this._SoKmLXAnToan != value))
				{
					this._SoKmLXAnToan = value;
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit column has three states (true, false and null), so a test such as
		/// GiayCNSK == true treats null the same as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiayCNSK", DbType="Bit")]
		public System.Nullable<bool> GiayCNSK
		{
			get
			{
				return this._GiayCNSK;
			}
			set
			{
				if ((this._GiayCNSK != value))
				{
					this._GiayCNSK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGiayCNTN", DbType="NVarChar(4000)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCCN", DbType="NVarChar(4000)")]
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
		/// This column is Int NOT NULL and maps to a plain int rather than Nullable&lt;int&gt;. A
		/// new instance therefore reads 0 until it is filled.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHON_IN_GPLX", DbType="Int NOT NULL")]
		public int CHON_IN_GPLX
		{
			get
			{
				return this._CHON_IN_GPLX;
			}
			set
			{
				if ((this._CHON_IN_GPLX != value))
				{
					this._CHON_IN_GPLX = value;
				}
			}
		}
	}
}
