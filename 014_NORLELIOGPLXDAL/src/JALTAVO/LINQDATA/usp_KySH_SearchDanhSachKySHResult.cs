/*
 * Holds one row returned by a stored-procedure query and maps each result column onto a typed
 * property through LINQ to SQL's ColumnAttribute. The Storage value on each attribute names the
 * private field behind the property, so when LINQ to SQL fills the row it writes that field
 * directly and skips the setter. Every property follows the same shape: the getter returns the
 * field, and the setter assigns only when the new value differs. No state is shared between
 * instances, and the setters need no particular call order.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	/// <summary>
	/// Has no base class and no change notification, so nothing outside is told when a setter
	/// writes a field. Callers get instances back as query results and read them.
	/// </summary>
	public class usp_KySH_SearchDanhSachKySHResult
	{
		/// <summary>
		/// Backing field for MaKySH. The column attribute names it as Storage, so LINQ to SQL
		/// writes here directly when it loads a row.
		/// </summary>
		private string _MaKySH;

		private string _MaTTSH;

		/// <summary>
		/// A plain DateTime, not nullable, so an instance built by hand without setting it holds
		/// DateTime.MinValue rather than null.
		/// </summary>
		private System.DateTime _NgaySH;

		/// <summary>
		/// Nullable int matching an Int column that allows NULL. A database NULL arrives as an int?
		/// with HasValue false, not as 0.
		/// </summary>
		private System.Nullable<int> _GioSH;

		private string _SoQD;

		private System.Nullable<System.DateTime> _NgayQD;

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

		private System.Nullable<int> _TrangThai;

		private string _NguoiTao;

		private string _NguoiSua;

		/// <summary>
		/// Like _NgaySH and _NgaySua, this is a non-nullable DateTime because its column is
		/// declared NOT NULL.
		/// </summary>
		private System.DateTime _NgayTao;

		private System.DateTime _NgaySua;

		private string _TenTTSH;

		/// <summary>
		/// Sets nothing. Strings and nullable fields start as null, and DateTime fields start as
		/// DateTime.MinValue, until LINQ to SQL or a caller fills them.
		/// </summary>
		public usp_KySH_SearchDanhSachKySHResult()
		{
		}

		/// <summary>
		/// CanBeNull=false tells the mapper the column never holds NULL. The setter does not check
		/// this, so code can still assign null in memory.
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
				// For strings, != compares content, not reference. For example, assigning a
				// different string instance holding the same characters leaves the existing
				// instance in place.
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

		/// <summary>
		/// No CanBeNull is given because DateTime is a value type and cannot hold null in the first
		/// place.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH
		{
			get
			{
				return this._NgaySH;
			}
			set
			{
				if ((this._NgaySH != value))
				{
					this._NgaySH = value;
				}
			}
		}

		/// <summary>
		/// The column is Int without NOT NULL, which is why the property type is
		/// Nullable&lt;int&gt; rather than int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioSH", DbType="Int")]
		public System.Nullable<int> GioSH
		{
			get
			{
				return this._GioSH;
			}
			set
			{
				// Lifted != on int? is true when exactly one side is null or both hold different
				// numbers. For example, null to 5 assigns, 5 to 5 skips, and null to null skips.
				if ((this._GioSH != value))
				{
					this._GioSH = value;
				}
			}
		}

		/// <summary>
		/// NVarChar(20) describes the column only. The setter does not trim or reject longer
		/// strings, so the 20-character limit applies in the database, not in this object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQD", DbType="NVarChar(20)")]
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

		/// <summary>
		/// Nullable DateTime for a DateTime column that allows NULL. HasValue is false when the row
		/// carries no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQD", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQD
		{
			get
			{
				return this._NgayQD;
			}
			set
			{
				// Same lifted comparison as the int? properties. Two nulls count as equal, and a
				// null compared with any date counts as different.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuTich_HDSH", DbType="NVarChar(50)")]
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
		/// This and the other Int count columns come back as int?, so a caller summing or comparing
		/// them must handle null, for example with GetValueOrDefault().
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
		/// Held as int?, so the value arrives as a whole number or null, exactly as the Int column
		/// returns it. This class does no rounding or calculation.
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

		/// <summary>
		/// Mapped as NVarChar(100) and held as string, unlike the int? columns around it, so its
		/// contents arrive as text.
		/// </summary>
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
		/// NVarChar(50) text column. It is null when the row has no value, and like every string
		/// property here, it has no length check in the setter.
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
		/// The Int columns of this LePhi group reach callers as int?, so each one needs a null
		/// check before arithmetic.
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

		/// <summary>
		/// NVarChar(255), the widest string column in this row type. Its length is still not
		/// enforced in the setter.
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
		/// Held as int? straight from the Int column. The class attaches no meaning or allowed
		/// range to the number.
		/// </summary>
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
		/// NVarChar(30) string column, set from the result row or by a caller. It is null when the
		/// column is NULL.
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
		/// DateTime NOT NULL maps to a non-nullable DateTime, so a row always supplies a value. A
		/// hand-built instance holds DateTime.MinValue until it is set.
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
		/// Paired with NgayTao. The setter uses the same equality check, comparing DateTime values
		/// down to the tick.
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
		/// The last result column, NVarChar(100). The same rule holds: the setter writes the field
		/// only when the new string differs in content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenTTSH", DbType="NVarChar(100)")]
		public string TenTTSH
		{
			get
			{
				return this._TenTTSH;
			}
			set
			{
				if ((this._TenTTSH != value))
				{
					this._TenTTSH = value;
				}
			}
		}
	}
}
