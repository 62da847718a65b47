/*
 * Holds one row of a stored-procedure result, mapped through LINQ to SQL column attributes. Each
 * public property wraps a private backing field, and its ColumnAttribute names that field in
 * Storage and gives the SQL type, length and nullability in DbType. When reading rows, LINQ to SQL
 * writes straight into the Storage fields; callers then read the values through the getters. No
 * member declares a key, an association or change notification, so instances carry data only and
 * share no state with each other.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	/// <summary>
	/// Row type for the stored-procedure result. Every property has the same shape: the getter
	/// returns its field, and the setter overwrites the field only when the new value differs. The
	/// attribute on a property is metadata only: the class itself checks neither length nor
	/// nullability.
	/// </summary>
	public class usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChonResult
	{
		/// <summary>
		/// Backing field for PageNumber. It is left null when the result supplies no value for that
		/// column.
		/// </summary>
		private System.Nullable<long> _PageNumber;

		/// <summary>
		/// Backing field for one of the string columns marked NOT NULL. Being a C# string, it still
		/// starts as null until a row is loaded or a caller sets it.
		/// </summary>
		private string _MaDK;

		private string _SoHoSo;

		private string _MaCSDT;

		private string _MaJaltaVo;

		private string _MaDVNhanHSo;

		/// <summary>
		/// Backing field for a non-nullable DateTime. A new instance holds DateTime.MinValue here
		/// until a row fills it, so a default-looking date can mean the object was never loaded.
		/// </summary>
		private System.DateTime _NgayNhanHSo;

		private string _NguoiNhanHSo;

		private System.Nullable<System.DateTime> _NgayHenTra;

		/// <summary>
		/// Plain int backing field; a fresh instance holds 0, which cannot be told apart from a
		/// loaded 0.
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
		/// Date-like value kept as text, not DateTime, so it is neither parsed nor checked.
		/// Comparing two such values compares characters, not dates.
		/// </summary>
		private string _NgayCapGPLXDaCo;

		private string _NgayHHGPLXDaCo;

		private string _DonViHocLX;

		private System.Nullable<int> _NamHocLX;

		private string _HangGPLX;

		private System.Nullable<int> _SoNamLX;

		private System.Nullable<int> _SoKmLXAnToan;

		private System.Nullable<bool> _GiayCNSK;

		private string _LyDoCapDoi;

		private string _MucDichCapDoi;

		private string _NoiDungSH;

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

		private string _GhiChu;

		private string _NguoiTao;

		private string _NguoiSua;

		private System.DateTime _NgayTao;

		private System.DateTime _NgaySua;

		private string _SoGPLXTmp;

		private string _HoVaTen;

		/// <summary>
		/// Also text, limited to ten characters by its DbType, so any date format depends on what
		/// the database returns.
		/// </summary>
		private string _NgaySinh;

		private string _SoCMT;

		private string _TenCSDT;

		private string _TenJaltaVo;

		private string _TenDVNhanHSo;

		private string _TenDVHocLX;

		private string _TenLoaiHS;

		private string _MaHTcap;

		private string _Nguoiky;

		private string _MoTaVN;

		private string _MoTaEN;

		/// <summary>
		/// Unlike the text date fields above, this one is a real nullable DateTime, so null means
		/// no value and comparisons are chronological.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayHHGPLX;

		private string _TenNLX;

		/// <summary>
		/// Parameterless constructor that LINQ to SQL uses to create each row object. It sets
		/// nothing: strings and Nullable fields start null, MaLoaiHs starts at 0, and the three
		/// non-nullable dates start at DateTime.MinValue.
		/// </summary>
		public usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChonResult()
		{
		}

		/// <summary>
		/// BigInt maps to Nullable&lt;long&gt;. Because the DbType has no NOT NULL, the column may
		/// come back empty and the property then reads null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageNumber", DbType="BigInt")]
		public System.Nullable<long> PageNumber
		{
			// Returns the field as stored, with no conversion or defaulting.
			get
			{
				return this._PageNumber;
			}
			// The setter can be called by any code holding the row. LINQ to SQL itself fills the
			// Storage field directly, so this check does not run while rows load.
			set
			{
				// Lifted Nullable comparison: null against null counts as equal and skips the
				// write, while 5 against null counts as different and stores 5. The field ends up
				// the same either way; the test only avoids writing an identical value.
				if ((this._PageNumber != value))
				{
					this._PageNumber = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL describe the column to LINQ to SQL, but the setter still
		/// accepts null and any length. A 30-character string is stored here even though the DbType
		/// says VarChar(25).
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
				// String != compares contents ordinally, so a different string instance holding
				// the same characters skips the assignment.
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
		/// Non-nullable DateTime matching a DateTime NOT NULL column. DateTime != compares ticks,
		/// so two values differing only in Kind count as equal and do not trigger a write.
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
				if ((this._NgayHenTra != value))
				{
					this._NgayHenTra = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to a plain int, not Nullable&lt;int&gt;, so this property cannot
		/// express a missing value.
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
		/// Two-character VarChar marked NOT NULL; the setter does not enforce either limit.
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
		/// NVarChar holds Unicode text, unlike the VarChar columns, which the DbType marks as
		/// non-Unicode. This one is also NOT NULL with a limit of 255.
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
		
		/// <summary>
		/// Nullable&lt;int&gt; for an Int column without NOT NULL. null and 0 are distinct values
		/// here.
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
		/// This group of VarChar(100) and NVarChar(500) columns holds text only. The class does not
		/// split, parse or validate any of it.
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
		/// The date is text under VarChar(100). Ordering rows on this property sorts by characters,
		/// so "2/1" sorts after "10/1".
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
		
		/// <summary>
		/// Six-character VarChar code; it shares the length of MaCSDT, MaJaltaVo and MaDVNhanHSo,
		/// but the class does not link these fields.
		/// </summary>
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
		/// VarChar(3) NOT NULL. As with the other non-null strings, a fresh instance still reads
		/// null until a row is loaded.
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
		
		/// <summary>
		/// This Nullable&lt;int&gt; and the next one are independent; neither is checked against
		/// the other or against any range.
		/// </summary>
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
		/// SQL Bit maps to Nullable&lt;bool&gt;, so there are three states: true, false, or null
		/// when the column is empty. Use GetValueOrDefault or HasValue before treating it as a
		/// plain bool.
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
		
		/// <summary>
		/// NVarChar(50) free text; the setter neither trims nor truncates.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungSH", DbType="NVarChar(100)")]
		public string NoiDungSH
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
		
		/// <summary>
		/// VarChar(13), the same type and length as MaBC2 further down. Values are stored as given.
		/// </summary>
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
		/// VarChar(18), the same length as SoHoSo. The class does not relate the two.
		/// </summary>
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
		
		/// <summary>
		/// Both BC1 flags are Nullable&lt;bool&gt; built on Bit columns. A null here is different
		/// from false, and the setter's lifted comparison treats null against false as a change.
		/// </summary>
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
		
		/// <summary>
		/// Tri-state Bit result. When paired with MaLyDoTCBC2, nothing in the class requires one to
		/// be set when the other is.
		/// </summary>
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
		
		/// <summary>
		/// Nullable Int code stored as a number; the class does not look it up or validate it.
		/// </summary>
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
		
		/// <summary>
		/// VarChar(3) text, so a value such as "7" and one such as "007" compare as different
		/// strings.
		/// </summary>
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
		
		/// <summary>
		/// Nullable&lt;int&gt;; null and 0 are distinct, and no range is enforced.
		/// </summary>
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
		/// Each KetQua_ property is a Nullable&lt;int&gt; paired with an NVarChar(50) NhanXet_
		/// string. The pairs are stored separately, with no rule tying a number to its text.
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
		/// Unlike the numeric KetQua_ properties, this one is VarChar(2) text.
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
		
		/// <summary>
		/// Nullable DateTime; it reads null when the column has no value.
		/// </summary>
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
		
		/// <summary>
		/// NVarChar(255) Unicode text with no checks applied.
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
		/// NguoiTao and NguoiSua are NVarChar(30) and may be null, while their matching dates
		/// NgayTao and NgaySua are NOT NULL DateTime values.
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
		/// A non-nullable DateTime for a NOT NULL column. On an instance that was never loaded it
		/// reads DateTime.MinValue, not null.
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
		
		/// <summary>
		/// Same mapping as NgayTao. Each of the two fields is set on its own, and the class does
		/// not compare them or keep them in order.
		/// </summary>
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
		
		/// <summary>
		/// VarChar(20) text. The class does not relate it to SoGPLXDaCo, which is a separate
		/// VarChar(100) field.
		/// </summary>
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
		/// NVarChar(50), so Unicode names survive the mapping; the setter does not enforce the
		/// length limit.
		/// </summary>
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
		
		/// <summary>
		/// VarChar(20) text, so leading zeros in the value are kept as given.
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
		
		/// <summary>
		/// The Ten* columns are NVarChar(100) or NVarChar(150) text that sit next to the VarChar
		/// code fields. The class keeps both as given and does not join or check them against each
		/// other.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenLoaiHS", DbType="NVarChar(150)")]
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
		/// VarChar(5) code; the setter stores any string, including null or longer values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHTcap", DbType="VarChar(5)")]
		public string MaHTcap
		{
			get
			{
				return this._MaHTcap;
			}
			set
			{
				if ((this._MaHTcap != value))
				{
					this._MaHTcap = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nguoiky", DbType="NVarChar(50)")]
		public string Nguoiky
		{
			get
			{
				return this._Nguoiky;
			}
			set
			{
				if ((this._Nguoiky != value))
				{
					this._Nguoiky = value;
				}
			}
		}
		
		/// <summary>
		/// MoTaVN and MoTaEN are separate NVarChar(500) columns; neither falls back to the other
		/// when null.
		/// </summary>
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
		
		/// <summary>
		/// Nullable DateTime, as opposed to the VarChar(100) NgayHHGPLXDaCo. Compare values with
		/// HasValue, since lifted operators such as &lt; return false whenever either side is null.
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
		
		/// <summary>
		/// NVarChar(20), shorter than HoVaTen's limit of 50; the class does not relate the two
		/// fields.
		/// </summary>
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
	}
}
