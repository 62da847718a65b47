/*
 * Holds plain row types that LINQ to SQL fills from query result sets. There are three person-row
 * shapes, two of which share identical columns, and three document-row shapes keyed by MaDK and
 * SoHoSo, one of which adds a PageNumber. Each ColumnAttribute names a private Storage field, so
 * LINQ to SQL writes straight into the fields, and the public setters run only when application
 * code assigns values afterward. The types share no state, raise no change notifications and call
 * nothing else. Data moves one way: from a result row into the fields, then out through the
 * getters to callers.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	/// <summary>
	/// Full person row with 24 mapped columns. String columns declared NOT NULL carry
	/// CanBeNull=false, while NoiCapCMT, GhiChu, NguoiTao and NguoiSua have neither and may load as
	/// null. Instances come from the implicit parameterless constructor, so every field holds its
	/// type default (null, false, DateTime.MinValue or '\0') until the mapper or a caller sets it.
	/// </summary>
	public class usp_NguoiLX_SelectResult
	{
		
		/// <summary>
		/// Up to 25 characters per its DbType. MaDK is the only column present in all six row types
		/// in this namespace, with the same VarChar(25) NOT NULL declaration in each.
		/// </summary>
		private string _MaDK;
		
		private string _DonViNhanHSo;
		
		private string _HoDemNLX;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		private string _MaQuocTich;
		
		/// <summary>
		/// Kept as a string of at most 8 characters rather than a DateTime, so nothing here parses
		/// or validates it, and the setter's != check compares it as text by ordinal value.
		/// </summary>
		private string _NgaySinh;
		
		private string _NoiTT;
		
		/// <summary>
		/// NoiTT_MaDVHC and NoiTT_MaDVQL are VarChar(5) codes stored beside the NoiTT text; the
		/// NoiCT group below has the same three-part layout with the same lengths.
		/// </summary>
		private string _NoiTT_MaDVHC;
		
		private string _NoiTT_MaDVQL;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _SoCMT;
		
		/// <summary>
		/// The only nullable date in this type; null stands for a database NULL, whereas NgayTao
		/// and NgaySua are plain DateTime and have no way to hold one.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayCapCMT;
		
		private string _NoiCapCMT;
		
		private string _GhiChu;
		
		/// <summary>
		/// Bit NOT NULL mapped to a non-nullable bool, so an unset instance reads false.
		/// </summary>
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		/// <summary>
		/// One character matching the Char(1) column; an instance that was never filled holds '\0'.
		/// </summary>
		private char _GioiTinh;
		
		/// <summary>
		/// Declared NVarChar(25), half the 50-character width of HoVaTen, although neither length
		/// is checked when a caller assigns a string.
		/// </summary>
		private string _HoVaTenIn;

		/// <summary>
		/// Storage points LINQ to SQL at _MaDK, so loaded rows land in the field without calling
		/// this setter; the DbType length of 25 exists only in the mapping and is not enforced when
		/// code assigns a longer string.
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
				// The inequality test only skips assigning an equal value. Since the setter does
				// nothing else and raises no notification, the outcome is the same either way.
				// String != compares contents, so replacing "A" with a different "A" instance is
				// skipped.
				if ((this._MaDK != value))
				{
					this._MaDK = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViNhanHSo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string DonViNhanHSo
		{
			get
			{
				return this._DonViNhanHSo;
			}
			set
			{
				if ((this._DonViNhanHSo != value))
				{
					this._DonViNhanHSo = value;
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
		/// VarChar(3) NOT NULL; the property accepts any string length in memory, and only the
		/// database declaration limits it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaQuocTich", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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

		/// <summary>
		/// The getter returns the stored text unchanged; any conversion to a date has to happen in
		/// the caller.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiTT
		{
			get
			{
				return this._NoiTT;
			}
			set
			{
				if ((this._NoiTT != value))
				{
					this._NoiTT = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT_MaDVHC", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string NoiTT_MaDVHC
		{
			get
			{
				return this._NoiTT_MaDVHC;
			}
			set
			{
				if ((this._NoiTT_MaDVHC != value))
				{
					this._NoiTT_MaDVHC = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string NoiTT_MaDVQL
		{
			get
			{
				return this._NoiTT_MaDVQL;
			}
			set
			{
				if ((this._NoiTT_MaDVQL != value))
				{
					this._NoiTT_MaDVQL = value;
				}
			}
		}

		/// <summary>
		/// NoiCT mirrors NoiTT in type and width (NVarChar(50) NOT NULL), and both are non-null in
		/// the mapping.
		/// </summary>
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

		/// <summary>
		/// VarChar(20) NOT NULL; this is the same declaration as SoCMT in the other two person-row
		/// types.
		/// </summary>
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

		/// <summary>
		/// The DbType has no NOT NULL and the property is Nullable&lt;DateTime&gt;, so a NULL
		/// column loads as a value whose HasValue is false rather than as DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapCMT", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapCMT
		{
			get
			{
				return this._NgayCapCMT;
			}
			set
			{
				// Compares presence first, then the date. Going from null to a date d, HasValue
				// differs, so it assigns. Going from d to d, both have values and they are equal,
				// so it skips. Going from d to null, HasValue differs, so it assigns null. This
				// yields the same decisions as the lifted != used by the int? properties further
				// down.
				if ((_NgayCapCMT.HasValue != value.HasValue) || 
					(_NgayCapCMT.HasValue && value.HasValue && _NgayCapCMT.Value != value.Value))
				{
					this._NgayCapCMT = value;
				}
			}
		}

		/// <summary>
		/// No NOT NULL and no CanBeNull flag, so null is a valid stored value here, unlike the NOT
		/// NULL strings above.
		/// </summary>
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
		/// A database NULL cannot be represented by this bool field, because the column is declared
		/// Bit NOT NULL and the field has no null state.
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

		/// <summary>
		/// NgayTao and NgaySua are non-nullable, so an unset instance reports DateTime.MinValue for
		/// both, not null.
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

		/// <summary>
		/// Compared with char !=, which is an exact code-unit comparison, so 'm' and 'M' count as
		/// different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1) NOT NULL")]
		public char GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				if ((this._GioiTinh != value))
				{
					this._GioiTinh = value;
				}
			}
		}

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
	}
	
	/// <summary>
	/// Narrower person row with 19 columns. It keeps MaDK, the three name columns, NgaySinh, the
	/// NoiCT group, SoCMT and GhiChu with the same declarations as usp_NguoiLX_SelectResult. It
	/// adds SoHoSo, SoGPLXDaCo, HangGPLXDaCo, three int? columns, the bool? GiayCNSK and two
	/// NVarChar(20) strings.
	/// </summary>
	public class usp_NguoiLX_Select_By_MaKH2Result
	{
		
		private string _MaDK;
		
		private string _HoDemNLX;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _SoCMT;
		
		/// <summary>
		/// VarChar(18) NOT NULL, the same declaration SoHoSo has in the three document-row types,
		/// so values read from either shape compare directly as strings.
		/// </summary>
		private string _SoHoSo;
		
		/// <summary>
		/// SoGPLXDaCo and HangGPLXDaCo are single nullable VarChar(100) strings; this type stores
		/// them as given and does not split or interpret their contents.
		/// </summary>
		private string _SoGPLXDaCo;
		
		private string _HangGPLXDaCo;
		
		/// <summary>
		/// NamHocLX, SoNamLX and SoKmLXAnToan are int? mapped to Int columns without NOT NULL, so
		/// null means the column was NULL and stays distinct from 0.
		/// </summary>
		private System.Nullable<int> _NamHocLX;
		
		private System.Nullable<int> _SoNamLX;
		
		private System.Nullable<int> _SoKmLXAnToan;
		
		/// <summary>
		/// Three states: true, false or null. A NULL Bit column loads as null, not as false.
		/// </summary>
		private System.Nullable<bool> _GiayCNSK;
		
		private string _SoGiayCNTN;
		
		private string _SoCCN;
		
		private string _GhiChu;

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

		/// <summary>
		/// SoHoSo is non-null in the mapping here even though the two preceding columns are
		/// nullable.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocLX", DbType="Int")]
		public System.Nullable<int> NamHocLX
		{
			get
			{
				return this._NamHocLX;
			}
			set
			{
				// Uses lifted != on int?. From null to null the values are equal, so it skips.
				// From null to 0 they differ, so it assigns 0. From 5 to 5 it skips. Null and 0
				// therefore remain separate stored values.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiayCNSK", DbType="Bit")]
		public System.Nullable<bool> GiayCNSK
		{
			get
			{
				return this._GiayCNSK;
			}
			set
			{
				// Lifted != on bool? treats null, false and true as three distinct values, so
				// switching from null to false assigns.
				if ((this._GiayCNSK != value))
				{
					this._GiayCNSK = value;
				}
			}
		}

		/// <summary>
		/// SoGiayCNTN and SoCCN share NVarChar(20) with no NOT NULL, so both may load as null.
		/// </summary>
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
	/// Same 24 columns, CLR types and DbType declarations as usp_NguoiLX_SelectResult, but a
	/// separate type, so an instance of one cannot be assigned to a variable of the other. A column
	/// change in one must be repeated in the other to keep the two shapes matching.
	/// </summary>
	public class usp_NguoiLX_SelectAllResult
	{
		
		private string _MaDK;
		
		private string _DonViNhanHSo;
		
		private string _HoDemNLX;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		private string _MaQuocTich;
		
		private string _NgaySinh;
		
		private string _NoiTT;
		
		private string _NoiTT_MaDVHC;
		
		private string _NoiTT_MaDVQL;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _SoCMT;
		
		/// <summary>
		/// Nullable like its counterpart in usp_NguoiLX_SelectResult; the other two date fields in
		/// this type are non-nullable.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayCapCMT;
		
		private string _NoiCapCMT;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private char _GioiTinh;
		
		private string _HoVaTenIn;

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViNhanHSo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string DonViNhanHSo
		{
			get
			{
				return this._DonViNhanHSo;
			}
			set
			{
				if ((this._DonViNhanHSo != value))
				{
					this._DonViNhanHSo = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaQuocTich", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiTT
		{
			get
			{
				return this._NoiTT;
			}
			set
			{
				if ((this._NoiTT != value))
				{
					this._NoiTT = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT_MaDVHC", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string NoiTT_MaDVHC
		{
			get
			{
				return this._NoiTT_MaDVHC;
			}
			set
			{
				if ((this._NoiTT_MaDVHC != value))
				{
					this._NoiTT_MaDVHC = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string NoiTT_MaDVQL
		{
			get
			{
				return this._NoiTT_MaDVQL;
			}
			set
			{
				if ((this._NoiTT_MaDVQL != value))
				{
					this._NoiTT_MaDVQL = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapCMT", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapCMT
		{
			get
			{
				return this._NgayCapCMT;
			}
			set
			{
				// Same presence-then-value comparison as the other NgayCapCMT setter: a change
				// between null and a date always assigns, and two equal dates skip the assignment.
				if ((_NgayCapCMT.HasValue != value.HasValue) || 
					(_NgayCapCMT.HasValue && value.HasValue && _NgayCapCMT.Value != value.Value))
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
		/// Non-nullable bool over a Bit NOT NULL column; an unset instance reads false.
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

		/// <summary>
		/// Non-nullable DateTime; without a loaded value it reads DateTime.MinValue.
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

		/// <summary>
		/// Single char over Char(1) NOT NULL; it defaults to '\0' until filled.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1) NOT NULL")]
		public char GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				if ((this._GioiTinh != value))
				{
					this._GioiTinh = value;
				}
			}
		}

		/// <summary>
		/// NVarChar(25) NOT NULL, matching HoVaTenIn in usp_NguoiLX_SelectResult.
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
	}
	
	/// <summary>
	/// Document row with the same five columns as usp_NguoiLXHS_GiayTo_SelectResult plus a leading
	/// PageNumber. The number is read from the result set as-is; nothing in this type computes or
	/// range-checks it.
	/// </summary>
	public class usp_NguoiLXHS_GiayTo_Search_HSGTResult
	{
		
		/// <summary>
		/// Nullable long over a BigInt column without NOT NULL, so a row may come back with
		/// PageNumber null.
		/// </summary>
		private System.Nullable<long> _PageNumber;
		
		/// <summary>
		/// Int NOT NULL held as a plain int, so an unset instance reports 0 rather than null.
		/// </summary>
		private int _MaGT;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		/// <summary>
		/// NVarChar(150) NOT NULL, the widest string in the document-row types.
		/// </summary>
		private string _TenGT;
		
		private bool _TrangThai;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageNumber", DbType="BigInt")]
		public System.Nullable<long> PageNumber
		{
			get
			{
				return this._PageNumber;
			}
			set
			{
				// Lifted != on long?: from null to 1 it assigns, and from 1 to 1 it skips.
				if ((this._PageNumber != value))
				{
					this._PageNumber = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaGT", DbType="Int NOT NULL")]
		public int MaGT
		{
			get
			{
				return this._MaGT;
			}
			set
			{
				if ((this._MaGT != value))
				{
					this._MaGT = value;
				}
			}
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenGT", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string TenGT
		{
			get
			{
				return this._TenGT;
			}
			set
			{
				if ((this._TenGT != value))
				{
					this._TenGT = value;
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
	}
	
	/// <summary>
	/// Five-column document row: MaGT, MaDK, SoHoSo, TenGT and TrangThai, declared identically to
	/// usp_NguoiLXHS_GiayTo_SelectAllResult and to the last five columns of the search row.
	/// </summary>
	public class usp_NguoiLXHS_GiayTo_SelectResult
	{
		
		private int _MaGT;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _TenGT;
		
		/// <summary>
		/// Bit NOT NULL mapped to bool; an unset instance reads false.
		/// </summary>
		private bool _TrangThai;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaGT", DbType="Int NOT NULL")]
		public int MaGT
		{
			get
			{
				return this._MaGT;
			}
			set
			{
				// Plain int comparison; assigning the current value leaves the field unchanged,
				// which has the same effect as assigning it.
				if ((this._MaGT != value))
				{
					this._MaGT = value;
				}
			}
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenGT", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string TenGT
		{
			get
			{
				return this._TenGT;
			}
			set
			{
				if ((this._TenGT != value))
				{
					this._TenGT = value;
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
	}
	
	/// <summary>
	/// Same five columns, types and DbType declarations as usp_NguoiLXHS_GiayTo_SelectResult; the
	/// two are separate types that must be kept in step by hand.
	/// </summary>
	public class usp_NguoiLXHS_GiayTo_SelectAllResult
	{
		
		private int _MaGT;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _TenGT;
		
		private bool _TrangThai;

		/// <summary>
		/// MaGT is non-nullable here as in the other document rows, so 0 is what an unset instance
		/// reports.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaGT", DbType="Int NOT NULL")]
		public int MaGT
		{
			get
			{
				return this._MaGT;
			}
			set
			{
				if ((this._MaGT != value))
				{
					this._MaGT = value;
				}
			}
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
		/// Only the NVarChar(150) declaration limits TenGT; the setter accepts any string,
		/// including null, despite CanBeNull=false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenGT", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string TenGT
		{
			get
			{
				return this._TenGT;
			}
			set
			{
				if ((this._TenGT != value))
				{
					this._TenGT = value;
				}
			}
		}

		/// <summary>
		/// Same bool-over-Bit mapping as TrangThai in the other document-row types.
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
	}
}
#pragma warning restore 1591
