namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Tw
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GPLX")]
	public partial class GPLX1 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaDangKy;
		
		private string _SoGPLX;
		
		private string _HangGPLX;
		
		private string _SoHoSo;
		
		private string _SoGPLXCu;
		
		private string _NoiCapGPLX;
		
		private System.DateTime _NgayCapGPLX;
		
		private string _CoQuanQLGPLX;
		
		private System.Nullable<System.DateTime> _NgayHHGPLX;
		
		private System.DateTime _NgayTTGPLX;
		
		private string _MoTaVN;
		
		private string _MoTaEN;
		
		private string _NguoiKy;
		
		private string _MaHTCap;
		
		private string _NoiHocGPLX;
		
		private System.Nullable<int> _NamHocGPLX;
		
		private string _DuongDanAnh;
		
		private string _HoTenDem;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _MaQuocTich;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _SoCMT;
		
		private System.Nullable<System.DateTime> _NgayCapCMT;
		
		private string _NoiCapCMT;
		
		private System.Nullable<int> _MaViPham;
		
		private System.Nullable<System.DateTime> _NgayHHViPham;
		
		private System.Nullable<System.DateTime> _NgayBDViPham;
		
		private string _GhiChu;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private System.Nullable<char> _GioiTinh;
		
		private string _SoSeri;
		
		private System.Nullable<System.DateTime> _NgayTT_A1;
		
		private System.Nullable<System.DateTime> _NgayTT_A2;
		
		private System.Nullable<System.DateTime> _NgayTT_A3;
		
		private System.Nullable<System.DateTime> _NgayTT_A4;
		
		private System.Nullable<System.DateTime> _NgayTT_B1;
		
		private System.Nullable<System.DateTime> _NgayTT_B2;
		
		private System.Nullable<System.DateTime> _NgayTT_C;
		
		private System.Nullable<System.DateTime> _NgayTT_D;
		
		private System.Nullable<System.DateTime> _NgayTT_E;
		
		private System.Nullable<System.DateTime> _NgayTT_F;
		
		private System.Nullable<System.DateTime> _NgayTT_FB2;
		
		private System.Nullable<System.DateTime> _NgayTT_FC;
		
		private System.Nullable<System.DateTime> _NgayTT_FD;
		
		private System.Nullable<System.DateTime> _NgayTT_FE;
		
		private string _MaLo;
		
		private string _SignedData;
		
		private string _VerifyKey;
		
		private string _HangGplxIn;
		
		private string _NgayTTIn;
		
		private string _ErrorMsg;
		
		private System.Nullable<System.DateTime> _DateError;
		
		private string _MaLoaiHoso;

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnMaDangKyChanging(string value);
        partial void OnMaDangKyChanged();
        partial void OnSoGPLXChanging(string value);
        partial void OnSoGPLXChanged();
        partial void OnHangGPLXChanging(string value);
        partial void OnHangGPLXChanged();
        partial void OnSoHoSoChanging(string value);
        partial void OnSoHoSoChanged();
        partial void OnSoGPLXCuChanging(string value);
        partial void OnSoGPLXCuChanged();
        partial void OnNoiCapGPLXChanging(string value);
        partial void OnNoiCapGPLXChanged();
        partial void OnNgayCapGPLXChanging(System.DateTime value);
        partial void OnNgayCapGPLXChanged();
        partial void OnCoQuanQLGPLXChanging(string value);
        partial void OnCoQuanQLGPLXChanged();
        partial void OnNgayHHGPLXChanging(System.Nullable<System.DateTime> value);
        partial void OnNgayHHGPLXChanged();
        partial void OnNgayTTGPLXChanging(System.DateTime value);
        partial void OnNgayTTGPLXChanged();
        partial void OnMoTaVNChanging(string value);
        partial void OnMoTaVNChanged();
        partial void OnMoTaENChanging(string value);
        partial void OnMoTaENChanged();
        partial void OnNguoiKyChanging(string value);
        partial void OnNguoiKyChanged();
        partial void OnMaHTCapChanging(string value);
        partial void OnMaHTCapChanged();
        partial void OnNoiHocGPLXChanging(string value);
        partial void OnNoiHocGPLXChanged();
        partial void OnNamHocGPLXChanging(System.Nullable<int> value);
        partial void OnNamHocGPLXChanged();
        partial void OnDuongDanAnhChanging(string value);
        partial void OnDuongDanAnhChanged();
        partial void OnHoTenDemChanging(string value);
        partial void OnHoTenDemChanged();
        partial void OnTenNLXChanging(string value);
        partial void OnTenNLXChanged();
        partial void OnHoVaTenChanging(string value);
        partial void OnHoVaTenChanged();
        partial void OnNgaySinhChanging(string value);
        partial void OnNgaySinhChanged();
        partial void OnMaQuocTichChanging(string value);
        partial void OnMaQuocTichChanged();
        partial void OnNoiCTChanging(string value);
        partial void OnNoiCTChanged();
        partial void OnNoiCT_MaDVHCChanging(string value);
        partial void OnNoiCT_MaDVHCChanged();
        partial void OnNoiCT_MaDVQLChanging(string value);
        partial void OnNoiCT_MaDVQLChanged();
        partial void OnSoCMTChanging(string value);
        partial void OnSoCMTChanged();
        partial void OnNgayCapCMTChanging(System.Nullable<System.DateTime> value);
        partial void OnNgayCapCMTChanged();
        partial void OnNoiCapCMTChanging(string value);
        partial void OnNoiCapCMTChanged();
        partial void OnMaViPhamChanging(System.Nullable<int> value);
        partial void OnMaViPhamChanged();
        partial void OnNgayHHViPhamChanging(System.Nullable<System.DateTime> value);
        partial void OnNgayHHViPhamChanged();
        partial void OnNgayBDViPhamChanging(System.Nullable<System.DateTime> value);
        partial void OnNgayBDViPhamChanged();
        partial void OnGhiChuChanging(string value);
        partial void OnGhiChuChanged();
        partial void OnNguoiTaoChanging(string value);
        partial void OnNguoiTaoChanged();
        partial void OnNguoiSuaChanging(string value);
        partial void OnNguoiSuaChanged();
        partial void OnNgayTaoChanging(System.DateTime value);
        partial void OnNgayTaoChanged();
        partial void OnNgaySuaChanging(System.DateTime value);
        partial void OnNgaySuaChanged();
        partial void OnGioiTinhChanging(System.Nullable<char> value);
        partial void OnGioiTinhChanged();
        partial void OnSoSeriChanging(string value);
        partial void OnSoSeriChanged();
        partial void OnNgayTT_A1Changing(System.Nullable<System.DateTime> value);
        partial void OnNgayTT_A1Changed();
        partial void OnNgayTT_A2Changing(System.Nullable<System.DateTime> value);
        partial void OnNgayTT_A2Changed();
        partial void OnNgayTT_A3Changing(System.Nullable<System.DateTime> value);
        partial void OnNgayTT_A3Changed();
        partial void OnNgayTT_A4Changing(System.Nullable<System.DateTime> value);
        partial void OnNgayTT_A4Changed();
        partial void OnNgayTT_B1Changing(System.Nullable<System.DateTime> value);
        partial void OnNgayTT_B1Changed();
        partial void OnNgayTT_B2Changing(System.Nullable<System.DateTime> value);
        partial void OnNgayTT_B2Changed();
        partial void OnNgayTT_CChanging(System.Nullable<System.DateTime> value);
        partial void OnNgayTT_CChanged();
        partial void OnNgayTT_DChanging(System.Nullable<System.DateTime> value);
        partial void OnNgayTT_DChanged();
        partial void OnNgayTT_EChanging(System.Nullable<System.DateTime> value);
        partial void OnNgayTT_EChanged();
        partial void OnNgayTT_FChanging(System.Nullable<System.DateTime> value);
        partial void OnNgayTT_FChanged();
        partial void OnNgayTT_FB2Changing(System.Nullable<System.DateTime> value);
        partial void OnNgayTT_FB2Changed();
        partial void OnNgayTT_FCChanging(System.Nullable<System.DateTime> value);
        partial void OnNgayTT_FCChanged();
        partial void OnNgayTT_FDChanging(System.Nullable<System.DateTime> value);
        partial void OnNgayTT_FDChanged();
        partial void OnNgayTT_FEChanging(System.Nullable<System.DateTime> value);
        partial void OnNgayTT_FEChanged();
        partial void OnMaLoChanging(string value);
        partial void OnMaLoChanged();
        partial void OnSignedDataChanging(string value);
        partial void OnSignedDataChanged();
        partial void OnVerifyKeyChanging(string value);
        partial void OnVerifyKeyChanged();
        partial void OnHangGplxInChanging(string value);
        partial void OnHangGplxInChanged();
        partial void OnNgayTTInChanging(string value);
        partial void OnNgayTTInChanged();
        partial void OnErrorMsgChanging(string value);
        partial void OnErrorMsgChanged();
        partial void OnDateErrorChanging(System.Nullable<System.DateTime> value);
        partial void OnDateErrorChanged();
        partial void OnMaLoaiHosoChanging(string value);
        partial void OnMaLoaiHosoChanged();
        #endregion
		
		public GPLX1()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDangKy", DbType="VarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDangKy
		{
			get
			{
				return this._MaDangKy;
			}
			set
			{
				if ((this._MaDangKy != value))
				{
					this.OnMaDangKyChanging(value);
					this.SendPropertyChanging();
					this._MaDangKy = value;
					this.SendPropertyChanged("MaDangKy");
					this.OnMaDangKyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLX", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoGPLX
		{
			get
			{
				return this._SoGPLX;
			}
			set
			{
				if ((this._SoGPLX != value))
				{
					this.OnSoGPLXChanging(value);
					this.SendPropertyChanging();
					this._SoGPLX = value;
					this.SendPropertyChanged("SoGPLX");
					this.OnSoGPLXChanged();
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
					this.OnHangGPLXChanging(value);
					this.SendPropertyChanging();
					this._HangGPLX = value;
					this.SendPropertyChanged("HangGPLX");
					this.OnHangGPLXChanged();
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
					this.OnSoHoSoChanging(value);
					this.SendPropertyChanging();
					this._SoHoSo = value;
					this.SendPropertyChanged("SoHoSo");
					this.OnSoHoSoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXCu", DbType="VarChar(120)")]
		public string SoGPLXCu
		{
			get
			{
				return this._SoGPLXCu;
			}
			set
			{
				if ((this._SoGPLXCu != value))
				{
					this.OnSoGPLXCuChanging(value);
					this.SendPropertyChanging();
					this._SoGPLXCu = value;
					this.SendPropertyChanged("SoGPLXCu");
					this.OnSoGPLXCuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapGPLX", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiCapGPLX
		{
			get
			{
				return this._NoiCapGPLX;
			}
			set
			{
				if ((this._NoiCapGPLX != value))
				{
					this.OnNoiCapGPLXChanging(value);
					this.SendPropertyChanging();
					this._NoiCapGPLX = value;
					this.SendPropertyChanged("NoiCapGPLX");
					this.OnNoiCapGPLXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLX", DbType="DateTime NOT NULL")]
		public System.DateTime NgayCapGPLX
		{
			get
			{
				return this._NgayCapGPLX;
			}
			set
			{
				if ((this._NgayCapGPLX != value))
				{
					this.OnNgayCapGPLXChanging(value);
					this.SendPropertyChanging();
					this._NgayCapGPLX = value;
					this.SendPropertyChanged("NgayCapGPLX");
					this.OnNgayCapGPLXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanQLGPLX", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string CoQuanQLGPLX
		{
			get
			{
				return this._CoQuanQLGPLX;
			}
			set
			{
				if ((this._CoQuanQLGPLX != value))
				{
					this.OnCoQuanQLGPLXChanging(value);
					this.SendPropertyChanging();
					this._CoQuanQLGPLX = value;
					this.SendPropertyChanged("CoQuanQLGPLX");
					this.OnCoQuanQLGPLXChanged();
				}
			}
		}
		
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
					this.OnNgayHHGPLXChanging(value);
					this.SendPropertyChanging();
					this._NgayHHGPLX = value;
					this.SendPropertyChanged("NgayHHGPLX");
					this.OnNgayHHGPLXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTGPLX", DbType="DateTime NOT NULL")]
		public System.DateTime NgayTTGPLX
		{
			get
			{
				return this._NgayTTGPLX;
			}
			set
			{
				if ((this._NgayTTGPLX != value))
				{
					this.OnNgayTTGPLXChanging(value);
					this.SendPropertyChanging();
					this._NgayTTGPLX = value;
					this.SendPropertyChanged("NgayTTGPLX");
					this.OnNgayTTGPLXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaVN", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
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
					this.OnMoTaVNChanging(value);
					this.SendPropertyChanging();
					this._MoTaVN = value;
					this.SendPropertyChanged("MoTaVN");
					this.OnMoTaVNChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaEN", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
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
					this.OnMoTaENChanging(value);
					this.SendPropertyChanging();
					this._MoTaEN = value;
					this.SendPropertyChanged("MoTaEN");
					this.OnMoTaENChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy", DbType="NVarChar(255)")]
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
					this.OnNguoiKyChanging(value);
					this.SendPropertyChanging();
					this._NguoiKy = value;
					this.SendPropertyChanged("NguoiKy");
					this.OnNguoiKyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHTCap", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
					this.OnMaHTCapChanging(value);
					this.SendPropertyChanging();
					this._MaHTCap = value;
					this.SendPropertyChanged("MaHTCap");
					this.OnMaHTCapChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiHocGPLX", DbType="VarChar(6)")]
		public string NoiHocGPLX
		{
			get
			{
				return this._NoiHocGPLX;
			}
			set
			{
				if ((this._NoiHocGPLX != value))
				{
					this.OnNoiHocGPLXChanging(value);
					this.SendPropertyChanging();
					this._NoiHocGPLX = value;
					this.SendPropertyChanged("NoiHocGPLX");
					this.OnNoiHocGPLXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocGPLX", DbType="Int")]
		public System.Nullable<int> NamHocGPLX
		{
			get
			{
				return this._NamHocGPLX;
			}
			set
			{
				if ((this._NamHocGPLX != value))
				{
					this.OnNamHocGPLXChanging(value);
					this.SendPropertyChanging();
					this._NamHocGPLX = value;
					this.SendPropertyChanged("NamHocGPLX");
					this.OnNamHocGPLXChanged();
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
					this.OnDuongDanAnhChanging(value);
					this.SendPropertyChanging();
					this._DuongDanAnh = value;
					this.SendPropertyChanged("DuongDanAnh");
					this.OnDuongDanAnhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoTenDem", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HoTenDem
		{
			get
			{
				return this._HoTenDem;
			}
			set
			{
				if ((this._HoTenDem != value))
				{
					this.OnHoTenDemChanging(value);
					this.SendPropertyChanging();
					this._HoTenDem = value;
					this.SendPropertyChanged("HoTenDem");
					this.OnHoTenDemChanged();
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
					this.OnTenNLXChanging(value);
					this.SendPropertyChanging();
					this._TenNLX = value;
					this.SendPropertyChanged("TenNLX");
					this.OnTenNLXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(70) NOT NULL", CanBeNull=false)]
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
					this.OnHoVaTenChanging(value);
					this.SendPropertyChanging();
					this._HoVaTen = value;
					this.SendPropertyChanged("HoVaTen");
					this.OnHoVaTenChanged();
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
					this.OnNgaySinhChanging(value);
					this.SendPropertyChanging();
					this._NgaySinh = value;
					this.SendPropertyChanged("NgaySinh");
					this.OnNgaySinhChanged();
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
					this.OnMaQuocTichChanging(value);
					this.SendPropertyChanging();
					this._MaQuocTich = value;
					this.SendPropertyChanged("MaQuocTich");
					this.OnMaQuocTichChanged();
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
					this.OnNoiCTChanging(value);
					this.SendPropertyChanging();
					this._NoiCT = value;
					this.SendPropertyChanged("NoiCT");
					this.OnNoiCTChanged();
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
					this.OnNoiCT_MaDVHCChanging(value);
					this.SendPropertyChanging();
					this._NoiCT_MaDVHC = value;
					this.SendPropertyChanged("NoiCT_MaDVHC");
					this.OnNoiCT_MaDVHCChanged();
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
					this.OnNoiCT_MaDVQLChanging(value);
					this.SendPropertyChanging();
					this._NoiCT_MaDVQL = value;
					this.SendPropertyChanged("NoiCT_MaDVQL");
					this.OnNoiCT_MaDVQLChanged();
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
					this.OnSoCMTChanging(value);
					this.SendPropertyChanging();
					this._SoCMT = value;
					this.SendPropertyChanged("SoCMT");
					this.OnSoCMTChanged();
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
					this.OnNgayCapCMTChanging(value);
					this.SendPropertyChanging();
					this._NgayCapCMT = value;
					this.SendPropertyChanged("NgayCapCMT");
					this.OnNgayCapCMTChanged();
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
					this.OnNoiCapCMTChanging(value);
					this.SendPropertyChanging();
					this._NoiCapCMT = value;
					this.SendPropertyChanged("NoiCapCMT");
					this.OnNoiCapCMTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaViPham", DbType="Int")]
		public System.Nullable<int> MaViPham
		{
			get
			{
				return this._MaViPham;
			}
			set
			{
				if ((this._MaViPham != value))
				{
					this.OnMaViPhamChanging(value);
					this.SendPropertyChanging();
					this._MaViPham = value;
					this.SendPropertyChanged("MaViPham");
					this.OnMaViPhamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHViPham", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHViPham
		{
			get
			{
				return this._NgayHHViPham;
			}
			set
			{
				if ((this._NgayHHViPham != value))
				{
					this.OnNgayHHViPhamChanging(value);
					this.SendPropertyChanging();
					this._NgayHHViPham = value;
					this.SendPropertyChanged("NgayHHViPham");
					this.OnNgayHHViPhamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBDViPham", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBDViPham
		{
			get
			{
				return this._NgayBDViPham;
			}
			set
			{
				if ((this._NgayBDViPham != value))
				{
					this.OnNgayBDViPhamChanging(value);
					this.SendPropertyChanging();
					this._NgayBDViPham = value;
					this.SendPropertyChanged("NgayBDViPham");
					this.OnNgayBDViPhamChanged();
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
					this.OnGhiChuChanging(value);
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
					this.OnGhiChuChanged();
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
					this.OnNguoiTaoChanging(value);
					this.SendPropertyChanging();
					this._NguoiTao = value;
					this.SendPropertyChanged("NguoiTao");
					this.OnNguoiTaoChanged();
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
					this.OnNguoiSuaChanging(value);
					this.SendPropertyChanging();
					this._NguoiSua = value;
					this.SendPropertyChanged("NguoiSua");
					this.OnNguoiSuaChanged();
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
					this.OnNgayTaoChanging(value);
					this.SendPropertyChanging();
					this._NgayTao = value;
					this.SendPropertyChanged("NgayTao");
					this.OnNgayTaoChanged();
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
					this.OnNgaySuaChanging(value);
					this.SendPropertyChanging();
					this._NgaySua = value;
					this.SendPropertyChanged("NgaySua");
					this.OnNgaySuaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1)")]
		public System.Nullable<char> GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				if ((this._GioiTinh != value))
				{
					this.OnGioiTinhChanging(value);
					this.SendPropertyChanging();
					this._GioiTinh = value;
					this.SendPropertyChanged("GioiTinh");
					this.OnGioiTinhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoSeri", DbType="VarChar(20)")]
		public string SoSeri
		{
			get
			{
				return this._SoSeri;
			}
			set
			{
				if ((this._SoSeri != value))
				{
					this.OnSoSeriChanging(value);
					this.SendPropertyChanging();
					this._SoSeri = value;
					this.SendPropertyChanged("SoSeri");
					this.OnSoSeriChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A1", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A1
		{
			get
			{
				return this._NgayTT_A1;
			}
			set
			{
				if ((this._NgayTT_A1 != value))
				{
					this.OnNgayTT_A1Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_A1 = value;
					this.SendPropertyChanged("NgayTT_A1");
					this.OnNgayTT_A1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A2
		{
			get
			{
				return this._NgayTT_A2;
			}
			set
			{
				if ((this._NgayTT_A2 != value))
				{
					this.OnNgayTT_A2Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_A2 = value;
					this.SendPropertyChanged("NgayTT_A2");
					this.OnNgayTT_A2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A3", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A3
		{
			get
			{
				return this._NgayTT_A3;
			}
			set
			{
				if ((this._NgayTT_A3 != value))
				{
					this.OnNgayTT_A3Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_A3 = value;
					this.SendPropertyChanged("NgayTT_A3");
					this.OnNgayTT_A3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A4", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A4
		{
			get
			{
				return this._NgayTT_A4;
			}
			set
			{
				if ((this._NgayTT_A4 != value))
				{
					this.OnNgayTT_A4Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_A4 = value;
					this.SendPropertyChanged("NgayTT_A4");
					this.OnNgayTT_A4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B1", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B1
		{
			get
			{
				return this._NgayTT_B1;
			}
			set
			{
				if ((this._NgayTT_B1 != value))
				{
					this.OnNgayTT_B1Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_B1 = value;
					this.SendPropertyChanged("NgayTT_B1");
					this.OnNgayTT_B1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B2
		{
			get
			{
				return this._NgayTT_B2;
			}
			set
			{
				if ((this._NgayTT_B2 != value))
				{
					this.OnNgayTT_B2Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_B2 = value;
					this.SendPropertyChanged("NgayTT_B2");
					this.OnNgayTT_B2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_C", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_C
		{
			get
			{
				return this._NgayTT_C;
			}
			set
			{
				if ((this._NgayTT_C != value))
				{
					this.OnNgayTT_CChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_C = value;
					this.SendPropertyChanged("NgayTT_C");
					this.OnNgayTT_CChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_D", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_D
		{
			get
			{
				return this._NgayTT_D;
			}
			set
			{
				if ((this._NgayTT_D != value))
				{
					this.OnNgayTT_DChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_D = value;
					this.SendPropertyChanged("NgayTT_D");
					this.OnNgayTT_DChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_E", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_E
		{
			get
			{
				return this._NgayTT_E;
			}
			set
			{
				if ((this._NgayTT_E != value))
				{
					this.OnNgayTT_EChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_E = value;
					this.SendPropertyChanged("NgayTT_E");
					this.OnNgayTT_EChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_F", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_F
		{
			get
			{
				return this._NgayTT_F;
			}
			set
			{
				if ((this._NgayTT_F != value))
				{
					this.OnNgayTT_FChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_F = value;
					this.SendPropertyChanged("NgayTT_F");
					this.OnNgayTT_FChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FB2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FB2
		{
			get
			{
				return this._NgayTT_FB2;
			}
			set
			{
				if ((this._NgayTT_FB2 != value))
				{
					this.OnNgayTT_FB2Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_FB2 = value;
					this.SendPropertyChanged("NgayTT_FB2");
					this.OnNgayTT_FB2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FC", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FC
		{
			get
			{
				return this._NgayTT_FC;
			}
			set
			{
				if ((this._NgayTT_FC != value))
				{
					this.OnNgayTT_FCChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_FC = value;
					this.SendPropertyChanged("NgayTT_FC");
					this.OnNgayTT_FCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FD", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FD
		{
			get
			{
				return this._NgayTT_FD;
			}
			set
			{
				if ((this._NgayTT_FD != value))
				{
					this.OnNgayTT_FDChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_FD = value;
					this.SendPropertyChanged("NgayTT_FD");
					this.OnNgayTT_FDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FE", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FE
		{
			get
			{
				return this._NgayTT_FE;
			}
			set
			{
				if ((this._NgayTT_FE != value))
				{
					this.OnNgayTT_FEChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_FE = value;
					this.SendPropertyChanged("NgayTT_FE");
					this.OnNgayTT_FEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLo", DbType="VarChar(50)")]
		public string MaLo
		{
			get
			{
				return this._MaLo;
			}
			set
			{
				if ((this._MaLo != value))
				{
					this.OnMaLoChanging(value);
					this.SendPropertyChanging();
					this._MaLo = value;
					this.SendPropertyChanged("MaLo");
					this.OnMaLoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignedData", DbType="VarChar(MAX)")]
		public string SignedData
		{
			get
			{
				return this._SignedData;
			}
			set
			{
				if ((this._SignedData != value))
				{
					this.OnSignedDataChanging(value);
					this.SendPropertyChanging();
					this._SignedData = value;
					this.SendPropertyChanged("SignedData");
					this.OnSignedDataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerifyKey", DbType="VarChar(MAX)")]
		public string VerifyKey
		{
			get
			{
				return this._VerifyKey;
			}
			set
			{
				if ((this._VerifyKey != value))
				{
					this.OnVerifyKeyChanging(value);
					this.SendPropertyChanging();
					this._VerifyKey = value;
					this.SendPropertyChanged("VerifyKey");
					this.OnVerifyKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGplxIn", DbType="NVarChar(150)")]
		public string HangGplxIn
		{
			get
			{
				return this._HangGplxIn;
			}
			set
			{
				if ((this._HangGplxIn != value))
				{
					this.OnHangGplxInChanging(value);
					this.SendPropertyChanging();
					this._HangGplxIn = value;
					this.SendPropertyChanged("HangGplxIn");
					this.OnHangGplxInChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTIn", DbType="NVarChar(150)")]
		public string NgayTTIn
		{
			get
			{
				return this._NgayTTIn;
			}
			set
			{
				if ((this._NgayTTIn != value))
				{
					this.OnNgayTTInChanging(value);
					this.SendPropertyChanging();
					this._NgayTTIn = value;
					this.SendPropertyChanged("NgayTTIn");
					this.OnNgayTTInChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(500)")]
		public string ErrorMsg
		{
			get
			{
				return this._ErrorMsg;
			}
			set
			{
				if ((this._ErrorMsg != value))
				{
					this.OnErrorMsgChanging(value);
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
					this.OnErrorMsgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateError", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateError
		{
			get
			{
				return this._DateError;
			}
			set
			{
				if ((this._DateError != value))
				{
					this.OnDateErrorChanging(value);
					this.SendPropertyChanging();
					this._DateError = value;
					this.SendPropertyChanged("DateError");
					this.OnDateErrorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLoaiHoso", DbType="NVarChar(300)")]
		public string MaLoaiHoso
		{
			get
			{
				return this._MaLoaiHoso;
			}
			set
			{
				if ((this._MaLoaiHoso != value))
				{
					this.OnMaLoaiHosoChanging(value);
					this.SendPropertyChanging();
					this._MaLoaiHoso = value;
					this.SendPropertyChanged("MaLoaiHoso");
					this.OnMaLoaiHosoChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
