/*
 * Defines the row shapes that LINQ to SQL fills when stored-procedure results are read into
 * objects; the classes share no state and hold no logic. Each class has a public parameterless
 * constructor, one private field per result column and one public property whose ColumnAttribute
 * names that field as Storage. Because Storage is set, LINQ to SQL writes the private field
 * directly while building each row object, so the setters run only when application code assigns a
 * property. Each setter compares the incoming value with the stored one and writes only when they
 * differ. There is no change notification, so these objects are not tracked for updates.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{


	/// <summary>
	/// Row type with two string columns. The class declares no key and does not implement any
	/// change-notification interface, so the DataContext treats its instances as plain read results
	/// and never submits changes made to them.
	/// </summary>
	public class usp_DM_DVHC_SearchMaDVHCResult
	{

		/// <summary>
		/// Backing store named by the Storage argument below. Renaming this field without updating
		/// that string breaks the mapping, because LINQ to SQL locates the field by that exact name
		/// when it fills a row.
		/// </summary>
		private string _MaDvhc;

		private string _TenNganGon;

		/// <summary>
		/// The materializer needs a public parameterless constructor to create one instance per
		/// result row before it writes the fields. Adding required constructor arguments would stop
		/// LINQ to SQL from building these rows.
		/// </summary>
		public usp_DM_DVHC_SearchMaDVHCResult()
		{
		}

		/// <summary>
		/// DbType and CanBeNull describe the column to LINQ to SQL only; the setter enforces
		/// neither, so code can assign null or a string longer than five characters and the object
		/// will hold it unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDvhc", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaDvhc
		{
			get
			{
				return this._MaDvhc;
			}
			set
			{
				// String inequality here compares by value, not by reference, so assigning an
				// equal string that is a different instance skips the write. No event is raised in
				// either case, so the check only avoids a redundant store.
				if ((this._MaDvhc != value))
				{
					this._MaDvhc = value;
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
	}

	/// <summary>
	/// Row type with twelve columns: string columns, one bool and two DateTime audit values. The
	/// same field, Storage and compare-then-assign pattern as the class above applies to every
	/// member.
	/// </summary>
	public class usp_DM_DVHC_SearchMaDVQLResult
	{

		private string _MaDvhc;

		private string _MaDVQL;

		private string _TenDvhc;

		private string _TenNganGon;

		private string _TenDayDu;

		private string _LoaiDvhc;

		private string _GhiChu;

		/// <summary>
		/// Plain bool rather than bool?, matching the Bit NOT NULL column. Before the row is
		/// filled, or on an instance built by hand, it holds false.
		/// </summary>
		private bool _TrangThai;

		private string _NguoiTao;

		private string _NguoiSua;

		/// <summary>
		/// Non-nullable DateTime; until filled it holds DateTime.MinValue, which a caller cannot
		/// tell apart from a real stored value by type alone.
		/// </summary>
		private System.DateTime _NgayTao;

		private System.DateTime _NgaySua;

		public usp_DM_DVHC_SearchMaDVQLResult()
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

		/// <summary>
		/// No NOT NULL in the DbType and no CanBeNull argument. CanBeNull defaults to true for
		/// reference types, so a NULL in this column arrives as a null string, and callers must
		/// handle that.
		/// </summary>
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
		/// Seven-character VarChar column that may not be null; as with the other string columns,
		/// the length is not checked on assignment.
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

		/// <summary>
		/// CanBeNull is left out because a bool property cannot hold null anyway; the NOT NULL in
		/// DbType is what tells LINQ to SQL that the column has no null state.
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
				// DateTime inequality compares ticks only and ignores Kind. For example, if the
				// field holds a value with Kind Unspecified and the same ticks are assigned with
				// Kind Utc, the values count as equal, the write is skipped, and the field keeps
				// Kind Unspecified.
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
	/// Row type with twenty-four columns: three required short codes, several nullable dates,
	/// counts and three-state flags, then the same bool and audit columns as the classes above plus
	/// one trailing nullable int.
	/// </summary>
	public class usp_BaoCaoI_SelectResult
	{

		private string _MaBCI;

		private string _MaCSDT;

		private string _MaKH;

		private string _SoBaoCao;

		/// <summary>
		/// Nullable date field. A NULL column value becomes a null here, so readers must check
		/// HasValue before using Value, which throws when empty.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayBaoCao;

		private string _SoGP;

		private System.Nullable<System.DateTime> _NgayCapGP;

		private System.Nullable<int> _LuuLuongGP;

		private System.Nullable<int> _SoHocSinh;

		private System.Nullable<System.DateTime> _NgayKG;

		private System.Nullable<System.DateTime> _NgayBG;

		private System.Nullable<System.DateTime> _NgayTiepNhan;

		private string _NguoiTiepNhan;

		/// <summary>
		/// Three-state flag. The Bit column allows NULL, so the property can be true, false or
		/// null, and code that tests it with a plain if must decide how null is treated.
		/// </summary>
		private System.Nullable<bool> _ThoiGianTiepNhan;

		private System.Nullable<bool> _ThoiGianDaoTao;

		private System.Nullable<bool> _LuuLuong;

		private System.Nullable<bool> _BoTriHocVienXeTap;

		private string _GhiChu;

		private bool _TrangThai;

		private string _NguoiTao;

		private string _NguoiSua;

		private System.DateTime _NgayTao;

		private System.DateTime _NgaySua;

		/// <summary>
		/// Declared last, after the audit columns. None of the ColumnAttributes here sets Name, so
		/// each one maps to the column whose name matches the property; the order of declarations
		/// is not what links a property to a result column.
		/// </summary>
		private System.Nullable<int> _SoHSCanhBao;

		public usp_BaoCaoI_SelectResult()
		{
		}

		/// <summary>
		/// Eighteen-character required code; CanBeNull=false tells LINQ to SQL a NULL here is not
		/// expected, though the setter still accepts null from code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCI", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string MaBCI
		{
			get
			{
				return this._MaBCI;
			}
			set
			{
				if ((this._MaBCI != value))
				{
					this._MaBCI = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBaoCao", DbType="NVarChar(20)")]
		public string SoBaoCao
		{
			get
			{
				return this._SoBaoCao;
			}
			set
			{
				if ((this._SoBaoCao != value))
				{
					this._SoBaoCao = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBaoCao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBaoCao
		{
			get
			{
				return this._NgayBaoCao;
			}
			set
			{
				// The inequality is the lifted Nullable operator. Two nulls count as equal, so
				// assigning null to a null field skips the write; null against any date counts as
				// different, so assigning null to a field holding a date clears it.
				if ((this._NgayBaoCao != value))
				{
					this._NgayBaoCao = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGP", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGP
		{
			get
			{
				return this._NgayCapGP;
			}
			set
			{
				if ((this._NgayCapGP != value))
				{
					this._NgayCapGP = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuuLuongGP", DbType="Int")]
		public System.Nullable<int> LuuLuongGP
		{
			get
			{
				return this._LuuLuongGP;
			}
			set
			{
				// Lifted comparison on int?: with 5 stored, assigning 5 skips the write, assigning
				// 6 stores 6, and assigning null stores null because null differs from any number.
				if ((this._LuuLuongGP != value))
				{
					this._LuuLuongGP = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHocSinh", DbType="Int")]
		public System.Nullable<int> SoHocSinh
		{
			get
			{
				return this._SoHocSinh;
			}
			set
			{
				if ((this._SoHocSinh != value))
				{
					this._SoHocSinh = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTiepNhan", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTiepNhan
		{
			get
			{
				return this._NgayTiepNhan;
			}
			set
			{
				if ((this._NgayTiepNhan != value))
				{
					this._NgayTiepNhan = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTiepNhan", DbType="NVarChar(50)")]
		public string NguoiTiepNhan
		{
			get
			{
				return this._NguoiTiepNhan;
			}
			set
			{
				if ((this._NguoiTiepNhan != value))
				{
					this._NguoiTiepNhan = value;
				}
			}
		}

		/// <summary>
		/// Same three-state rule as the other nullable Bit columns: false and null are distinct
		/// values, and switching between them passes the inequality check and is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianTiepNhan", DbType="Bit")]
		public System.Nullable<bool> ThoiGianTiepNhan
		{
			get
			{
				return this._ThoiGianTiepNhan;
			}
			set
			{
				if ((this._ThoiGianTiepNhan != value))
				{
					this._ThoiGianTiepNhan = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianDaoTao", DbType="Bit")]
		public System.Nullable<bool> ThoiGianDaoTao
		{
			get
			{
				return this._ThoiGianDaoTao;
			}
			set
			{
				if ((this._ThoiGianDaoTao != value))
				{
					this._ThoiGianDaoTao = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuuLuong", DbType="Bit")]
		public System.Nullable<bool> LuuLuong
		{
			get
			{
				return this._LuuLuong;
			}
			set
			{
				if ((this._LuuLuong != value))
				{
					this._LuuLuong = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoTriHocVienXeTap", DbType="Bit")]
		public System.Nullable<bool> BoTriHocVienXeTap
		{
			get
			{
				return this._BoTriHocVienXeTap;
			}
			set
			{
				if ((this._BoTriHocVienXeTap != value))
				{
					this._BoTriHocVienXeTap = value;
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

		/// <summary>
		/// Nullable count; a null means the result row carried no value. The class computes nothing
		/// from the other counts, so its value comes only from the procedure's column or from
		/// direct assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHSCanhBao", DbType="Int")]
		public System.Nullable<int> SoHSCanhBao
		{
			get
			{
				return this._SoHSCanhBao;
			}
			set
			{
				if ((this._SoHSCanhBao != value))
				{
					this._SoHSCanhBao = value;
				}
			}
		}
	}

	/// <summary>
	/// Same twenty-four columns, with the same types and DbTypes, as the single-row result class
	/// above, but declared as a separate type. The two cannot be assigned to each other, so moving
	/// data between them means copying each property.
	/// </summary>
	public class usp_BaoCaoI_SelectAllResult
	{

		private string _MaBCI;

		private string _MaCSDT;

		private string _MaKH;

		private string _SoBaoCao;

		/// <summary>
		/// Nullable date with the same null handling as in the class above: null in the column
		/// gives null here, and comparison in the setter is lifted.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayBaoCao;

		private string _SoGP;

		private System.Nullable<System.DateTime> _NgayCapGP;

		private System.Nullable<int> _LuuLuongGP;

		private System.Nullable<int> _SoHocSinh;

		private System.Nullable<System.DateTime> _NgayKG;

		private System.Nullable<System.DateTime> _NgayBG;

		private System.Nullable<System.DateTime> _NgayTiepNhan;

		private string _NguoiTiepNhan;

		private System.Nullable<bool> _ThoiGianTiepNhan;

		private System.Nullable<bool> _ThoiGianDaoTao;

		private System.Nullable<bool> _LuuLuong;

		private System.Nullable<bool> _BoTriHocVienXeTap;

		private string _GhiChu;

		/// <summary>
		/// Non-nullable flag; an instance created outside the materializer reports false until
		/// assigned.
		/// </summary>
		private bool _TrangThai;

		private string _NguoiTao;

		private string _NguoiSua;

		private System.DateTime _NgayTao;

		private System.DateTime _NgaySua;

		/// <summary>
		/// Trailing nullable count, mapped by property name like every other column in this class.
		/// </summary>
		private System.Nullable<int> _SoHSCanhBao;

		public usp_BaoCaoI_SelectAllResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCI", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string MaBCI
		{
			get
			{
				return this._MaBCI;
			}
			set
			{
				if ((this._MaBCI != value))
				{
					this._MaBCI = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBaoCao", DbType="NVarChar(20)")]
		public string SoBaoCao
		{
			get
			{
				return this._SoBaoCao;
			}
			set
			{
				if ((this._SoBaoCao != value))
				{
					this._SoBaoCao = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBaoCao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBaoCao
		{
			get
			{
				return this._NgayBaoCao;
			}
			set
			{
				if ((this._NgayBaoCao != value))
				{
					this._NgayBaoCao = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGP", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGP
		{
			get
			{
				return this._NgayCapGP;
			}
			set
			{
				if ((this._NgayCapGP != value))
				{
					this._NgayCapGP = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuuLuongGP", DbType="Int")]
		public System.Nullable<int> LuuLuongGP
		{
			get
			{
				return this._LuuLuongGP;
			}
			set
			{
				if ((this._LuuLuongGP != value))
				{
					this._LuuLuongGP = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHocSinh", DbType="Int")]
		public System.Nullable<int> SoHocSinh
		{
			get
			{
				return this._SoHocSinh;
			}
			set
			{
				if ((this._SoHocSinh != value))
				{
					this._SoHocSinh = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTiepNhan", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTiepNhan
		{
			get
			{
				return this._NgayTiepNhan;
			}
			set
			{
				if ((this._NgayTiepNhan != value))
				{
					this._NgayTiepNhan = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTiepNhan", DbType="NVarChar(50)")]
		public string NguoiTiepNhan
		{
			get
			{
				return this._NguoiTiepNhan;
			}
			set
			{
				if ((this._NguoiTiepNhan != value))
				{
					this._NguoiTiepNhan = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianTiepNhan", DbType="Bit")]
		public System.Nullable<bool> ThoiGianTiepNhan
		{
			get
			{
				return this._ThoiGianTiepNhan;
			}
			set
			{
				if ((this._ThoiGianTiepNhan != value))
				{
					this._ThoiGianTiepNhan = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianDaoTao", DbType="Bit")]
		public System.Nullable<bool> ThoiGianDaoTao
		{
			get
			{
				return this._ThoiGianDaoTao;
			}
			set
			{
				if ((this._ThoiGianDaoTao != value))
				{
					this._ThoiGianDaoTao = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuuLuong", DbType="Bit")]
		public System.Nullable<bool> LuuLuong
		{
			get
			{
				return this._LuuLuong;
			}
			set
			{
				if ((this._LuuLuong != value))
				{
					this._LuuLuong = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoTriHocVienXeTap", DbType="Bit")]
		public System.Nullable<bool> BoTriHocVienXeTap
		{
			get
			{
				return this._BoTriHocVienXeTap;
			}
			set
			{
				if ((this._BoTriHocVienXeTap != value))
				{
					this._BoTriHocVienXeTap = value;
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
				// String comparison by value; assigning null when the field already holds null is
				// treated as no change and skips the write.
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

		/// <summary>
		/// Nullable int for an Int column that allows NULL; readers should use HasValue or
		/// GetValueOrDefault rather than Value, which throws when null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHSCanhBao", DbType="Int")]
		public System.Nullable<int> SoHSCanhBao
		{
			get
			{
				return this._SoHSCanhBao;
			}
			set
			{
				if ((this._SoHSCanhBao != value))
				{
					this._SoHSCanhBao = value;
				}
			}
		}
	}

	/// <summary>
	/// Row type with one required int code, one required string code, a name, six nullable integer
	/// counts and a note.
	/// </summary>
	public class usp_BaoCao_MonHoc_SelectResult
	{

		/// <summary>
		/// Value-type field for an Int NOT NULL column; it reads 0 until the materializer or a
		/// caller sets it.
		/// </summary>
		private int _MaMH;

		private string _MaHangDT;

		private string _TenMH;

		private System.Nullable<int> _TongSoGio;

		private System.Nullable<int> _LyThuyet;

		private System.Nullable<int> _ThucHanh;

		private System.Nullable<int> _ThucHanhHinh;

		private System.Nullable<int> _ThucHanhDuong;

		private System.Nullable<int> _KiemTra;

		private string _GhiChu;

		public usp_BaoCao_MonHoc_SelectResult()
		{
		}

		/// <summary>
		/// The DbType states NOT NULL and the property type is int, so no CanBeNull argument is
		/// given. A NULL in this column cannot be represented by the int property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaMH", DbType="Int NOT NULL")]
		public int MaMH
		{
			get
			{
				return this._MaMH;
			}
			set
			{
				if ((this._MaMH != value))
				{
					this._MaMH = value;
				}
			}
		}

		/// <summary>
		/// Twenty-character required code column; CanBeNull=false marks it as not expected to be
		/// null, though assignments from code are not checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangDT", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string MaHangDT
		{
			get
			{
				return this._MaHangDT;
			}
			set
			{
				if ((this._MaHangDT != value))
				{
					this._MaHangDT = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenMH", DbType="NVarChar(100)")]
		public string TenMH
		{
			get
			{
				return this._TenMH;
			}
			set
			{
				if ((this._TenMH != value))
				{
					this._TenMH = value;
				}
			}
		}

		/// <summary>
		/// Each integer count in this class is nullable and independent. No property derives one
		/// from another, so any total or breakdown is exactly what the result row supplied.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoGio", DbType="Int")]
		public System.Nullable<int> TongSoGio
		{
			get
			{
				return this._TongSoGio;
			}
			set
			{
				// Lifted comparison: with 40 stored, assigning 40 skips, and assigning null stores
				// null.
				if ((this._TongSoGio != value))
				{
					this._TongSoGio = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyThuyet", DbType="Int")]
		public System.Nullable<int> LyThuyet
		{
			get
			{
				return this._LyThuyet;
			}
			set
			{
				if ((this._LyThuyet != value))
				{
					this._LyThuyet = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThucHanh", DbType="Int")]
		public System.Nullable<int> ThucHanh
		{
			get
			{
				return this._ThucHanh;
			}
			set
			{
				if ((this._ThucHanh != value))
				{
					this._ThucHanh = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThucHanhHinh", DbType="Int")]
		public System.Nullable<int> ThucHanhHinh
		{
			get
			{
				return this._ThucHanhHinh;
			}
			set
			{
				if ((this._ThucHanhHinh != value))
				{
					this._ThucHanhHinh = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThucHanhDuong", DbType="Int")]
		public System.Nullable<int> ThucHanhDuong
		{
			get
			{
				return this._ThucHanhDuong;
			}
			set
			{
				if ((this._ThucHanhDuong != value))
				{
					this._ThucHanhDuong = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KiemTra", DbType="Int")]
		public System.Nullable<int> KiemTra
		{
			get
			{
				return this._KiemTra;
			}
			set
			{
				if ((this._KiemTra != value))
				{
					this._KiemTra = value;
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
	}

	/// <summary>
	/// Row type with two required string columns, a three-character code and a fifty-character
	/// name, following the same pattern as the rest of the file.
	/// </summary>
	public class usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLXResult
	{

		private string _Mahang;

		private string _Tenhang;

		public usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLXResult()
		{
		}

		/// <summary>
		/// Three-character VarChar column marked NOT NULL and CanBeNull=false; the property keeps
		/// the field's lower-case spelling, and that name must match the result column because the
		/// attribute sets no Name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mahang", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string Mahang
		{
			get
			{
				return this._Mahang;
			}
			set
			{
				// Compare-then-assign like every setter here: an equal string skips the write, and
				// there is no notification either way.
				if ((this._Mahang != value))
				{
					this._Mahang = value;
				}
			}
		}

		/// <summary>
		/// Required NVarChar(50) column; as with the other string columns, LINQ to SQL writes the
		/// field directly, so this setter's check is bypassed when rows are loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tenhang", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Tenhang
		{
			get
			{
				return this._Tenhang;
			}
			set
			{
				if ((this._Tenhang != value))
				{
					this._Tenhang = value;
				}
			}
		}
	}
}
