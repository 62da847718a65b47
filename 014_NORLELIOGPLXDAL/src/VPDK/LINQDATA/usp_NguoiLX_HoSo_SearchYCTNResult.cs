/*
 * Holds one row of a result set that LINQ to SQL reads from the database, with one private field
 * and one public property per column. The ColumnAttribute on each property names its backing field
 * through Storage and gives the SQL type and nullability. When LINQ to SQL builds a row it writes
 * those fields directly, and it matches each column to the property with the same name. Callers
 * then read or overwrite values through the properties. No state is shared between instances, no
 * call order is needed, and setters do no validation and raise no change events.
 */
namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
    /// <summary>
    /// The class has no base type, no TableAttribute and no column marked IsPrimaryKey, so nothing
    /// here identifies a row or ties an instance back to a table. Each instance is an independent
    /// snapshot of the values it was filled with.
    /// </summary>
    public class usp_NguoiLX_HoSo_SearchYCTNResult
	{
		/// <summary>
		/// Every backing field below is the target of a Storage string in a ColumnAttribute.
		/// Renaming a field without changing that string breaks the mapping when LINQ to SQL reads
		/// the metadata. Until a row is loaded, string and Nullable fields are null and value-type
		/// fields hold their defaults, for example 0 for int.
		/// </summary>
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _MaCSDT;
		
		private string _MaJaltaVo;
		
		private string _MaDVNhanHSo;
		
		/// <summary>
		/// This is a plain DateTime, not Nullable, because its column is declared NOT NULL. On an
		/// instance built by hand it stays DateTime.MinValue until set.
		/// </summary>
		private System.DateTime _NgayNhanHSo;
		
		private string _NguoiNhanHSo;
		
		/// <summary>
		/// Nullable&lt;DateTime&gt; lets a SQL NULL in this column come through as null instead of
		/// failing to load.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayHenTra;
		
		/// <summary>
		/// This is a non-nullable int matching an Int NOT NULL column. A NULL from the database has
		/// no representation here.
		/// </summary>
		private int _MaLoaiHs;
		
		private string _TT_XuLy;
		
		private string _DuongDanAnh;
		
		private System.Nullable<int> _ChatLuongAnh;
		
		private System.Nullable<System.DateTime> _NgayThuNhanAnh;
		
		private string _NguoiThuNhanAnh;
		
		private string _SoGPLXDaCo;
		
		private string _SOSERI_GPLX_DACO;
		
		private string _HangGPLXDaCo;
		
		private string _DonViCapGPLXDaCo;
		
		private string _NoiCapGPLXDaCo;
		
		/// <summary>
		/// These three columns are declared VarChar(100) and mapped to string, not DateTime. No
		/// parsing or format check happens in this class, so any conversion is left to code that
		/// reads them.
		/// </summary>
		private string _NgayCapGPLXDaCo;
		
		private string _NgayHHGPLXDaCo;
		
		private string _NgayTTGPLXDaCo;
		
		private string _DonViHocLX;
		
		private System.Nullable<int> _NamHocLX;
		
		private string _HangGPLX;
		
		private System.Nullable<int> _SoNamLX;
		
		private System.Nullable<int> _SoKmLXAnToan;
		
		/// <summary>
		/// Bit columns that allow NULL map to Nullable&lt;bool&gt;, which gives three states: true,
		/// false and null.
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
		
		private string _NguoiKy;
		
		private string _GhiChu;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private string _SoGPLXTmp;
		
		private System.Nullable<System.DateTime> _NgayKTBC1;
		
		private string _NguoiKTBC1;
		
		private System.Nullable<System.DateTime> _NgayKTBC2;
		
		private string _NguoiKTBC2;
		
		private string _MaIn;
		
		private System.Nullable<bool> _KetQuaDoiSanhTW;
		
		private string _GhiChuKQDSTW;
		
		private string _ChuKy;
		
		private System.Nullable<bool> _TrangThai;
		
		private string _MaHTCap;
		
		/// <summary>
		/// This is a long because its column is BigInt NOT NULL. An int would overflow for values
		/// above 2,147,483,647.
		/// </summary>
		private long _IDs;
		
		private string _TT_XuLy_Old;
		
		private System.Nullable<bool> _KQ_BC1;
		
		private string _KQ_BC1_GhiChu;
		
		/// <summary>
		/// This is a non-nullable int like _MaLoaiHs. It reads as 0 on a fresh instance.
		/// </summary>
		private int _Transfer_flag;
		
		private string _NamcapLandau;
		
		private string _MaTrichNgang;
		
		private string _coquanquanlygplx;
		
		private string _DiaChiTrenGplx;
		
		private string _DiaChiTrenGplx_ChiTiet;
		
		private System.Nullable<int> _IN_GPLX;
		
		/// <summary>
		/// The constructor is empty. LINQ to SQL needs a parameterless constructor to create each
		/// row before filling the fields, and callers can also use it and set properties one by
		/// one.
		/// </summary>
		public usp_NguoiLX_HoSo_SearchYCTNResult()
		{
		}
		
		/// <summary>
		/// No Name is given, so the column bound here is the one named like the property, MaDK.
		/// Renaming the property changes which result column it binds to. CanBeNull=false is
		/// metadata only, and the setter still accepts null.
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
				// For strings, != compares contents, not references. Assigning an equal string is
				// skipped. With no change notification in this class, skipping has no visible
				// effect apart from keeping the existing instance.
				if ((this._MaDK != value))
				{
					this._MaDK = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(18) describes the column, but the property does not enforce it. A longer string
		/// assigned in code stays in memory unchanged.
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
		
		/// <summary>
		/// This column has no NOT NULL and no CanBeNull=false, so null is an expected value when
		/// reading it.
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
		/// Because the column is DateTime NOT NULL and the property is a plain DateTime, a NULL
		/// arriving in this column cannot be stored in the field.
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
				// DateTime equality compares Ticks only and ignores Kind. Assigning the same
				// instant with a different Kind is treated as unchanged and is not stored.
				if ((this._NgayNhanHSo != value))
				{
					this._NgayNhanHSo = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar stores Unicode text, so values here can hold characters that the VarChar
		/// columns in this class cannot.
		/// </summary>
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
		
		/// <summary>
		/// This is one of several nullable DateTime columns. A caller must check HasValue before
		/// reading Value, or reading Value throws InvalidOperationException.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHenTra", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHenTra
		{
			get
			{
				return this._NgayHenTra;
			}
			set
			{
				// The comparison is lifted over Nullable. Null against null counts as equal, so no
				// store happens. Null against a date, or two different dates, counts as different,
				// so the new value is stored.
				if ((this._NgayHenTra != value))
				{
					this._NgayHenTra = value;
				}
			}
		}
		
		/// <summary>
		/// This is an Int NOT NULL column mapped to a plain int. It reads 0 before loading, which
		/// cannot be told apart from a real 0.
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
		/// This is a two-character non-Unicode code that must be present. TT_XuLy_Old further down
		/// has the same size but allows NULL.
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
		/// Int columns without NOT NULL map to Nullable&lt;int&gt;, so a missing value reads as
		/// null, not 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChatLuongAnh", DbType="Int")]
		public System.Nullable<int> ChatLuongAnh
		{
			get
			{
				return this._ChatLuongAnh;
			}
			set
			{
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
		/// VarChar(100) holds non-Unicode text only. The sibling NoiCapGPLXDaCo uses NVarChar(500)
		/// instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOSERI_GPLX_DACO", DbType="VarChar(100)")]
		public string SOSERI_GPLX_DACO
		{
			get
			{
				return this._SOSERI_GPLX_DACO;
			}
			set
			{
				if ((this._SOSERI_GPLX_DACO != value))
				{
					this._SOSERI_GPLX_DACO = value;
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
		/// This value is stored as text, so sorting or comparing it orders by characters, not by
		/// calendar value.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTGPLXDaCo", DbType="VarChar(100)")]
		public string NgayTTGPLXDaCo
		{
			get
			{
				return this._NgayTTGPLXDaCo;
			}
			set
			{
				if ((this._NgayTTGPLXDaCo != value))
				{
					this._NgayTTGPLXDaCo = value;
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
		/// This is a three-character VarChar NOT NULL. As with the other CanBeNull=false strings,
		/// nothing in this class stops null from being assigned after loading.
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
		/// A nullable Bit maps to Nullable&lt;bool&gt;. In code, "if (GiayCNSK == true)" treats
		/// null the same as false.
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
				// Nullable<bool> != is lifted like the other Nullable comparisons. Going from null
				// to false counts as a change and is stored.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBC1", DbType="VarChar(18)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(12)")]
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
		/// This column is VarChar(2) text, while KetQua_LyThuyet, KetQua_Hinh and KetQua_Duong
		/// above are Nullable&lt;int&gt;, so the two kinds cannot be compared directly.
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
		/// This is one of two DateTime NOT NULL columns near the end, together with NgaySua. Both
		/// are plain DateTime fields with no null state.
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
				// For NgaySua too, a different Kind on the same ticks is not stored, because
				// DateTime equality ignores Kind.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKTBC1", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKTBC1
		{
			get
			{
				return this._NgayKTBC1;
			}
			set
			{
				if ((this._NgayKTBC1 != value))
				{
					this._NgayKTBC1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKTBC1", DbType="NVarChar(50)")]
		public string NguoiKTBC1
		{
			get
			{
				return this._NguoiKTBC1;
			}
			set
			{
				if ((this._NguoiKTBC1 != value))
				{
					this._NguoiKTBC1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKTBC2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKTBC2
		{
			get
			{
				return this._NgayKTBC2;
			}
			set
			{
				if ((this._NgayKTBC2 != value))
				{
					this._NgayKTBC2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKTBC2", DbType="NVarChar(50)")]
		public string NguoiKTBC2
		{
			get
			{
				return this._NguoiKTBC2;
			}
			set
			{
				if ((this._NguoiKTBC2 != value))
				{
					this._NguoiKTBC2 = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(255) matches the widest text size in this class. GhiChu, GhiChuKQDSTW and ChuKy
		/// also use it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaIn", DbType="NVarChar(255)")]
		public string MaIn
		{
			get
			{
				return this._MaIn;
			}
			set
			{
				if ((this._MaIn != value))
				{
					this._MaIn = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChuKQDSTW", DbType="NVarChar(255)")]
		public string GhiChuKQDSTW
		{
			get
			{
				return this._GhiChuKQDSTW;
			}
			set
			{
				if ((this._GhiChuKQDSTW != value))
				{
					this._GhiChuKQDSTW = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuKy", DbType="NVarChar(255)")]
		public string ChuKy
		{
			get
			{
				return this._ChuKy;
			}
			set
			{
				if ((this._ChuKy != value))
				{
					this._ChuKy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai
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
		
		/// <summary>
		/// This is the only BigInt column and is mapped to long. Like the other NOT NULL value
		/// types, it has no null state and is 0 before loading.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDs", DbType="BigInt NOT NULL")]
		public long IDs
		{
			get
			{
				return this._IDs;
			}
			set
			{
				// For long, != is a plain numeric comparison. Assigning the same number leaves the
				// field untouched.
				if ((this._IDs != value))
				{
					this._IDs = value;
				}
			}
		}
		
		/// <summary>
		/// This has the same size as TT_XuLy but without NOT NULL, so it can read as null while
		/// TT_XuLy cannot.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TT_XuLy_Old", DbType="VarChar(2)")]
		public string TT_XuLy_Old
		{
			get
			{
				return this._TT_XuLy_Old;
			}
			set
			{
				if ((this._TT_XuLy_Old != value))
				{
					this._TT_XuLy_Old = value;
				}
			}
		}
		
		/// <summary>
		/// This is another Nullable&lt;bool&gt; from a Bit column. Its text companion KQ_BC1_GhiChu
		/// is a separate column, and the two are not kept in step by this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KQ_BC1", DbType="Bit")]
		public System.Nullable<bool> KQ_BC1
		{
			get
			{
				return this._KQ_BC1;
			}
			set
			{
				if ((this._KQ_BC1 != value))
				{
					this._KQ_BC1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KQ_BC1_GhiChu", DbType="NVarChar(50)")]
		public string KQ_BC1_GhiChu
		{
			get
			{
				return this._KQ_BC1_GhiChu;
			}
			set
			{
				if ((this._KQ_BC1_GhiChu != value))
				{
					this._KQ_BC1_GhiChu = value;
				}
			}
		}
		
		/// <summary>
		/// An Int NOT NULL column mapped to a plain int. It is the last non-nullable value type in
		/// the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transfer_flag", DbType="Int NOT NULL")]
		public int Transfer_flag
		{
			get
			{
				return this._Transfer_flag;
			}
			set
			{
				if ((this._Transfer_flag != value))
				{
					this._Transfer_flag = value;
				}
			}
		}
		
		/// <summary>
		/// This is a four-character VarChar kept as string. No numeric conversion happens here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamcapLandau", DbType="VarChar(4)")]
		public string NamcapLandau
		{
			get
			{
				return this._NamcapLandau;
			}
			set
			{
				if ((this._NamcapLandau != value))
				{
					this._NamcapLandau = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTrichNgang", DbType="NVarChar(30)")]
		public string MaTrichNgang
		{
			get
			{
				return this._MaTrichNgang;
			}
			set
			{
				if ((this._MaTrichNgang != value))
				{
					this._MaTrichNgang = value;
				}
			}
		}
		
		/// <summary>
		/// The property name starts in lower case, and because the column name comes from it, the
		/// result column must carry this name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coquanquanlygplx", DbType="NVarChar(100)")]
		public string coquanquanlygplx
		{
			get
			{
				return this._coquanquanlygplx;
			}
			set
			{
				if ((this._coquanquanlygplx != value))
				{
					this._coquanquanlygplx = value;
				}
			}
		}
		
		/// <summary>
		/// This column and DiaChiTrenGplx_ChiTiet both use NVarChar(150). They are independent
		/// columns, and setting one does not touch the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaChiTrenGplx", DbType="NVarChar(150)")]
		public string DiaChiTrenGplx
		{
			get
			{
				return this._DiaChiTrenGplx;
			}
			set
			{
				if ((this._DiaChiTrenGplx != value))
				{
					this._DiaChiTrenGplx = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaChiTrenGplx_ChiTiet", DbType="NVarChar(150)")]
		public string DiaChiTrenGplx_ChiTiet
		{
			get
			{
				return this._DiaChiTrenGplx_ChiTiet;
			}
			set
			{
				if ((this._DiaChiTrenGplx_ChiTiet != value))
				{
					this._DiaChiTrenGplx_ChiTiet = value;
				}
			}
		}
		
		/// <summary>
		/// This is the last mapped column, a nullable Int. A new column added to the result would
		/// need its own field, a property and a ColumnAttribute whose Storage names that field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IN_GPLX", DbType="Int")]
		public System.Nullable<int> IN_GPLX
		{
			get
			{
				return this._IN_GPLX;
			}
			set
			{
				// Nullable<int> != is lifted. For example, null versus 0 counts as different, so
				// the 0 is stored, while 0 versus 0 is skipped.
				if ((this._IN_GPLX != value))
				{
					this._IN_GPLX = value;
				}
			}
		}
	}
}
