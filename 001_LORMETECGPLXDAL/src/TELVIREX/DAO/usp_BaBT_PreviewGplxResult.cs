/*
 * Holds one result row read through LINQ to SQL: each property maps a column through
 * ColumnAttribute, naming its private backing field in Storage and its SQL type in DbType. Setters
 * assign only when the value differs and raise no change events, so the class carries data and has
 * no tracking logic. The columns marked NOT NULL with CanBeNull=false are MaDK, DuongDanAnh,
 * HoVaTen, HoVaTenIn, NgaySinh and NoiCuTru1; all others may come back null. SoSeri is the only
 * numeric column, and dates such as NgaySinh, NgayKy, NgayTT and NgayHH arrive as strings, not
 * DateTime.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;


namespace LORMETEC.GPLX.DAL.TELVIREX.DAO
{
	public class usp_BaBT_PreviewGplxResult
	{
		
		/// <summary>
		/// These backing fields are named in each ColumnAttribute Storage, so LINQ to SQL writes
		/// them directly when it fills a row, bypassing the setters.
		/// </summary>
		private string _MaDK;
		
		private string _SoGPLXTmp;
		
		private System.Nullable<int> _SoSeri;
		
		private string _HangGPLX;
		
		private string _DuongDanAnh;
		
		private string _HoVaTen;
		
		private string _HoVaTenIn;
		
		private string _NgaySinh;
		
		private string _QuocTich;
		
		private string _NoiCuTru1;
		
		private string _NoiCuTru2;
		
		private string _TinhTP;
		
		private string _NgayKy;
		
		private string _NguoiKy;
		
		private string _NguoiKy_ChuVu;
		
		private string _AnhChuKy;
		
		private string _AnhConDau;
		
		private string _NgayTT;
		
		private string _NgayHH;
		
		private string _MoTaVN;
		
		private string _MoTaEN;
		
		private string _MaNguoiKy;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create each row object before
		/// filling its fields.
		/// </summary>
		public usp_BaBT_PreviewGplxResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK
		{
			get
			{
				return this._MaDK;
			}
			set
			{
				// The inequality check skips the assignment when the value is unchanged; every
				// setter below follows the same pattern.
				if ((this._MaDK != value))
				{
					this._MaDK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXTmp", DbType="VarChar(20)")]
		public string SoGPLXTmp
		{
			get
			{
				return this._SoGPLXTmp;
			}
			set
			{
				if ((this._SoGPLXTmp != value))
				{
					this._SoGPLXTmp = value;
				}
			}
		}
		
		/// <summary>
		/// An Int column that may be null, hence Nullable&lt;int&gt;; callers must check HasValue
		/// before using the number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoSeri", DbType="Int")]
		public System.Nullable<int> SoSeri
		{
			get
			{
				return this._SoSeri;
			}
			set
			{
				if ((this._SoSeri != value))
				{
					this._SoSeri = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(100)")]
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
		
		/// <summary>
		/// A NOT NULL NVarChar(255) column, so a row always carries a string here, though it may
		/// still be empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanAnh", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
		/// HoVaTenIn is limited to 25 characters, half the width of HoVaTen, and is also NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTenIn", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string HoVaTenIn
		{
			get
			{
				return this._HoVaTenIn;
			}
			set
			{
				if ((this._HoVaTenIn != value))
				{
					this._HoVaTenIn = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) fits an eight-character date such as the "yyyyMMdd" form that GetNgaySinh
		/// parses.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich", DbType="NVarChar(200)")]
		public string QuocTich
		{
			get
			{
				return this._QuocTich;
			}
			set
			{
				if ((this._QuocTich != value))
				{
					this._QuocTich = value;
				}
			}
		}
		
		/// <summary>
		/// NoiCuTru1 is required, while NoiCuTru2 below, up to 100 characters, may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru1", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiCuTru1
		{
			get
			{
				return this._NoiCuTru1;
			}
			set
			{
				if ((this._NoiCuTru1 != value))
				{
					this._NoiCuTru1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru2", DbType="NVarChar(100)")]
		public string NoiCuTru2
		{
			get
			{
				return this._NoiCuTru2;
			}
			set
			{
				if ((this._NoiCuTru2 != value))
				{
					this._NoiCuTru2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TinhTP", DbType="NVarChar(50)")]
		public string TinhTP
		{
			get
			{
				return this._TinhTP;
			}
			set
			{
				if ((this._TinhTP != value))
				{
					this._TinhTP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKy", DbType="VarChar(8)")]
		public string NgayKy
		{
			get
			{
				return this._NgayKy;
			}
			set
			{
				if ((this._NgayKy != value))
				{
					this._NgayKy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy", DbType="NVarChar(50)")]
		public string NguoiKy
		{
			get
			{
				return this._NguoiKy;
			}
			set
			{
				if ((this._NguoiKy != value))
				{
					this._NguoiKy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy_ChuVu", DbType="NVarChar(100)")]
		public string NguoiKy_ChuVu
		{
			get
			{
				return this._NguoiKy_ChuVu;
			}
			set
			{
				if ((this._NguoiKy_ChuVu != value))
				{
					this._NguoiKy_ChuVu = value;
				}
			}
		}
		
		/// <summary>
		/// Like DuongDanAnh, AnhChuKy and AnhConDau are NVarChar(255), but unlike it they may be
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnhChuKy", DbType="NVarChar(255)")]
		public string AnhChuKy
		{
			get
			{
				return this._AnhChuKy;
			}
			set
			{
				if ((this._AnhChuKy != value))
				{
					this._AnhChuKy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnhConDau", DbType="NVarChar(255)")]
		public string AnhConDau
		{
			get
			{
				return this._AnhConDau;
			}
			set
			{
				if ((this._AnhConDau != value))
				{
					this._AnhConDau = value;
				}
			}
		}
		
		/// <summary>
		/// NgayTT and NgayHH allow 100 characters, far wider than the eight of NgaySinh and NgayKy,
		/// so code reading them should not assume the eight-character form.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT", DbType="VarChar(100)")]
		public string NgayTT
		{
			get
			{
				return this._NgayTT;
			}
			set
			{
				if ((this._NgayTT != value))
				{
					this._NgayTT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHH", DbType="VarChar(100)")]
		public string NgayHH
		{
			get
			{
				return this._NgayHH;
			}
			set
			{
				if ((this._NgayHH != value))
				{
					this._NgayHH = value;
				}
			}
		}
		
		/// <summary>
		/// MoTaVN and MoTaEN each take up to 1000 Unicode characters and may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaVN", DbType="NVarChar(1000)")]
		public string MoTaVN
		{
			get
			{
				return this._MoTaVN;
			}
			set
			{
				if ((this._MoTaVN != value))
				{
					this._MoTaVN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaEN", DbType="NVarChar(1000)")]
		public string MoTaEN
		{
			get
			{
				return this._MoTaEN;
			}
			set
			{
				if ((this._MoTaEN != value))
				{
					this._MoTaEN = value;
				}
			}
		}
		
		/// <summary>
		/// MaNguoiKy is an eight-character VarChar that may be null, kept separate from the
		/// NVarChar NguoiKy column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNguoiKy", DbType="VarChar(8)")]
		public string MaNguoiKy
		{
			get
			{
				return this._MaNguoiKy;
			}
			set
			{
				if ((this._MaNguoiKy != value))
				{
					this._MaNguoiKy = value;
				}
			}
		}
	}
}
