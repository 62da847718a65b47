/*
 * Holds the rows returned by two stored procedures as plain objects, one class per procedure, and
 * both classes have the same columns. LINQ to SQL builds each instance with the empty constructor.
 * It then matches each result column to a property by name and writes the value into the private
 * field that the property's ColumnAttribute names as Storage. Callers afterwards read or change
 * values through the properties. Every setter writes only when the new value differs and raises no
 * change notification, so nothing here tracks edits or sends them back to the database.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	public partial class usp_XeTap_SelectResult
	{
		
		/// <summary>
		/// Backing store for BienSoXe. The Storage string on that property names this field, so
		/// renaming the field means changing that string too, or the mapping can no longer find it.
		/// </summary>
		private string _BienSoXe;
		
		private string _MaJaltaVo;
		
		private string _MaCSDT;
		
		private string _SoDK;
		
		/// <summary>
		/// Three states: true, false, or null when the Bit column held no value.
		/// </summary>
		private System.Nullable<bool> _SoHuu;
		
		private string _NhanHieu;
		
		private string _LoaiXe;
		
		private string _MacXe;
		
		private string _HangXe;
		
		private string _MauXe;
		
		private string _SoDongCo;
		
		private string _SoKhung;
		
		private System.Nullable<bool> _GiayPhepXTL;
		
		private string _SoGPXTL;
		
		private string _CoQuanCapGPXTL;
		
		private System.Nullable<System.DateTime> _NgayCapGPXTL;
		
		private System.Nullable<System.DateTime> _NgayHHGPXTL;
		
		/// <summary>
		/// Nullable because the Int column allows null, so a missing year reads back as null rather
		/// than 0.
		/// </summary>
		private System.Nullable<int> _NamSX;
		
		private System.Nullable<bool> _HeThongPP;
		
		private System.Nullable<System.DateTime> _NgayCapGCNKD;
		
		private System.Nullable<System.DateTime> _NgayHHGCNKD;
		
		private System.Nullable<bool> _BaoHiem;
		
		private string _TuyenDuong;
		
		private string _ChatLuong;
		
		private string _GhiChu;
		
		/// <summary>
		/// Plain bool because the column is declared Bit NOT NULL. A new instance holds false until
		/// a row value is written.
		/// </summary>
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		/// <summary>
		/// Non-nullable because the column is DateTime NOT NULL. It holds DateTime.MinValue until a
		/// row value is written.
		/// </summary>
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create a row object before filling
		/// its fields. It sets nothing, so strings and nullable fields start as null, TrangThai as
		/// false and both DateTime fields as DateTime.MinValue.
		/// </summary>
		public usp_XeTap_SelectResult()
		{
		}
		
		/// <summary>
		/// No Name is given, so the result column is matched by the property name BienSoXe.
		/// VarChar(10) and CanBeNull=false only describe the column: the setter below still accepts
		/// null or a string of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BienSoXe", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string BienSoXe
		{
			get
			{
				return this._BienSoXe;
			}
			set
			{
				// String != compares content ordinally. Assigning an equal string does nothing,
				// while "ab1" against "AB1", or any value against null, counts as different and is
				// stored.
				if ((this._BienSoXe != value))
				{
					this._BienSoXe = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(6) NOT NULL, like MaCSDT below. Nothing in this class trims or rejects a longer
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaJaltaVo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaJaltaVo
		{
			get
			{
				return this._MaJaltaVo;
			}
			set
			{
				if ((this._MaJaltaVo != value))
				{
					this._MaJaltaVo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaCSDT
		{
			get
			{
				return this._MaCSDT;
			}
			set
			{
				if ((this._MaCSDT != value))
				{
					this._MaCSDT = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar stores Unicode text, unlike the VarChar columns above. CanBeNull is not set to
		/// false, so null is an expected value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDK", DbType="NVarChar(50)")]
		public string SoDK
		{
			get
			{
				return this._SoDK;
			}
			set
			{
				if ((this._SoDK != value))
				{
					this._SoDK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHuu", DbType="Bit")]
		public System.Nullable<bool> SoHuu
		{
			get
			{
				return this._SoHuu;
			}
			set
			{
				// Lifted comparison on bool?: null != null is false, so null over null is skipped,
				// while null != true is true and the new value is stored.
				if ((this._SoHuu != value))
				{
					this._SoHuu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanHieu", DbType="NVarChar(50)")]
		public string NhanHieu
		{
			get
			{
				return this._NhanHieu;
			}
			set
			{
				if ((this._NhanHieu != value))
				{
					this._NhanHieu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiXe", DbType="NVarChar(50)")]
		public string LoaiXe
		{
			get
			{
				return this._LoaiXe;
			}
			set
			{
				if ((this._LoaiXe != value))
				{
					this._LoaiXe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MacXe", DbType="NVarChar(50)")]
		public string MacXe
		{
			get
			{
				return this._MacXe;
			}
			set
			{
				if ((this._MacXe != value))
				{
					this._MacXe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangXe", DbType="NVarChar(50)")]
		public string HangXe
		{
			get
			{
				return this._HangXe;
			}
			set
			{
				if ((this._HangXe != value))
				{
					this._HangXe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MauXe", DbType="NVarChar(50)")]
		public string MauXe
		{
			get
			{
				return this._MauXe;
			}
			set
			{
				if ((this._MauXe != value))
				{
					this._MauXe = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) non-Unicode column, as is SoKhung. Length is not checked on assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDongCo", DbType="VarChar(20)")]
		public string SoDongCo
		{
			get
			{
				return this._SoDongCo;
			}
			set
			{
				if ((this._SoDongCo != value))
				{
					this._SoDongCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKhung", DbType="VarChar(20)")]
		public string SoKhung
		{
			get
			{
				return this._SoKhung;
			}
			set
			{
				if ((this._SoKhung != value))
				{
					this._SoKhung = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiayPhepXTL", DbType="Bit")]
		public System.Nullable<bool> GiayPhepXTL
		{
			get
			{
				return this._GiayPhepXTL;
			}
			set
			{
				if ((this._GiayPhepXTL != value))
				{
					this._GiayPhepXTL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPXTL", DbType="NVarChar(30)")]
		public string SoGPXTL
		{
			get
			{
				return this._SoGPXTL;
			}
			set
			{
				if ((this._SoGPXTL != value))
				{
					this._SoGPXTL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanCapGPXTL", DbType="NVarChar(50)")]
		public string CoQuanCapGPXTL
		{
			get
			{
				return this._CoQuanCapGPXTL;
			}
			set
			{
				if ((this._CoQuanCapGPXTL != value))
				{
					this._CoQuanCapGPXTL = value;
				}
			}
		}
		
		/// <summary>
		/// Null when the row has no issue date. Once both sides have values, the comparison below
		/// uses DateTime equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPXTL", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGPXTL
		{
			get
			{
				return this._NgayCapGPXTL;
			}
			set
			{
				// Both null compares equal and skips the write. A null on only one side counts as
				// a change.
				if ((this._NgayCapGPXTL != value))
				{
					this._NgayCapGPXTL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPXTL", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGPXTL
		{
			get
			{
				return this._NgayHHGPXTL;
			}
			set
			{
				if ((this._NgayHHGPXTL != value))
				{
					this._NgayHHGPXTL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamSX", DbType="Int")]
		public System.Nullable<int> NamSX
		{
			get
			{
				return this._NamSX;
			}
			set
			{
				// Example: field 2015, value null gives 2015 != null as true, so the field becomes
				// null. Field null, value null skips the write.
				if ((this._NamSX != value))
				{
					this._NamSX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeThongPP", DbType="Bit")]
		public System.Nullable<bool> HeThongPP
		{
			get
			{
				return this._HeThongPP;
			}
			set
			{
				if ((this._HeThongPP != value))
				{
					this._HeThongPP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGCNKD", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGCNKD
		{
			get
			{
				return this._NgayCapGCNKD;
			}
			set
			{
				if ((this._NgayCapGCNKD != value))
				{
					this._NgayCapGCNKD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGCNKD", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGCNKD
		{
			get
			{
				return this._NgayHHGCNKD;
			}
			set
			{
				if ((this._NgayHHGCNKD != value))
				{
					this._NgayHHGCNKD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaoHiem", DbType="Bit")]
		public System.Nullable<bool> BaoHiem
		{
			get
			{
				return this._BaoHiem;
			}
			set
			{
				if ((this._BaoHiem != value))
				{
					this._BaoHiem = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TuyenDuong", DbType="NVarChar(50)")]
		public string TuyenDuong
		{
			get
			{
				return this._TuyenDuong;
			}
			set
			{
				if ((this._TuyenDuong != value))
				{
					this._TuyenDuong = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChatLuong", DbType="NVarChar(50)")]
		public string ChatLuong
		{
			get
			{
				return this._ChatLuong;
			}
			set
			{
				if ((this._ChatLuong != value))
				{
					this._ChatLuong = value;
				}
			}
		}
		
		/// <summary>
		/// The longest text column in this class at NVarChar(255). The setter does not enforce that
		/// length.
		/// </summary>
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
		/// Bit NOT NULL maps to a non-nullable bool, so this property has no way to represent a
		/// missing value.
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
				// When the values are equal the write is skipped, which leaves the same state as
				// writing would.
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
				// DateTime != compares ticks only and ignores Kind. A value with the same ticks
				// but a different Kind, such as Utc against Local, is skipped, and the old Kind
				// stays.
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
				// Same tick-only comparison as NgayTao: a change of Kind alone is not stored.
				if ((this._NgaySua != value))
				{
					this._NgaySua = value;
				}
			}
		}
	}

	public partial class usp_XeTap_SelectAllResult
	{
		
		/// <summary>
		/// Same fields, in the same order, as usp_XeTap_SelectResult. The two are distinct types,
		/// so a row of one can only become the other by copying each property.
		/// </summary>
		private string _BienSoXe;
		
		private string _MaJaltaVo;
		
		private string _MaCSDT;
		
		private string _SoDK;
		
		private System.Nullable<bool> _SoHuu;
		
		private string _NhanHieu;
		
		private string _LoaiXe;
		
		private string _MacXe;
		
		private string _HangXe;
		
		private string _MauXe;
		
		private string _SoDongCo;
		
		private string _SoKhung;
		
		private System.Nullable<bool> _GiayPhepXTL;
		
		private string _SoGPXTL;
		
		private string _CoQuanCapGPXTL;
		
		private System.Nullable<System.DateTime> _NgayCapGPXTL;
		
		private System.Nullable<System.DateTime> _NgayHHGPXTL;
		
		private System.Nullable<int> _NamSX;
		
		private System.Nullable<bool> _HeThongPP;
		
		private System.Nullable<System.DateTime> _NgayCapGCNKD;
		
		private System.Nullable<System.DateTime> _NgayHHGCNKD;
		
		private System.Nullable<bool> _BaoHiem;
		
		private string _TuyenDuong;
		
		private string _ChatLuong;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		/// <summary>
		/// Creates an empty row for LINQ to SQL to fill. Defaults match the other class: strings
		/// and nullables null, TrangThai false, dates DateTime.MinValue.
		/// </summary>
		public usp_XeTap_SelectAllResult()
		{
		}
		
		/// <summary>
		/// Same mapping as BienSoXe in the other class. A column change in one procedure's result
		/// has to be repeated here by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BienSoXe", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaJaltaVo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaJaltaVo
		{
			get
			{
				return this._MaJaltaVo;
			}
			set
			{
				if ((this._MaJaltaVo != value))
				{
					this._MaJaltaVo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaCSDT
		{
			get
			{
				return this._MaCSDT;
			}
			set
			{
				if ((this._MaCSDT != value))
				{
					this._MaCSDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDK", DbType="NVarChar(50)")]
		public string SoDK
		{
			get
			{
				return this._SoDK;
			}
			set
			{
				if ((this._SoDK != value))
				{
					this._SoDK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHuu", DbType="Bit")]
		public System.Nullable<bool> SoHuu
		{
			get
			{
				return this._SoHuu;
			}
			set
			{
				// null != false is true, so changing from null to false is stored.
				if ((this._SoHuu != value))
				{
					this._SoHuu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanHieu", DbType="NVarChar(50)")]
		public string NhanHieu
		{
			get
			{
				return this._NhanHieu;
			}
			set
			{
				if ((this._NhanHieu != value))
				{
					this._NhanHieu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiXe", DbType="NVarChar(50)")]
		public string LoaiXe
		{
			get
			{
				return this._LoaiXe;
			}
			set
			{
				if ((this._LoaiXe != value))
				{
					this._LoaiXe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MacXe", DbType="NVarChar(50)")]
		public string MacXe
		{
			get
			{
				return this._MacXe;
			}
			set
			{
				if ((this._MacXe != value))
				{
					this._MacXe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangXe", DbType="NVarChar(50)")]
		public string HangXe
		{
			get
			{
				return this._HangXe;
			}
			set
			{
				if ((this._HangXe != value))
				{
					this._HangXe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MauXe", DbType="NVarChar(50)")]
		public string MauXe
		{
			get
			{
				return this._MauXe;
			}
			set
			{
				if ((this._MauXe != value))
				{
					this._MauXe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDongCo", DbType="VarChar(20)")]
		public string SoDongCo
		{
			get
			{
				return this._SoDongCo;
			}
			set
			{
				if ((this._SoDongCo != value))
				{
					this._SoDongCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKhung", DbType="VarChar(20)")]
		public string SoKhung
		{
			get
			{
				return this._SoKhung;
			}
			set
			{
				if ((this._SoKhung != value))
				{
					this._SoKhung = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiayPhepXTL", DbType="Bit")]
		public System.Nullable<bool> GiayPhepXTL
		{
			get
			{
				return this._GiayPhepXTL;
			}
			set
			{
				if ((this._GiayPhepXTL != value))
				{
					this._GiayPhepXTL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPXTL", DbType="NVarChar(30)")]
		public string SoGPXTL
		{
			get
			{
				return this._SoGPXTL;
			}
			set
			{
				if ((this._SoGPXTL != value))
				{
					this._SoGPXTL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanCapGPXTL", DbType="NVarChar(50)")]
		public string CoQuanCapGPXTL
		{
			get
			{
				return this._CoQuanCapGPXTL;
			}
			set
			{
				if ((this._CoQuanCapGPXTL != value))
				{
					this._CoQuanCapGPXTL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPXTL", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGPXTL
		{
			get
			{
				return this._NgayCapGPXTL;
			}
			set
			{
				if ((this._NgayCapGPXTL != value))
				{
					this._NgayCapGPXTL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPXTL", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGPXTL
		{
			get
			{
				return this._NgayHHGPXTL;
			}
			set
			{
				if ((this._NgayHHGPXTL != value))
				{
					this._NgayHHGPXTL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamSX", DbType="Int")]
		public System.Nullable<int> NamSX
		{
			get
			{
				return this._NamSX;
			}
			set
			{
				// Example: field 2015 and value 2016 differ, so 2016 is stored. Assigning 2015
				// again writes nothing.
				if ((this._NamSX != value))
				{
					this._NamSX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeThongPP", DbType="Bit")]
		public System.Nullable<bool> HeThongPP
		{
			get
			{
				return this._HeThongPP;
			}
			set
			{
				if ((this._HeThongPP != value))
				{
					this._HeThongPP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGCNKD", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGCNKD
		{
			get
			{
				return this._NgayCapGCNKD;
			}
			set
			{
				if ((this._NgayCapGCNKD != value))
				{
					this._NgayCapGCNKD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGCNKD", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGCNKD
		{
			get
			{
				return this._NgayHHGCNKD;
			}
			set
			{
				if ((this._NgayHHGCNKD != value))
				{
					this._NgayHHGCNKD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaoHiem", DbType="Bit")]
		public System.Nullable<bool> BaoHiem
		{
			get
			{
				return this._BaoHiem;
			}
			set
			{
				if ((this._BaoHiem != value))
				{
					this._BaoHiem = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TuyenDuong", DbType="NVarChar(50)")]
		public string TuyenDuong
		{
			get
			{
				return this._TuyenDuong;
			}
			set
			{
				if ((this._TuyenDuong != value))
				{
					this._TuyenDuong = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChatLuong", DbType="NVarChar(50)")]
		public string ChatLuong
		{
			get
			{
				return this._ChatLuong;
			}
			set
			{
				if ((this._ChatLuong != value))
				{
					this._ChatLuong = value;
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
		/// NOT NULL Bit column held as a plain bool, starting at false before a row is loaded.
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
				// Compares ticks and ignores Kind, so a value that differs only in Kind is not
				// stored.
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
				// Last column of this row. Like every setter in this class, it only stores a
				// changed value and notifies no one.
				if ((this._NgaySua != value))
				{
					this._NgaySua = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
