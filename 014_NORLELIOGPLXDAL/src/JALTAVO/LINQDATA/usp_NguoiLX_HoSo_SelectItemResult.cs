/*
 * Holds one row of a query result as plain data for LINQ to SQL: each private field stores one
 * column, and each public property exposes it under a ColumnAttribute giving the storage field,
 * the SQL type and, for some columns, CanBeNull=false. System.Data.Linq reads these attributes
 * when it builds instances. It calls the parameterless constructor and then fills the named fields
 * directly, so the property setters are not on that path. Code that builds or edits an instance by
 * hand goes through the setters, and each setter assigns only when the new value differs from the
 * stored one. Each property touches only its own field, so there is no call order to keep and no
 * state shared between members.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	
	
	/// <summary>
	/// Declares no TableAttribute and no key, so LINQ to SQL does not treat it as a tracked table
	/// entity. It only holds values and has no members that query or save.
	/// </summary>
	public class usp_NguoiLX_HoSo_SelectItemResult
	{
		
		/// <summary>
		/// Backing field named in the Storage setting of the matching ColumnAttribute. LINQ to SQL
		/// writes the column value here by that name, so renaming a field without updating the
		/// Storage string breaks the mapping.
		/// </summary>
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _MaCSDT;
		
		private string _MaJaltaVo;
		
		private string _MaDVNhanHSo;
		
		/// <summary>
		/// Non-nullable DateTime: an instance made with new and never filled reads
		/// DateTime.MinValue here, not null, so a missing value cannot be told apart from that
		/// date.
		/// </summary>
		private System.DateTime _NgayNhanHSo;
		
		private string _NguoiNhanHSo;
		
		/// <summary>
		/// Nullable, so a NULL in the column arrives as null here instead of a default date.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayHenTra;
		
		/// <summary>
		/// Plain int: an unset instance reads 0, which looks the same as a real value of 0.
		/// </summary>
		private int _MaLoaiHs;
		
		private string _TT_XuLy;
		
		private string _DuongDanAnh;
		
		private System.Nullable<int> _ChatLuongAnh;
		
		private System.Nullable<System.DateTime> _NgayThuNhanAnh;
		
		private string _NguoiThuNhanAnh;
		
		private string _SoGPLXDaCo;
		
		private string _HangGPLXDaCo;
		
		private string _DonViCapGPLXDaCo;
		
		private string _NoiCapGPLXDaCo;
		
		/// <summary>
		/// Held as text, unlike the DateTime fields, so this class does no date parsing or checking
		/// on it.
		/// </summary>
		private string _NgayCapGPLXDaCo;
		
		private string _NgayHHGPLXDaCo;
		
		private string _DonViHocLX;
		
		private System.Nullable<int> _NamHocLX;
		
		private string _HangGPLX;
		
		private System.Nullable<int> _SoNamLX;
		
		private System.Nullable<int> _SoKmLXAnToan;
		
		/// <summary>
		/// Three states: true, false, or null when the column is NULL. A test such as GiayCNSK ==
		/// true yields false for null, so null and false end up on the same branch.
		/// </summary>
		private System.Nullable<bool> _GiayCNSK;
		
		private string _LyDoCapDoi;
		
		private string _MucDichCapDoi;
		
		private System.Nullable<int> _NoiDungSH;
		
		private string _MaKhoaHoc;
		
		private string _HangDaoTao;
		
		private string _SoGiayCNTN;
		
		private string _SoCCN;
		
		private string _MaBC1;
		
		private System.Nullable<bool> _BC1_TuoiTS;
		
		private System.Nullable<bool> _BC1_ThamNien;
		
		private string _MaBC2;
		
		private System.Nullable<bool> _KetQuaBC2;
		
		private System.Nullable<int> _MaLyDoTCBC2;
		
		private string _MaKySH;
		
		private string _SoBD;
		
		private System.Nullable<int> _LanSH;
		
		private string _SoQDSH;
		
		private System.Nullable<System.DateTime> _NgayQDSH;
		
		private System.Nullable<int> _KetQua_LyThuyet;
		
		private string _NhanXet_LyThuyet;
		
		private System.Nullable<int> _KetQua_Hinh;
		
		private string _NhanXet_Hinh;
		
		private System.Nullable<int> _KetQua_Duong;
		
		private string _NhanXet_Duong;
		
		private string _KetQuaSH;
		
		private string _SoQDTT;
		
		private System.Nullable<System.DateTime> _NgayQDTT;
		
		private System.Nullable<System.DateTime> _NgayCapGPLX;
		
		private string _GhiChu;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private string _SoGPLXTmp;
		
		private string _MaHTCap;
		
		private string _NguoiKy;
		
		private string _HoVaTen;
		
		private string _TenCSDT;
		
		private string _TenJaltaVo;
		
		private string _TenDVNhanHSo;
		
		private string _TenDVHocLX;
		
		private string _TenLoaiHS;
		
		private System.Nullable<System.DateTime> _NgayHHGPLX;
		
		private string _MoTaVN;
		
		private string _MoTaEN;
		
		private string _HoDemNLX;
		
		private string _TenNLX;
		
		/// <summary>
		/// Text of up to 8 characters by its DbType rather than a DateTime; this class keeps it
		/// exactly as the query returns it and does not interpret it.
		/// </summary>
		private string _NgaySinh;
		
		private string _MaQuocTich;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _SoCMT;
		
		private System.Nullable<System.DateTime> _NgayCapCMT;
		
		private string _NoiCapCMT;
		
		/// <summary>
		/// One character from a Char(1) column, or null when the column is NULL.
		/// </summary>
		private System.Nullable<char> _GioiTinh;
		
		private System.Nullable<bool> _KetQuaDoiSanhTW;
		
		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create the object before filling its
		/// fields. It sets nothing, so every field starts at its type's default: null for strings
		/// and Nullable types, 0 for int, and DateTime.MinValue for DateTime.
		/// </summary>
		public usp_NguoiLX_HoSo_SelectItemResult()
		{
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL in DbType and tells LINQ to SQL the column never
		/// holds NULL. The property does not enforce this, so code can still assign null to it.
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
				// For strings, != compares contents, not references. If the field holds "A" and a
				// separately built "A" is assigned, the test is false and nothing is written. Null
				// and any string compare unequal, so both null-to-text and text-to-null assign.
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
		
		/// <summary>
		/// There is no CanBeNull setting and no NOT NULL in DbType, so the column may be NULL and
		/// this property may hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDVNhanHSo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDVNhanHSo
		{
			get
			{
				return this._MaDVNhanHSo;
			}
			set
			{
				if ((this._MaDVNhanHSo != value))
				{
					this._MaDVNhanHSo = value;
				}
			}
		}
		
		/// <summary>
		/// DateTime NOT NULL maps to a non-nullable DateTime. CanBeNull is not given because the
		/// value type cannot hold null anyway.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayNhanHSo", DbType="DateTime NOT NULL")]
		public System.DateTime NgayNhanHSo
		{
			get
			{
				return this._NgayNhanHSo;
			}
			set
			{
				// DateTime != compares ticks and ignores Kind. Assigning the same instant with a
				// different Kind therefore skips the write and keeps the old Kind.
				if ((this._NgayNhanHSo != value))
				{
					this._NgayNhanHSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhanHSo", DbType="NVarChar(50)")]
		public string NguoiNhanHSo
		{
			get
			{
				return this._NguoiNhanHSo;
			}
			set
			{
				if ((this._NguoiNhanHSo != value))
				{
					this._NguoiNhanHSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHenTra", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHenTra
		{
			get
			{
				return this._NgayHenTra;
			}
			set
			{
				// Lifted comparison on Nullable<DateTime>: null against null gives false and skips
				// the write. Null against a date, or two different dates, gives true and assigns.
				if ((this._NgayHenTra != value))
				{
					this._NgayHenTra = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to plain int. Unlike the Nullable&lt;int&gt; columns, this property
		/// cannot carry a NULL.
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
		/// VarChar(2) is only the declared column size. The setter accepts a string of any length,
		/// so "ABC" is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TT_XuLy", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TT_XuLy
		{
			get
			{
				return this._TT_XuLy;
			}
			set
			{
				if ((this._TT_XuLy != value))
				{
					this._TT_XuLy = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar columns hold Unicode text and VarChar columns do not. The C# type is string for
		/// both, so the difference lies only in the column definition.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChatLuongAnh", DbType="Int")]
		public System.Nullable<int> ChatLuongAnh
		{
			get
			{
				return this._ChatLuongAnh;
			}
			set
			{
				// Lifted != on Nullable<int>: a stored 5 and a new 5 give false and skip the
				// write. A stored null and a new 0 give true, so 0 replaces null.
				if ((this._ChatLuongAnh != value))
				{
					this._ChatLuongAnh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThuNhanAnh", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayThuNhanAnh
		{
			get
			{
				return this._NgayThuNhanAnh;
			}
			set
			{
				if ((this._NgayThuNhanAnh != value))
				{
					this._NgayThuNhanAnh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiThuNhanAnh", DbType="NVarChar(50)")]
		public string NguoiThuNhanAnh
		{
			get
			{
				return this._NguoiThuNhanAnh;
			}
			set
			{
				if ((this._NguoiThuNhanAnh != value))
				{
					this._NguoiThuNhanAnh = value;
				}
			}
		}
		
		/// <summary>
		/// SoGPLXDaCo, HangGPLXDaCo, DonViCapGPLXDaCo, NgayCapGPLXDaCo and NgayHHGPLXDaCo are all
		/// VarChar(100), while NoiCapGPLXDaCo is NVarChar(500). All of them are nullable text,
		/// dates included.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViCapGPLXDaCo", DbType="VarChar(100)")]
		public string DonViCapGPLXDaCo
		{
			get
			{
				return this._DonViCapGPLXDaCo;
			}
			set
			{
				if ((this._DonViCapGPLXDaCo != value))
				{
					this._DonViCapGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapGPLXDaCo", DbType="NVarChar(500)")]
		public string NoiCapGPLXDaCo
		{
			get
			{
				return this._NoiCapGPLXDaCo;
			}
			set
			{
				if ((this._NoiCapGPLXDaCo != value))
				{
					this._NoiCapGPLXDaCo = value;
				}
			}
		}
		
		/// <summary>
		/// Text column, so the value keeps whatever format the query produced. NgayCapGPLX, by
		/// contrast, maps to Nullable&lt;DateTime&gt;.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLXDaCo", DbType="VarChar(100)")]
		public string NgayCapGPLXDaCo
		{
			get
			{
				return this._NgayCapGPLXDaCo;
			}
			set
			{
				if ((this._NgayCapGPLXDaCo != value))
				{
					this._NgayCapGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPLXDaCo", DbType="VarChar(100)")]
		public string NgayHHGPLXDaCo
		{
			get
			{
				return this._NgayHHGPLXDaCo;
			}
			set
			{
				if ((this._NgayHHGPLXDaCo != value))
				{
					this._NgayHHGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViHocLX", DbType="VarChar(6)")]
		public string DonViHocLX
		{
			get
			{
				return this._DonViHocLX;
			}
			set
			{
				if ((this._DonViHocLX != value))
				{
					this._DonViHocLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocLX", DbType="Int")]
		public System.Nullable<int> NamHocLX
		{
			get
			{
				return this._NamHocLX;
			}
			set
			{
				if ((this._NamHocLX != value))
				{
					this._NamHocLX = value;
				}
			}
		}
		
		/// <summary>
		/// Another NOT NULL string with CanBeNull=false. VarChar(3) limits the column to three
		/// characters, but the property has no such limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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
		/// Bit maps to Nullable&lt;bool&gt;, so a NULL Bit gives null rather than false.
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
				// With the field null, assigning false compares null != false, which is true, so
				// false is stored. Assigning false again compares false != false and skips the
				// write.
				if ((this._GiayCNSK != value))
				{
					this._GiayCNSK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyDoCapDoi", DbType="NVarChar(50)")]
		public string LyDoCapDoi
		{
			get
			{
				return this._LyDoCapDoi;
			}
			set
			{
				if ((this._LyDoCapDoi != value))
				{
					this._LyDoCapDoi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucDichCapDoi", DbType="NVarChar(50)")]
		public string MucDichCapDoi
		{
			get
			{
				return this._MucDichCapDoi;
			}
			set
			{
				if ((this._MucDichCapDoi != value))
				{
					this._MucDichCapDoi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungSH", DbType="Int")]
		public System.Nullable<int> NoiDungSH
		{
			get
			{
				return this._NoiDungSH;
			}
			set
			{
				if ((this._NoiDungSH != value))
				{
					this._NoiDungSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(13)")]
		public string MaKhoaHoc
		{
			get
			{
				return this._MaKhoaHoc;
			}
			set
			{
				if ((this._MaKhoaHoc != value))
				{
					this._MaKhoaHoc = value;
				}
			}
		}
		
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
		
		/// <summary>
		/// One of the NOT NULL string columns with CanBeNull=false, alongside MaDK, SoHoSo,
		/// MaJaltaVo, MaDVNhanHSo, TT_XuLy, HangGPLX and TenLoaiHS.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBC1", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string MaBC1
		{
			get
			{
				return this._MaBC1;
			}
			set
			{
				if ((this._MaBC1 != value))
				{
					this._MaBC1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC1_TuoiTS", DbType="Bit")]
		public System.Nullable<bool> BC1_TuoiTS
		{
			get
			{
				return this._BC1_TuoiTS;
			}
			set
			{
				if ((this._BC1_TuoiTS != value))
				{
					this._BC1_TuoiTS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC1_ThamNien", DbType="Bit")]
		public System.Nullable<bool> BC1_ThamNien
		{
			get
			{
				return this._BC1_ThamNien;
			}
			set
			{
				if ((this._BC1_ThamNien != value))
				{
					this._BC1_ThamNien = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBC2", DbType="VarChar(13)")]
		public string MaBC2
		{
			get
			{
				return this._MaBC2;
			}
			set
			{
				if ((this._MaBC2 != value))
				{
					this._MaBC2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaBC2", DbType="Bit")]
		public System.Nullable<bool> KetQuaBC2
		{
			get
			{
				return this._KetQuaBC2;
			}
			set
			{
				if ((this._KetQuaBC2 != value))
				{
					this._KetQuaBC2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLyDoTCBC2", DbType="Int")]
		public System.Nullable<int> MaLyDoTCBC2
		{
			get
			{
				return this._MaLyDoTCBC2;
			}
			set
			{
				if ((this._MaLyDoTCBC2 != value))
				{
					this._MaLyDoTCBC2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10)")]
		public string MaKySH
		{
			get
			{
				return this._MaKySH;
			}
			set
			{
				if ((this._MaKySH != value))
				{
					this._MaKySH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBD", DbType="VarChar(3)")]
		public string SoBD
		{
			get
			{
				return this._SoBD;
			}
			set
			{
				if ((this._SoBD != value))
				{
					this._SoBD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanSH", DbType="Int")]
		public System.Nullable<int> LanSH
		{
			get
			{
				return this._LanSH;
			}
			set
			{
				if ((this._LanSH != value))
				{
					this._LanSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQDSH", DbType="NVarChar(20)")]
		public string SoQDSH
		{
			get
			{
				return this._SoQDSH;
			}
			set
			{
				if ((this._SoQDSH != value))
				{
					this._SoQDSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQDSH", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQDSH
		{
			get
			{
				return this._NgayQDSH;
			}
			set
			{
				if ((this._NgayQDSH != value))
				{
					this._NgayQDSH = value;
				}
			}
		}
		
		/// <summary>
		/// KetQua_LyThuyet, KetQua_Hinh and KetQua_Duong are each Nullable&lt;int&gt;, and each
		/// sits beside an NVarChar(50) NhanXet column. Null here means the column was NULL, which
		/// is distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQua_LyThuyet", DbType="Int")]
		public System.Nullable<int> KetQua_LyThuyet
		{
			get
			{
				return this._KetQua_LyThuyet;
			}
			set
			{
				if ((this._KetQua_LyThuyet != value))
				{
					this._KetQua_LyThuyet = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet_LyThuyet", DbType="NVarChar(50)")]
		public string NhanXet_LyThuyet
		{
			get
			{
				return this._NhanXet_LyThuyet;
			}
			set
			{
				if ((this._NhanXet_LyThuyet != value))
				{
					this._NhanXet_LyThuyet = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQua_Hinh", DbType="Int")]
		public System.Nullable<int> KetQua_Hinh
		{
			get
			{
				return this._KetQua_Hinh;
			}
			set
			{
				if ((this._KetQua_Hinh != value))
				{
					this._KetQua_Hinh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet_Hinh", DbType="NVarChar(50)")]
		public string NhanXet_Hinh
		{
			get
			{
				return this._NhanXet_Hinh;
			}
			set
			{
				if ((this._NhanXet_Hinh != value))
				{
					this._NhanXet_Hinh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQua_Duong", DbType="Int")]
		public System.Nullable<int> KetQua_Duong
		{
			get
			{
				return this._KetQua_Duong;
			}
			set
			{
				if ((this._KetQua_Duong != value))
				{
					this._KetQua_Duong = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet_Duong", DbType="NVarChar(50)")]
		public string NhanXet_Duong
		{
			get
			{
				return this._NhanXet_Duong;
			}
			set
			{
				if ((this._NhanXet_Duong != value))
				{
					this._NhanXet_Duong = value;
				}
			}
		}
		
		/// <summary>
		/// KetQuaSH is a VarChar(2) string, not an int like the KetQua_ columns above, so it is not
		/// directly comparable with them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaSH", DbType="VarChar(2)")]
		public string KetQuaSH
		{
			get
			{
				return this._KetQuaSH;
			}
			set
			{
				if ((this._KetQuaSH != value))
				{
					this._KetQuaSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQDTT", DbType="NVarChar(20)")]
		public string SoQDTT
		{
			get
			{
				return this._SoQDTT;
			}
			set
			{
				if ((this._SoQDTT != value))
				{
					this._SoQDTT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQDTT", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQDTT
		{
			get
			{
				return this._NgayQDTT;
			}
			set
			{
				if ((this._NgayQDTT != value))
				{
					this._NgayQDTT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLX", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGPLX
		{
			get
			{
				return this._NgayCapGPLX;
			}
			set
			{
				if ((this._NgayCapGPLX != value))
				{
					this._NgayCapGPLX = value;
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
		/// NguoiTao and NguoiSua are nullable text, even though NgayTao and NgaySua below are
		/// required.
		/// </summary>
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
		
		/// <summary>
		/// NgayTao, NgaySua and NgayNhanHSo are DateTime NOT NULL, so they hold a value once LINQ
		/// to SQL fills the object. On a hand-built instance they read DateTime.MinValue until set.
		/// </summary>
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
		
		/// <summary>
		/// TenCSDT, TenJaltaVo, TenDVNhanHSo and TenDVHocLX are all NVarChar(100) and may be null,
		/// even where a VarChar code column above is NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenCSDT", DbType="NVarChar(100)")]
		public string TenCSDT
		{
			get
			{
				return this._TenCSDT;
			}
			set
			{
				if ((this._TenCSDT != value))
				{
					this._TenCSDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenJaltaVo", DbType="NVarChar(100)")]
		public string TenJaltaVo
		{
			get
			{
				return this._TenJaltaVo;
			}
			set
			{
				if ((this._TenJaltaVo != value))
				{
					this._TenJaltaVo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDVNhanHSo", DbType="NVarChar(100)")]
		public string TenDVNhanHSo
		{
			get
			{
				return this._TenDVNhanHSo;
			}
			set
			{
				if ((this._TenDVNhanHSo != value))
				{
					this._TenDVNhanHSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDVHocLX", DbType="NVarChar(100)")]
		public string TenDVHocLX
		{
			get
			{
				return this._TenDVHocLX;
			}
			set
			{
				if ((this._TenDVHocLX != value))
				{
					this._TenDVHocLX = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(150) NOT NULL is the longest required text column here. It is declared
		/// CanBeNull=false like the other NOT NULL strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenLoaiHS", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string TenLoaiHS
		{
			get
			{
				return this._TenLoaiHS;
			}
			set
			{
				if ((this._TenLoaiHS != value))
				{
					this._TenLoaiHS = value;
				}
			}
		}
		
		/// <summary>
		/// NgayHHGPLX is Nullable&lt;DateTime&gt;, while NgayHHGPLXDaCo above is text. They are
		/// kept in separate fields, and nothing here links them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPLX", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGPLX
		{
			get
			{
				return this._NgayHHGPLX;
			}
			set
			{
				if ((this._NgayHHGPLX != value))
				{
					this._NgayHHGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaVN", DbType="NVarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaEN", DbType="NVarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoDemNLX", DbType="NVarChar(30)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNLX", DbType="NVarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(8)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaQuocTich", DbType="VarChar(3)")]
		public string MaQuocTich
		{
			get
			{
				return this._MaQuocTich;
			}
			set
			{
				if ((this._MaQuocTich != value))
				{
					this._MaQuocTich = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVHC", DbType="VarChar(5)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVQL", DbType="VarChar(5)")]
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
		
		/// <summary>
		/// Kept as a VarChar(20) string rather than a number, so any leading zeros survive
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMT", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapCMT", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapCMT
		{
			get
			{
				return this._NgayCapCMT;
			}
			set
			{
				if ((this._NgayCapCMT != value))
				{
					this._NgayCapCMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapCMT", DbType="NVarChar(50)")]
		public string NoiCapCMT
		{
			get
			{
				return this._NoiCapCMT;
			}
			set
			{
				if ((this._NoiCapCMT != value))
				{
					this._NoiCapCMT = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) maps to Nullable&lt;char&gt;, so the one-character column becomes a single char,
		/// not a string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1)")]
		public System.Nullable<char> GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				// Lifted char comparison is ordinal and case-sensitive: a stored 'a' and a new 'A'
				// differ, so 'A' is written.
				if ((this._GioiTinh != value))
				{
					this._GioiTinh = value;
				}
			}
		}
		
		/// <summary>
		/// The last mapped column. As with the other Bit columns, null, true and false are three
		/// separate states.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaDoiSanhTW", DbType="Bit")]
		public System.Nullable<bool> KetQuaDoiSanhTW
		{
			get
			{
				return this._KetQuaDoiSanhTW;
			}
			set
			{
				if ((this._KetQuaDoiSanhTW != value))
				{
					this._KetQuaDoiSanhTW = value;
				}
			}
		}
	}
}
