namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InHangDoiGPLX_his")]
	public partial class InHangDoiGPLX_hi : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _SoGPLX;
		
		private string _SoSeri;
		
		private string _HangGPLX;
		
		private string _AnhChanDung;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _QuocTich;
		
		private string _NoiCuTru1;
		
		private string _NoiCuTru2;
		
		private string _TinhTP;
		
		private System.Nullable<System.DateTime> _NgayKy;
		
		private string _NguoiKy;
		
		private string _NguoiKy_ChuVu;
		
		private string _AnhChuKy;
		
		private string _AnhConDau;
		
		private string _NgayHH;
		
		private string _NgayTT;
		
		private string _MoTaVN;
		
		private string _MoTaEN;
		
		private string _MaIn;
		
		private string _Verify;
		
		private string _VerifyKey;
		
		private string _TrangThaiIn;
		
		private System.Nullable<System.DateTime> _NgayIn;
		
		private string _NguoiIn;
		
		private string _MaHTCap;
		
		private string _MaDV;
		
		private string _MaLo;
		
		private string _MaNguoiKy;
		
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
		
		private System.Nullable<int> _TrangThaiDongBo;
		
		private System.Nullable<System.DateTime> _NgayBanGiao;
		
		private string _NguoiBanGiao;
		
		private string _NguoiNhan;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnMaDKChanging(string value);
    partial void OnMaDKChanged();
    partial void OnSoHoSoChanging(string value);
    partial void OnSoHoSoChanged();
    partial void OnSoGPLXChanging(string value);
    partial void OnSoGPLXChanged();
    partial void OnSoSeriChanging(string value);
    partial void OnSoSeriChanged();
    partial void OnHangGPLXChanging(string value);
    partial void OnHangGPLXChanged();
    partial void OnAnhChanDungChanging(string value);
    partial void OnAnhChanDungChanged();
    partial void OnHoVaTenChanging(string value);
    partial void OnHoVaTenChanged();
    partial void OnNgaySinhChanging(string value);
    partial void OnNgaySinhChanged();
    partial void OnQuocTichChanging(string value);
    partial void OnQuocTichChanged();
    partial void OnNoiCuTru1Changing(string value);
    partial void OnNoiCuTru1Changed();
    partial void OnNoiCuTru2Changing(string value);
    partial void OnNoiCuTru2Changed();
    partial void OnTinhTPChanging(string value);
    partial void OnTinhTPChanged();
    partial void OnNgayKyChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayKyChanged();
    partial void OnNguoiKyChanging(string value);
    partial void OnNguoiKyChanged();
    partial void OnNguoiKy_ChuVuChanging(string value);
    partial void OnNguoiKy_ChuVuChanged();
    partial void OnAnhChuKyChanging(string value);
    partial void OnAnhChuKyChanged();
    partial void OnAnhConDauChanging(string value);
    partial void OnAnhConDauChanged();
    partial void OnNgayHHChanging(string value);
    partial void OnNgayHHChanged();
    partial void OnNgayTTChanging(string value);
    partial void OnNgayTTChanged();
    partial void OnMoTaVNChanging(string value);
    partial void OnMoTaVNChanged();
    partial void OnMoTaENChanging(string value);
    partial void OnMoTaENChanged();
    partial void OnMaInChanging(string value);
    partial void OnMaInChanged();
    partial void OnVerifyChanging(string value);
    partial void OnVerifyChanged();
    partial void OnVerifyKeyChanging(string value);
    partial void OnVerifyKeyChanged();
    partial void OnTrangThaiInChanging(string value);
    partial void OnTrangThaiInChanged();
    partial void OnNgayInChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayInChanged();
    partial void OnNguoiInChanging(string value);
    partial void OnNguoiInChanged();
    partial void OnMaHTCapChanging(string value);
    partial void OnMaHTCapChanged();
    partial void OnMaDVChanging(string value);
    partial void OnMaDVChanged();
    partial void OnMaLoChanging(string value);
    partial void OnMaLoChanged();
    partial void OnMaNguoiKyChanging(string value);
    partial void OnMaNguoiKyChanged();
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
    partial void OnTrangThaiDongBoChanging(System.Nullable<int> value);
    partial void OnTrangThaiDongBoChanged();
    partial void OnNgayBanGiaoChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayBanGiaoChanged();
    partial void OnNguoiBanGiaoChanging(string value);
    partial void OnNguoiBanGiaoChanged();
    partial void OnNguoiNhanChanging(string value);
    partial void OnNguoiNhanChanged();
    #endregion
		
		public InHangDoiGPLX_hi()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.OnMaDKChanging(value);
					this.SendPropertyChanging();
					this._MaDK = value;
					this.SendPropertyChanged("MaDK");
					this.OnMaDKChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnhChanDung", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string AnhChanDung
		{
			get
			{
				return this._AnhChanDung;
			}
			set
			{
				if ((this._AnhChanDung != value))
				{
					this.OnAnhChanDungChanging(value);
					this.SendPropertyChanging();
					this._AnhChanDung = value;
					this.SendPropertyChanged("AnhChanDung");
					this.OnAnhChanDungChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
					this.OnQuocTichChanging(value);
					this.SendPropertyChanging();
					this._QuocTich = value;
					this.SendPropertyChanged("QuocTich");
					this.OnQuocTichChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru1", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiCuTru1
		{
			get
			{
				return this._NoiCuTru1;
			}
			set
			{
				if ((this._NoiCuTru1 != value))
				{
					this.OnNoiCuTru1Changing(value);
					this.SendPropertyChanging();
					this._NoiCuTru1 = value;
					this.SendPropertyChanged("NoiCuTru1");
					this.OnNoiCuTru1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru2", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NoiCuTru2
		{
			get
			{
				return this._NoiCuTru2;
			}
			set
			{
				if ((this._NoiCuTru2 != value))
				{
					this.OnNoiCuTru2Changing(value);
					this.SendPropertyChanging();
					this._NoiCuTru2 = value;
					this.SendPropertyChanged("NoiCuTru2");
					this.OnNoiCuTru2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TinhTP", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TinhTP
		{
			get
			{
				return this._TinhTP;
			}
			set
			{
				if ((this._TinhTP != value))
				{
					this.OnTinhTPChanging(value);
					this.SendPropertyChanging();
					this._TinhTP = value;
					this.SendPropertyChanged("TinhTP");
					this.OnTinhTPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKy", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKy
		{
			get
			{
				return this._NgayKy;
			}
			set
			{
				if ((this._NgayKy != value))
				{
					this.OnNgayKyChanging(value);
					this.SendPropertyChanging();
					this._NgayKy = value;
					this.SendPropertyChanged("NgayKy");
					this.OnNgayKyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy_ChuVu", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiKy_ChuVu
		{
			get
			{
				return this._NguoiKy_ChuVu;
			}
			set
			{
				if ((this._NguoiKy_ChuVu != value))
				{
					this.OnNguoiKy_ChuVuChanging(value);
					this.SendPropertyChanging();
					this._NguoiKy_ChuVu = value;
					this.SendPropertyChanged("NguoiKy_ChuVu");
					this.OnNguoiKy_ChuVuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnhChuKy", DbType="NVarChar(255)")]
		public string AnhChuKy
		{
			get
			{
				return this._AnhChuKy;
			}
			set
			{
				if ((this._AnhChuKy != value))
				{
					this.OnAnhChuKyChanging(value);
					this.SendPropertyChanging();
					this._AnhChuKy = value;
					this.SendPropertyChanged("AnhChuKy");
					this.OnAnhChuKyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnhConDau", DbType="NVarChar(255)")]
		public string AnhConDau
		{
			get
			{
				return this._AnhConDau;
			}
			set
			{
				if ((this._AnhConDau != value))
				{
					this.OnAnhConDauChanging(value);
					this.SendPropertyChanging();
					this._AnhConDau = value;
					this.SendPropertyChanged("AnhConDau");
					this.OnAnhConDauChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHH", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NgayHH
		{
			get
			{
				return this._NgayHH;
			}
			set
			{
				if ((this._NgayHH != value))
				{
					this.OnNgayHHChanging(value);
					this.SendPropertyChanging();
					this._NgayHH = value;
					this.SendPropertyChanged("NgayHH");
					this.OnNgayHHChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NgayTT
		{
			get
			{
				return this._NgayTT;
			}
			set
			{
				if ((this._NgayTT != value))
				{
					this.OnNgayTTChanging(value);
					this.SendPropertyChanging();
					this._NgayTT = value;
					this.SendPropertyChanged("NgayTT");
					this.OnNgayTTChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaIn", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
					this.OnMaInChanging(value);
					this.SendPropertyChanging();
					this._MaIn = value;
					this.SendPropertyChanged("MaIn");
					this.OnMaInChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verify", DbType="VarChar(3000)")]
		public string Verify
		{
			get
			{
				return this._Verify;
			}
			set
			{
				if ((this._Verify != value))
				{
					this.OnVerifyChanging(value);
					this.SendPropertyChanging();
					this._Verify = value;
					this.SendPropertyChanged("Verify");
					this.OnVerifyChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThaiIn", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TrangThaiIn
		{
			get
			{
				return this._TrangThaiIn;
			}
			set
			{
				if ((this._TrangThaiIn != value))
				{
					this.OnTrangThaiInChanging(value);
					this.SendPropertyChanging();
					this._TrangThaiIn = value;
					this.SendPropertyChanged("TrangThaiIn");
					this.OnTrangThaiInChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayIn", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayIn
		{
			get
			{
				return this._NgayIn;
			}
			set
			{
				if ((this._NgayIn != value))
				{
					this.OnNgayInChanging(value);
					this.SendPropertyChanging();
					this._NgayIn = value;
					this.SendPropertyChanged("NgayIn");
					this.OnNgayInChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiIn", DbType="NVarChar(50)")]
		public string NguoiIn
		{
			get
			{
				return this._NguoiIn;
			}
			set
			{
				if ((this._NguoiIn != value))
				{
					this.OnNguoiInChanging(value);
					this.SendPropertyChanging();
					this._NguoiIn = value;
					this.SendPropertyChanged("NguoiIn");
					this.OnNguoiInChanged();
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
					this.OnMaDVChanging(value);
					this.SendPropertyChanging();
					this._MaDV = value;
					this.SendPropertyChanged("MaDV");
					this.OnMaDVChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNguoiKy", DbType="VarChar(10)")]
		public string MaNguoiKy
		{
			get
			{
				return this._MaNguoiKy;
			}
			set
			{
				if ((this._MaNguoiKy != value))
				{
					this.OnMaNguoiKyChanging(value);
					this.SendPropertyChanging();
					this._MaNguoiKy = value;
					this.SendPropertyChanged("MaNguoiKy");
					this.OnMaNguoiKyChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThaiDongBo", DbType="Int")]
		public System.Nullable<int> TrangThaiDongBo
		{
			get
			{
				return this._TrangThaiDongBo;
			}
			set
			{
				if ((this._TrangThaiDongBo != value))
				{
					this.OnTrangThaiDongBoChanging(value);
					this.SendPropertyChanging();
					this._TrangThaiDongBo = value;
					this.SendPropertyChanged("TrangThaiDongBo");
					this.OnTrangThaiDongBoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBanGiao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBanGiao
		{
			get
			{
				return this._NgayBanGiao;
			}
			set
			{
				if ((this._NgayBanGiao != value))
				{
					this.OnNgayBanGiaoChanging(value);
					this.SendPropertyChanging();
					this._NgayBanGiao = value;
					this.SendPropertyChanged("NgayBanGiao");
					this.OnNgayBanGiaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiBanGiao", DbType="NVarChar(50)")]
		public string NguoiBanGiao
		{
			get
			{
				return this._NguoiBanGiao;
			}
			set
			{
				if ((this._NguoiBanGiao != value))
				{
					this.OnNguoiBanGiaoChanging(value);
					this.SendPropertyChanging();
					this._NguoiBanGiao = value;
					this.SendPropertyChanged("NguoiBanGiao");
					this.OnNguoiBanGiaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhan", DbType="NVarChar(50)")]
		public string NguoiNhan
		{
			get
			{
				return this._NguoiNhan;
			}
			set
			{
				if ((this._NguoiNhan != value))
				{
					this.OnNguoiNhanChanging(value);
					this.SendPropertyChanging();
					this._NguoiNhan = value;
					this.SendPropertyChanged("NguoiNhan");
					this.OnNguoiNhanChanged();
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
