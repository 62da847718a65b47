namespace NORLELIO.GPLX.DM.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_DVHC")]
	public partial class DM_DVHC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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
		
		private string _MaDV;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnMaDvhcChanging(string value);
    partial void OnMaDvhcChanged();
    partial void OnMaDVQLChanging(string value);
    partial void OnMaDVQLChanged();
    partial void OnTenDvhcChanging(string value);
    partial void OnTenDvhcChanged();
    partial void OnTenNganGonChanging(string value);
    partial void OnTenNganGonChanged();
    partial void OnTenDayDuChanging(string value);
    partial void OnTenDayDuChanged();
    partial void OnLoaiDvhcChanging(string value);
    partial void OnLoaiDvhcChanged();
    partial void OnGhiChuChanging(string value);
    partial void OnGhiChuChanged();
    partial void OnTrangThaiChanging(bool value);
    partial void OnTrangThaiChanged();
    partial void OnNguoiTaoChanging(string value);
    partial void OnNguoiTaoChanged();
    partial void OnNguoiSuaChanging(string value);
    partial void OnNguoiSuaChanged();
    partial void OnNgayTaoChanging(System.DateTime value);
    partial void OnNgayTaoChanged();
    partial void OnNgaySuaChanging(System.DateTime value);
    partial void OnNgaySuaChanged();
    partial void OnMaDVChanging(string value);
    partial void OnMaDVChanged();
    #endregion

		public DM_DVHC()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDvhc", DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.OnMaDvhcChanging(value);
					this.SendPropertyChanging();
					this._MaDvhc = value;
					this.SendPropertyChanged("MaDvhc");
					this.OnMaDvhcChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.OnMaDVQLChanging(value);
					this.SendPropertyChanging();
					this._MaDVQL = value;
					this.SendPropertyChanged("MaDVQL");
					this.OnMaDVQLChanged();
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
					this.OnTenDvhcChanging(value);
					this.SendPropertyChanging();
					this._TenDvhc = value;
					this.SendPropertyChanged("TenDvhc");
					this.OnTenDvhcChanged();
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
					this.OnTenNganGonChanging(value);
					this.SendPropertyChanging();
					this._TenNganGon = value;
					this.SendPropertyChanged("TenNganGon");
					this.OnTenNganGonChanged();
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
					this.OnTenDayDuChanging(value);
					this.SendPropertyChanging();
					this._TenDayDu = value;
					this.SendPropertyChanged("TenDayDu");
					this.OnTenDayDuChanged();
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
					this.OnLoaiDvhcChanging(value);
					this.SendPropertyChanging();
					this._LoaiDvhc = value;
					this.SendPropertyChanged("LoaiDvhc");
					this.OnLoaiDvhcChanged();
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
					this.OnTrangThaiChanging(value);
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
					this.OnTrangThaiChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDV", DbType="VarChar(10)")]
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
