/*
 * Holds one row of a query result as LINQ to SQL materializes it, following the same pattern as
 * usp_NguoiLX_HoSo_RPT_CCNgheResult. Private fields are named in each ColumnAttribute's Storage
 * and filled directly, and the public setters write only on change. The first six columns match
 * that class in name and DbType, from TenDonViCapCCN through NgaySinh. The remaining columns
 * differ and include a VarBinary(MAX) image column held as a System.Data.Linq.Binary.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_NguoiLX_HoSo_RPT_CNTNResult
	{
		
		private string _TenDonViCapCCN;
		
		private string _TenTinhCapCCN;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		/// <summary>
		/// _NoiCuTru takes the place held by _NoiSinh in the CCNghe result. Both are NVarChar(100).
		/// </summary>
		private string _NoiCuTru;
		
		private string _HangDaoTao;
		
		private System.Nullable<System.DateTime> _NgayKG;
		
		private System.Nullable<System.DateTime> _NgayBG;
		
		private string _SoQuyetDinhTN;
		
		private System.Nullable<System.DateTime> _NgayRaQDTN;
		
		private System.Nullable<System.DateTime> _NgayInGiayTN;
		
		private string _SoGiayCNTN;
		
		private string _SoSoTN;
		
		private System.Nullable<System.DateTime> _NgayVaoSoTN;
		
		private string _LanhDao;
		
		/// <summary>
		/// _ImageStream is the one binary field in this class. It stays null when the column is
		/// NULL.
		/// </summary>
		private System.Data.Linq.Binary _ImageStream;

		/// <summary>
		/// LINQ to SQL creates each row through this parameterless constructor. Every field is a
		/// reference type or a nullable value, so all of them start as null.
		/// </summary>
		public usp_NguoiLX_HoSo_RPT_CNTNResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDonViCapCCN", DbType="NVarChar(150)")]
		public string TenDonViCapCCN
		{
			get
			{
				return this._TenDonViCapCCN;
			}
			set
			{
				// String != compares text, not references, so setting an equal string leaves the
				// field untouched.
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
		/// MaDK and SoHoSo are the only columns here declared NOT NULL with CanBeNull=false. The
		/// setters still accept null if a caller passes it.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru", DbType="NVarChar(100)")]
		public string NoiCuTru
		{
			get
			{
				return this._NoiCuTru;
			}
			set
			{
				if ((this._NoiCuTru != value))
				{
					this._NoiCuTru = value;
				}
			}
		}
		
		/// <summary>
		/// HangDaoTao is a non-Unicode VarChar(20) in this class, narrower than the NVarChar(59)
		/// mapping of the same name in the CCNghe result.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangDaoTao", DbType="VarChar(20)")]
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
				// The lifted != on DateTime? treats null against null as equal, so nothing is
				// written. Null against a date counts as a change.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQuyetDinhTN", DbType="NVarChar(50)")]
		public string SoQuyetDinhTN
		{
			get
			{
				return this._SoQuyetDinhTN;
			}
			set
			{
				if ((this._SoQuyetDinhTN != value))
				{
					this._SoQuyetDinhTN = value;
				}
			}
		}
		
		/// <summary>
		/// NgayRaQDTN, NgayInGiayTN and NgayVaoSoTN are all nullable DateTime columns, so any of
		/// them can be absent in a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayRaQDTN", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayRaQDTN
		{
			get
			{
				return this._NgayRaQDTN;
			}
			set
			{
				if ((this._NgayRaQDTN != value))
				{
					this._NgayRaQDTN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayInGiayTN", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayInGiayTN
		{
			get
			{
				return this._NgayInGiayTN;
			}
			set
			{
				if ((this._NgayInGiayTN != value))
				{
					this._NgayInGiayTN = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoSoTN", DbType="NVarChar(50)")]
		public string SoSoTN
		{
			get
			{
				return this._SoSoTN;
			}
			set
			{
				if ((this._SoSoTN != value))
				{
					this._SoSoTN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayVaoSoTN", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayVaoSoTN
		{
			get
			{
				return this._NgayVaoSoTN;
			}
			set
			{
				if ((this._NgayVaoSoTN != value))
				{
					this._NgayVaoSoTN = value;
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
		
		/// <summary>
		/// CanBeNull=true is spelled out here but is also the ColumnAttribute default.
		/// VarBinary(MAX) sets no length limit in the mapping, so the whole value is carried in the
		/// Binary when the row is read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageStream", DbType="VarBinary(MAX)", CanBeNull=true)]
		public System.Data.Linq.Binary ImageStream
		{
			get
			{
				return this._ImageStream;
			}
			set
			{
				// Binary overloads !=, so this test goes through that operator and not through a
				// reference check inherited from object. A null value assigned over a null field
				// skips the write.
				if ((this._ImageStream != value))
				{
					this._ImageStream = value;
				}
			}
		}
	}
}
