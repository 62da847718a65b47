/*
 * Holds one row of a query result. LINQ to SQL fills each private field named in a Column
 * attribute's Storage setting, and the public properties expose those fields. Most values arrive
 * as text, including the date-like ones. SoNamLX, SoKmLX and LyDoSH are nullable ints. Only
 * MaKySH, SoBaoDanh, MaDK, SoHoSo, HoTenTS and HangGPLX are declared NOT NULL with
 * CanBeNull=false; the other columns are declared as nullable.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
	using System.Data.Linq;

	
	public partial class usp_ThiSinh_SelectForExcelResult
	{
		
		/// <summary>
		/// Each field below backs one property. Its name must match the Storage value in that
		/// property's attribute exactly, or LINQ to SQL cannot find the field to fill.
		/// </summary>
		private string _MaKySH;
		
		private string _SoBaoDanh;
		
		private string _MaDK;

		private string _SoHoSo;

		private string _TenCSDT;

		private string _TenJaltaVo;

		private string _TenTTSH;

		private string _HoTenTS;
		
		private string _NgaySinh;
		
		private string _GioiTinh;
		
		private string _QuocTich;
		
		private string _SoCMT;
		
		private string _NoiCT;
		
		private string _HangGPLX;
		
		private string _HangGPLX_HienCo;
		
		private string _SoGPLX_HienCo;
		
		private string _CoQuanQLGPLX_HienCo;
		
		/// <summary>
		/// NgayHH_HienCo and NgayTT_HienCo are strings, not dates, so no date parsing happens when
		/// a row is loaded.
		/// </summary>
		private string _NgayHH_HienCo;

		private string _NgayTT_HienCo;

        /// <summary>
        /// SoNamLX, SoKmLX and LyDoSH are int? so a NULL in the result maps to null rather than
        /// failing; every other field is a string.
        /// </summary>
        private int? _SoNamLX;

        private int? _SoKmLX;

        private string _SoCCN;

        private string _SoGiayCNTN;

        private int? _LyDoSH;

        private string _NoiDungSH;
		
		private string _GhiChu;

		private string _MaKhoaHoc;

		/// <summary>
		/// Empty constructor; LINQ to SQL creates each row object with a parameterless constructor
		/// before filling its fields.
		/// </summary>
		public usp_ThiSinh_SelectForExcelResult()
		{
		}
		
		/// <summary>
		/// MaKySH is declared VarChar(10) here but VarChar(12) in usp_ThiSinh_SearchResult; the
		/// length is not enforced on read, so both classes hold the full string that is returned.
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
				if ((this._MaKySH != value))
				{
					this._MaKySH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBaoDanh", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string SoBaoDanh
		{
			get
			{
				return this._SoBaoDanh;
			}
			set
			{
				if ((this._SoBaoDanh != value))
				{
					this._SoBaoDanh = value;
				}
			}
		}

        /// <summary>
        /// MaDK and SoHoSo are NOT NULL keys with declared lengths of 25 and 18; as with the other
        /// lengths, these only describe the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDK", DbType = "VarChar(25) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHoSo", DbType = "VarChar(18) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenCSDT", DbType = "NVarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenJaltaVo", DbType = "NVarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenTTSH", DbType = "NVarChar(100)")]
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
		
		/// <summary>
		/// HoTenTS is marked CanBeNull=false, unlike the other name columns in this class such as
		/// TenCSDT and TenTTSH.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoTenTS", DbType="NVarChar(51) NOT NULL", CanBeNull=false)]
		public string HoTenTS
		{
			get
			{
				return this._HoTenTS;
			}
			set
			{
				if ((this._HoTenTS != value))
				{
					this._HoTenTS = value;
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
		/// GioiTinh is NVarChar(3) text here, while ThiSinhEntity keeps a separate sGioiTinh
		/// string; this class does no conversion between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="NVarChar(3)")]
		public string GioiTinh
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
		/// NoiCT is NVarChar(152) here and NVarChar(153) in usp_ThiSinh_SearchResult; neither
		/// length limits what the string can hold.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(152)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX_HienCo", DbType="VarChar(100)")]
		public string HangGPLX_HienCo
		{
			get
			{
				return this._HangGPLX_HienCo;
			}
			set
			{
				if ((this._HangGPLX_HienCo != value))
				{
					this._HangGPLX_HienCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLX_HienCo", DbType="VarChar(100)")]
		public string SoGPLX_HienCo
		{
			get
			{
				return this._SoGPLX_HienCo;
			}
			set
			{
				if ((this._SoGPLX_HienCo != value))
				{
					this._SoGPLX_HienCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanQLGPLX_HienCo", DbType="VarChar(100)")]
		public string CoQuanQLGPLX_HienCo
		{
			get
			{
				return this._CoQuanQLGPLX_HienCo;
			}
			set
			{
				if ((this._CoQuanQLGPLX_HienCo != value))
				{
					this._CoQuanQLGPLX_HienCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHH_HienCo", DbType="VarChar(100)")]
		public string NgayHH_HienCo
		{
			get
			{
				return this._NgayHH_HienCo;
			}
			set
			{
				if ((this._NgayHH_HienCo != value))
				{
					this._NgayHH_HienCo = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_HienCo", DbType = "VarChar(100)")]
		public string NgayTT_HienCo
		{
			get
			{
				return this._NgayTT_HienCo;
			}
			set
			{
				if ((this._NgayTT_HienCo != value))
				{
					this._NgayTT_HienCo = value;
				}
			}
		}

        /// <summary>
        /// A missing value reads as null, so sums or comparisons need GetValueOrDefault or a
        /// HasValue check first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoNamLX", DbType = "Int")]
		public int? SoNamLX
		{
			get
			{
				return this._SoNamLX;
			}
			set
			{
				// For int?, != compares both HasValue and the value, so a change from null to 0
				// counts as different and is written.
				if ((this._SoNamLX != value))
				{
					this._SoNamLX = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoKmLX", DbType = "Int")]
		public int? SoKmLX
		{
			get
			{
				return this._SoKmLX;
			}
			set
			{
				if ((this._SoKmLX != value))
				{
					this._SoKmLX = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCCN", DbType = "NVarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGiayCNTN", DbType = "NVarChar(20)")]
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

        /// <summary>
        /// LyDoSH arrives as a number, while NoiDungSH next to it arrives as text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LyDoSH", DbType = "Int")]
		public int? LyDoSH
		{
			get
			{
				return this._LyDoSH;
			}
			set
			{
				if ((this._LyDoSH != value))
				{
					this._LyDoSH = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiDungSH", DbType = "NVarChar(100)")]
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
        /// MaKhoaHoc is the last column; it is part of this result but not of
        /// usp_ThiSinh_SearchResult.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaKhoaHoc", DbType = "VarChar(20)")]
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
	}
}
