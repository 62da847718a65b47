namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_DM_DonViGTVT_Select_ByLoaiDTResult
	{
		
		private string _MaDV;
		
		private string _MaDVQL;
		
		private string _LoaiDV;
		
		private string _TenDV;
		
		private string _CoQuanQL;
		
		private System.Nullable<int> _LoaiTTSH;
		
		private string _CacHangGPLX;
		
		private string _DienThoai;
		
		private string _Fax;
		
		private string _DiaChi;
		
		private System.Nullable<int> _LuuLuongDT;
		
		private string _SoGP;
		
		private System.Nullable<System.DateTime> _NgayGP;
		
		private string _LanhDao;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private string _Website;
		
		private System.Nullable<int> _DienTichSanTap;
		
		private System.Nullable<System.DateTime> _NgayHHGP;
		
		private string _DiaDiemDaoTao;
		
		public usp_DM_DonViGTVT_Select_ByLoaiDTResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDV", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV
		{
			get
			{
				return this._MaDV;
			}
			set
			{
				if ((this._MaDV != value))
				{
					this._MaDV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDVQL", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiDV", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string LoaiDV
		{
			get
			{
				return this._LoaiDV;
			}
			set
			{
				if ((this._LoaiDV != value))
				{
					this._LoaiDV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDV", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenDV
		{
			get
			{
				return this._TenDV;
			}
			set
			{
				if ((this._TenDV != value))
				{
					this._TenDV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanQL", DbType="NVarChar(100)")]
		public string CoQuanQL
		{
			get
			{
				return this._CoQuanQL;
			}
			set
			{
				if ((this._CoQuanQL != value))
				{
					this._CoQuanQL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiTTSH", DbType="Int")]
		public System.Nullable<int> LoaiTTSH
		{
			get
			{
				return this._LoaiTTSH;
			}
			set
			{
				if ((this._LoaiTTSH != value))
				{
					this._LoaiTTSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CacHangGPLX", DbType="VarChar(50)")]
		public string CacHangGPLX
		{
			get
			{
				return this._CacHangGPLX;
			}
			set
			{
				if ((this._CacHangGPLX != value))
				{
					this._CacHangGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DienThoai", DbType="VarChar(20)")]
		public string DienThoai
		{
			get
			{
				return this._DienThoai;
			}
			set
			{
				if ((this._DienThoai != value))
				{
					this._DienThoai = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="VarChar(20)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this._Fax = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaChi", DbType="NVarChar(100)")]
		public string DiaChi
		{
			get
			{
				return this._DiaChi;
			}
			set
			{
				if ((this._DiaChi != value))
				{
					this._DiaChi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuuLuongDT", DbType="Int")]
		public System.Nullable<int> LuuLuongDT
		{
			get
			{
				return this._LuuLuongDT;
			}
			set
			{
				if ((this._LuuLuongDT != value))
				{
					this._LuuLuongDT = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayGP", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayGP
		{
			get
			{
				return this._NgayGP;
			}
			set
			{
				if ((this._NgayGP != value))
				{
					this._NgayGP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanhDao", DbType="NVarChar(50)")]
		public string LanhDao
		{
			get
			{
				return this._LanhDao;
			}
			set
			{
				if ((this._LanhDao != value))
				{
					this._LanhDao = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Website", DbType="VarChar(100)")]
		public string Website
		{
			get
			{
				return this._Website;
			}
			set
			{
				if ((this._Website != value))
				{
					this._Website = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DienTichSanTap", DbType="Int")]
		public System.Nullable<int> DienTichSanTap
		{
			get
			{
				return this._DienTichSanTap;
			}
			set
			{
				if ((this._DienTichSanTap != value))
				{
					this._DienTichSanTap = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGP", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGP
		{
			get
			{
				return this._NgayHHGP;
			}
			set
			{
				if ((this._NgayHHGP != value))
				{
					this._NgayHHGP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaDiemDaoTao", DbType="NVarChar(300)")]
		public string DiaDiemDaoTao
		{
			get
			{
				return this._DiaDiemDaoTao;
			}
			set
			{
				if ((this._DiaDiemDaoTao != value))
				{
					this._DiaDiemDaoTao = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
