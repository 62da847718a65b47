/*
 * Defines plain row classes that LINQ to SQL can fill from stored-procedure result sets, one class
 * for each result shape, seven in all. Each class has a parameterless constructor that sets
 * nothing, private backing fields, and public properties tagged with ColumnAttribute. The Storage
 * value on each attribute names the private field, so LINQ to SQL writes values straight into the
 * fields when it reads rows. The property setters serve code that edits a row object afterwards.
 * Every setter assigns only when the new value differs from the stored one and raises no
 * notification, so the objects keep no change tracking and share no state.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Holds one row of this result shape in 40 members, mixing NOT NULL keys and dates with
	/// nullable counts, text and audit columns; nothing in the class computes one member from
	/// another.
	/// </summary>
	public class usp_KySH_SelectAllResult
	{
		
		/// <summary>
		/// Backing field named by the Storage string on MaKySH; because that link is a string,
		/// renaming this field without updating the attribute breaks the mapping.
		/// </summary>
		private string _MaKySH;
		
		private string _MaTTSH;
		
		/// <summary>
		/// Nullable so a NULL from the DateTime column maps to no value, unlike NgayQD below, which
		/// is a plain DateTime for a NOT NULL column.
		/// </summary>
		private System.Nullable<System.DateTime> _NgaySH;
		
		private System.Nullable<int> _GioSH;
		
		private string _SoQD;
		
		/// <summary>
		/// Plain DateTime matching a NOT NULL column; on an instance built by the constructor and
		/// never set, it holds default(DateTime) rather than null.
		/// </summary>
		private System.DateTime _NgayQD;
		
		private string _NguoiQD;
		
		private string _ChuTich_HDSH;
		
		private string _PhoChuTich_HDSH;
		
		private string _UV_GD_TTSH;
		
		private string _UV_ToTruong;
		
		private string _UV_ThuKy;
		
		private System.Nullable<int> _TongSoDK;
		
		private System.Nullable<int> _SoDuSH;
		
		private System.Nullable<int> _SoDat;
		
		private System.Nullable<int> _SoKhongDat;
		
		private System.Nullable<int> _SoVang;
		
		private System.Nullable<int> _SoVangThiHinh;
		
		private System.Nullable<int> _SoVangThiDuong;
		
		private System.Nullable<int> _SoDuSHLanDau;

		private System.Nullable<int> _SoDatSHLanDau;
		
		private System.Nullable<int> _TyLeDat;
		
		/// <summary>
		/// Stored as text (NVarChar(100)) although the members around it are int?, so numeric
		/// handling written for those members does not apply to this one.
		/// </summary>
		private string _SoViPham;
		
		private System.Nullable<int> _SHHaiLan;
		
		private string _NX_ThucHien_QuyChe;
		
		private string _NX_TrinhDo_CBSH;
		
		private string _NX_CoSo_VCKT;
		
		private string _NX_DamBao_AnToan;
		
		private string _NX_VanDe_Khac;
		
		private string _NhanXet;
		
		private System.Nullable<int> _LePhi_LyThuyet;
		
		private System.Nullable<int> _LePhi_ThiHinh;
		
		private System.Nullable<int> _LePhi_ThiDuong;
		
		private System.Nullable<int> _LePhi_CapGPLX;
		
		private string _GhiChu;
		
		/// <summary>
		/// Typed int? here, whereas the TrangThai members of the two DVHC result classes below are
		/// bool; code written against one class's TrangThai does not carry over to the other.
		/// </summary>
		private System.Nullable<int> _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;

		/// <summary>
		/// Takes no arguments and sets nothing, leaving strings null, int? members without a value
		/// and DateTime members at default(DateTime) until LINQ to SQL or a caller fills them.
		/// </summary>
		public usp_KySH_SelectAllResult()
		{
		}
		
		/// <summary>
		/// The attribute gives no Name, so the column name is taken from the member name, and
		/// renaming MaKySH would stop it matching the result column; CanBeNull=false marks the
		/// column as not nullable, though the setter itself still accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string MaKySH
		{
			get
			{
				return this._MaKySH;
			}
			set
			{
				// String != compares text ordinally and case-sensitively, not references. Setting
				// an equal copy leaves the field as it is, while "ab" replacing "AB" is stored.
				// Nothing is raised either way, so the check only skips a redundant write.
				if ((this._MaKySH != value))
				{
					this._MaKySH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTTSH", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaTTSH
		{
			get
			{
				return this._MaTTSH;
			}
			set
			{
				if ((this._MaTTSH != value))
				{
					this._MaTTSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySH
		{
			get
			{
				return this._NgaySH;
			}
			set
			{
				// Lifted comparison on DateTime?: null against null counts as equal and skips the
				// write, while null against a value, or two different values, counts as different
				// and assigns.
				if ((this._NgaySH != value))
				{
					this._NgaySH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioSH", DbType="Int")]
		public System.Nullable<int> GioSH
		{
			get
			{
				return this._GioSH;
			}
			set
			{
				// Worked case: with _GioSH null, setting 7 tests null != 7, which is true, so 7 is
				// stored. Setting 7 again tests 7 != 7, which is false, so nothing changes.
				// Setting null afterwards is true again and clears it.
				if ((this._GioSH != value))
				{
					this._GioSH = value;
				}
			}
		}
		
		/// <summary>
		/// DbType records a limit of 20 characters and NOT NULL, but the setter checks neither
		/// length nor null, so a longer or null string is held in memory unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQD", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string SoQD
		{
			get
			{
				return this._SoQD;
			}
			set
			{
				if ((this._SoQD != value))
				{
					this._SoQD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQD", DbType="DateTime NOT NULL")]
		public System.DateTime NgayQD
		{
			get
			{
				return this._NgayQD;
			}
			set
			{
				// DateTime == compares ticks only and ignores Kind, so assigning a value equal in
				// ticks but with a different Kind leaves the stored Kind untouched.
				if ((this._NgayQD != value))
				{
					this._NgayQD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiQD", DbType="NVarChar(50)")]
		public string NguoiQD
		{
			get
			{
				return this._NguoiQD;
			}
			set
			{
				if ((this._NguoiQD != value))
				{
					this._NguoiQD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuTich_HDSH", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ChuTich_HDSH
		{
			get
			{
				return this._ChuTich_HDSH;
			}
			set
			{
				if ((this._ChuTich_HDSH != value))
				{
					this._ChuTich_HDSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoChuTich_HDSH", DbType="NVarChar(50)")]
		public string PhoChuTich_HDSH
		{
			get
			{
				return this._PhoChuTich_HDSH;
			}
			set
			{
				if ((this._PhoChuTich_HDSH != value))
				{
					this._PhoChuTich_HDSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UV_GD_TTSH", DbType="NVarChar(50)")]
		public string UV_GD_TTSH
		{
			get
			{
				return this._UV_GD_TTSH;
			}
			set
			{
				if ((this._UV_GD_TTSH != value))
				{
					this._UV_GD_TTSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UV_ToTruong", DbType="NVarChar(50)")]
		public string UV_ToTruong
		{
			get
			{
				return this._UV_ToTruong;
			}
			set
			{
				if ((this._UV_ToTruong != value))
				{
					this._UV_ToTruong = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UV_ThuKy", DbType="NVarChar(50)")]
		public string UV_ThuKy
		{
			get
			{
				return this._UV_ThuKy;
			}
			set
			{
				if ((this._UV_ThuKy != value))
				{
					this._UV_ThuKy = value;
				}
			}
		}
		
		/// <summary>
		/// This and the following Int members map to nullable columns, so each can lack a value on
		/// its own; the class neither sums them nor checks them against one another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoDK", DbType="Int")]
		public System.Nullable<int> TongSoDK
		{
			get
			{
				return this._TongSoDK;
			}
			set
			{
				if ((this._TongSoDK != value))
				{
					this._TongSoDK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDuSH", DbType="Int")]
		public System.Nullable<int> SoDuSH
		{
			get
			{
				return this._SoDuSH;
			}
			set
			{
				if ((this._SoDuSH != value))
				{
					this._SoDuSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDat", DbType="Int")]
		public System.Nullable<int> SoDat
		{
			get
			{
				return this._SoDat;
			}
			set
			{
				if ((this._SoDat != value))
				{
					this._SoDat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKhongDat", DbType="Int")]
		public System.Nullable<int> SoKhongDat
		{
			get
			{
				return this._SoKhongDat;
			}
			set
			{
				if ((this._SoKhongDat != value))
				{
					this._SoKhongDat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVang", DbType="Int")]
		public System.Nullable<int> SoVang
		{
			get
			{
				return this._SoVang;
			}
			set
			{
				if ((this._SoVang != value))
				{
					this._SoVang = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVangThiHinh", DbType="Int")]
		public System.Nullable<int> SoVangThiHinh
		{
			get
			{
				return this._SoVangThiHinh;
			}
			set
			{
				if ((this._SoVangThiHinh != value))
				{
					this._SoVangThiHinh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVangThiDuong", DbType="Int")]
		public System.Nullable<int> SoVangThiDuong
		{
			get
			{
				return this._SoVangThiDuong;
			}
			set
			{
				if ((this._SoVangThiDuong != value))
				{
					this._SoVangThiDuong = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDuSHLanDau", DbType="Int")]
		public System.Nullable<int> SoDuSHLanDau
		{
			get
			{
				return this._SoDuSHLanDau;
			}
			set
			{
				if ((this._SoDuSHLanDau != value))
				{
					this._SoDuSHLanDau = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDatSHLanDau", DbType="Int")]
		public System.Nullable<int> SoDatSHLanDau
		{
			get
			{
				return this._SoDatSHLanDau;
			}
			set
			{
				if ((this._SoDatSHLanDau != value))
				{
					this._SoDatSHLanDau = value;
				}
			}
		}
		
		/// <summary>
		/// Read as the column delivers it; nothing in this class works it out from SoDat, SoDuSH or
		/// any other member, so changing those through their setters does not update it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TyLeDat", DbType="Int")]
		public System.Nullable<int> TyLeDat
		{
			get
			{
				return this._TyLeDat;
			}
			set
			{
				if ((this._TyLeDat != value))
				{
					this._TyLeDat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoViPham", DbType="NVarChar(100)")]
		public string SoViPham
		{
			get
			{
				return this._SoViPham;
			}
			set
			{
				if ((this._SoViPham != value))
				{
					this._SoViPham = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHHaiLan", DbType="Int")]
		public System.Nullable<int> SHHaiLan
		{
			get
			{
				return this._SHHaiLan;
			}
			set
			{
				if ((this._SHHaiLan != value))
				{
					this._SHHaiLan = value;
				}
			}
		}
		
		/// <summary>
		/// Each NX_ member maps to NVarChar(50), narrower than NhanXet at NVarChar(100) and GhiChu
		/// at NVarChar(255); the setters enforce none of these widths.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_ThucHien_QuyChe", DbType="NVarChar(50)")]
		public string NX_ThucHien_QuyChe
		{
			get
			{
				return this._NX_ThucHien_QuyChe;
			}
			set
			{
				if ((this._NX_ThucHien_QuyChe != value))
				{
					this._NX_ThucHien_QuyChe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_TrinhDo_CBSH", DbType="NVarChar(50)")]
		public string NX_TrinhDo_CBSH
		{
			get
			{
				return this._NX_TrinhDo_CBSH;
			}
			set
			{
				if ((this._NX_TrinhDo_CBSH != value))
				{
					this._NX_TrinhDo_CBSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_CoSo_VCKT", DbType="NVarChar(50)")]
		public string NX_CoSo_VCKT
		{
			get
			{
				return this._NX_CoSo_VCKT;
			}
			set
			{
				if ((this._NX_CoSo_VCKT != value))
				{
					this._NX_CoSo_VCKT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_DamBao_AnToan", DbType="NVarChar(50)")]
		public string NX_DamBao_AnToan
		{
			get
			{
				return this._NX_DamBao_AnToan;
			}
			set
			{
				if ((this._NX_DamBao_AnToan != value))
				{
					this._NX_DamBao_AnToan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_VanDe_Khac", DbType="NVarChar(50)")]
		public string NX_VanDe_Khac
		{
			get
			{
				return this._NX_VanDe_Khac;
			}
			set
			{
				if ((this._NX_VanDe_Khac != value))
				{
					this._NX_VanDe_Khac = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet", DbType="NVarChar(100)")]
		public string NhanXet
		{
			get
			{
				return this._NhanXet;
			}
			set
			{
				if ((this._NhanXet != value))
				{
					this._NhanXet = value;
				}
			}
		}
		
		/// <summary>
		/// Whole-number Int column; the value is whatever int the column holds, with no unit
		/// conversion or rounding done in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_LyThuyet", DbType="Int")]
		public System.Nullable<int> LePhi_LyThuyet
		{
			get
			{
				return this._LePhi_LyThuyet;
			}
			set
			{
				if ((this._LePhi_LyThuyet != value))
				{
					this._LePhi_LyThuyet = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_ThiHinh", DbType="Int")]
		public System.Nullable<int> LePhi_ThiHinh
		{
			get
			{
				return this._LePhi_ThiHinh;
			}
			set
			{
				if ((this._LePhi_ThiHinh != value))
				{
					this._LePhi_ThiHinh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_ThiDuong", DbType="Int")]
		public System.Nullable<int> LePhi_ThiDuong
		{
			get
			{
				return this._LePhi_ThiDuong;
			}
			set
			{
				if ((this._LePhi_ThiDuong != value))
				{
					this._LePhi_ThiDuong = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_CapGPLX", DbType="Int")]
		public System.Nullable<int> LePhi_CapGPLX
		{
			get
			{
				return this._LePhi_CapGPLX;
			}
			set
			{
				if ((this._LePhi_CapGPLX != value))
				{
					this._LePhi_CapGPLX = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Int")]
		public System.Nullable<int> TrangThai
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
		
		/// <summary>
		/// NVarChar(30) and nullable, unlike NgayTao and NgaySua, which are NOT NULL DateTime
		/// columns held as plain DateTime.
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
	}
	
	/// <summary>
	/// Two-member result shape, MaGV and hovaten, both mapped as NOT NULL strings; with no Name
	/// given, the lower-case member name hovaten is also the column name the mapping looks for.
	/// </summary>
	public class usp_KhoaHoc_GiaoVien_SelectGiaoVienResult
	{
		
		private string _MaGV;
		
		private string _hovaten;
		
		/// <summary>
		/// Leaves both strings null until they are filled, even though both columns are marked NOT
		/// NULL.
		/// </summary>
		public usp_KhoaHoc_GiaoVien_SelectGiaoVienResult()
		{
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
		
		/// <summary>
		/// DbType records NVarChar(101), but the setter stores a string of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hovaten", DbType="NVarChar(101) NOT NULL", CanBeNull=false)]
		public string hovaten
		{
			get
			{
				return this._hovaten;
			}
			set
			{
				if ((this._hovaten != value))
				{
					this._hovaten = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Key and name pair, MaKH as VarChar(13) and TenKH as NVarChar(50), both NOT NULL, with the
	/// same compare-then-assign setters as the class above.
	/// </summary>
	public class usp_KhoaHoc_GiaoVien_SelectKhoaHocMoiResult
	{
		
		private string _MaKH;
		
		private string _TenKH;
		
		public usp_KhoaHoc_GiaoVien_SelectKhoaHocMoiResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenKH", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenKH
		{
			get
			{
				return this._TenKH;
			}
			set
			{
				if ((this._TenKH != value))
				{
					this._TenKH = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Twelve members with the same columns and types as usp_DM_DVHC_SearchDVHCResult below. The
	/// two are distinct types with no conversion between them, so an object of one cannot be
	/// assigned to a variable of the other without copying members.
	/// </summary>
	public class usp_DM_DVHC_SearchTTPResult
	{
		
		private string _MaDvhc;
		
		private string _MaDVQL;
		
		private string _TenDvhc;
		
		private string _TenNganGon;
		
		private string _TenDayDu;
		
		private string _LoaiDvhc;
		
		private string _GhiChu;
		
		/// <summary>
		/// bool here, matching the Bit NOT NULL column, so it reads false until set rather than
		/// having no value, as the int? TrangThai of the first class would.
		/// </summary>
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		public usp_DM_DVHC_SearchTTPResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDvhc", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaDvhc
		{
			get
			{
				return this._MaDvhc;
			}
			set
			{
				if ((this._MaDvhc != value))
				{
					this._MaDvhc = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) like MaDvhc; the class holds both codes side by side and checks neither that
		/// they differ nor that they relate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDvhc", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenDvhc
		{
			get
			{
				return this._TenDvhc;
			}
			set
			{
				if ((this._TenDvhc != value))
				{
					this._TenDvhc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNganGon", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenNganGon
		{
			get
			{
				return this._TenNganGon;
			}
			set
			{
				if ((this._TenNganGon != value))
				{
					this._TenNganGon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDayDu", DbType="NVarChar(100)")]
		public string TenDayDu
		{
			get
			{
				return this._TenDayDu;
			}
			set
			{
				if ((this._TenDayDu != value))
				{
					this._TenDayDu = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(7) NOT NULL, held as free text; no set of allowed values is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiDvhc", DbType="VarChar(7) NOT NULL", CanBeNull=false)]
		public string LoaiDvhc
		{
			get
			{
				return this._LoaiDvhc;
			}
			set
			{
				if ((this._LoaiDvhc != value))
				{
					this._LoaiDvhc = value;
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
				// bool != is a plain value comparison, so setting false on a fresh instance skips
				// the write, because the field already starts false.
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
	}
	
	/// <summary>
	/// Member-for-member copy of usp_DM_DVHC_SearchTTPResult, with the same fields, DbType strings
	/// and setter pattern; editing one class's mappings leaves the other unchanged.
	/// </summary>
	public class usp_DM_DVHC_SearchDVHCResult
	{
		
		private string _MaDvhc;
		
		private string _MaDVQL;
		
		private string _TenDvhc;
		
		private string _TenNganGon;
		
		private string _TenDayDu;
		
		private string _LoaiDvhc;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		/// <summary>
		/// Like the other constructors here, it sets nothing, so TrangThai starts false and NgayTao
		/// and NgaySua start at default(DateTime).
		/// </summary>
		public usp_DM_DVHC_SearchDVHCResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDvhc", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaDvhc
		{
			get
			{
				return this._MaDvhc;
			}
			set
			{
				if ((this._MaDvhc != value))
				{
					this._MaDvhc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDvhc", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenDvhc
		{
			get
			{
				return this._TenDvhc;
			}
			set
			{
				if ((this._TenDvhc != value))
				{
					this._TenDvhc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNganGon", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenNganGon
		{
			get
			{
				return this._TenNganGon;
			}
			set
			{
				if ((this._TenNganGon != value))
				{
					this._TenNganGon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDayDu", DbType="NVarChar(100)")]
		public string TenDayDu
		{
			get
			{
				return this._TenDayDu;
			}
			set
			{
				if ((this._TenDayDu != value))
				{
					this._TenDayDu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiDvhc", DbType="VarChar(7) NOT NULL", CanBeNull=false)]
		public string LoaiDvhc
		{
			get
			{
				return this._LoaiDvhc;
			}
			set
			{
				if ((this._LoaiDvhc != value))
				{
					this._LoaiDvhc = value;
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
	}
	
	/// <summary>
	/// Wraps a single NOT NULL VarChar(10) column, so each row read becomes one object with only
	/// BienSoXe set.
	/// </summary>
	public class usp_KhoaHoc_GiaoVien_SelectBienSoXeResult
	{
		
		private string _BienSoXe;
		
		public usp_KhoaHoc_GiaoVien_SelectBienSoXeResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BienSoXe", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string BienSoXe
		{
			get
			{
				return this._BienSoXe;
			}
			set
			{
				// Assigns only when the text changes; there is no trimming or case folding, so
				// "ab" and "AB" are kept as different values.
				if ((this._BienSoXe != value))
				{
					this._BienSoXe = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Key and name pair, MaHangDT as VarChar(20) and TenHangDT as NVarChar(50), both NOT NULL,
	/// using the same compare-then-assign setters as every other class here.
	/// </summary>
	public class usp_Common_HangDTByHangGPLX_SelectResult
	{
		
		private string _MaHangDT;
		
		private string _TenHangDT;
		
		public usp_Common_HangDTByHangGPLX_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangDT", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string MaHangDT
		{
			get
			{
				return this._MaHangDT;
			}
			set
			{
				// An equal string skips the write; null replacing a value, or a value replacing
				// null, counts as different and is stored.
				if ((this._MaHangDT != value))
				{
					this._MaHangDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenHangDT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenHangDT
		{
			get
			{
				return this._TenHangDT;
			}
			set
			{
				if ((this._TenHangDT != value))
				{
					this._TenHangDT = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
