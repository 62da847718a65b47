#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_NoiDungSH")]
	public partial class DM_NoiDungSH : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _MaNoiDungSH;
		
		private string _TenNoiDungSH;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private EntitySet<KySH_BBTH> _KySH_BBTHs;
		
		private EntitySet<NguoiLX_HoSo> _NguoiLX_HoSos;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnMaNoiDungSHChanging(int value);
    partial void OnMaNoiDungSHChanged();
    partial void OnTenNoiDungSHChanging(string value);
    partial void OnTenNoiDungSHChanged();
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
    #endregion

		public DM_NoiDungSH()
		{
			this._KySH_BBTHs = new EntitySet<KySH_BBTH>(new Action<KySH_BBTH>(this.attach_KySH_BBTHs), new Action<KySH_BBTH>(this.detach_KySH_BBTHs));
			this._NguoiLX_HoSos = new EntitySet<NguoiLX_HoSo>(new Action<NguoiLX_HoSo>(this.attach_NguoiLX_HoSos), new Action<NguoiLX_HoSo>(this.detach_NguoiLX_HoSos));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNoiDungSH", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MaNoiDungSH
		{
			get
			{
				return this._MaNoiDungSH;
			}
			set
			{
				if ((this._MaNoiDungSH != value))
				{
					this.OnMaNoiDungSHChanging(value);
					this.SendPropertyChanging();
					this._MaNoiDungSH = value;
					this.SendPropertyChanged("MaNoiDungSH");
					this.OnMaNoiDungSHChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNoiDungSH", DbType="NVarChar(100)")]
		public string TenNoiDungSH
		{
			get
			{
				return this._TenNoiDungSH;
			}
			set
			{
				if ((this._TenNoiDungSH != value))
				{
					this.OnTenNoiDungSHChanging(value);
					this.SendPropertyChanging();
					this._TenNoiDungSH = value;
					this.SendPropertyChanged("TenNoiDungSH");
					this.OnTenNoiDungSHChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_NoiDungSH_KySH_BBTH", Storage="_KySH_BBTHs", ThisKey="MaNoiDungSH", OtherKey="NoiDungSH")]
		public EntitySet<KySH_BBTH> KySH_BBTHs
		{
			get
			{
				return this._KySH_BBTHs;
			}
			set
			{
				this._KySH_BBTHs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_NoiDungSH_NguoiLX_HoSo", Storage="_NguoiLX_HoSos", ThisKey="MaNoiDungSH", OtherKey="NoiDungSH")]
		public EntitySet<NguoiLX_HoSo> NguoiLX_HoSos
		{
			get
			{
				return this._NguoiLX_HoSos;
			}
			set
			{
				this._NguoiLX_HoSos.Assign(value);
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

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

        private void attach_KySH_BBTHs(KySH_BBTH entity)
        {
            this.SendPropertyChanging();
            entity.DM_NoiDungSH = this;
        }
        
        private void detach_KySH_BBTHs(KySH_BBTH entity)
        {
            this.SendPropertyChanging();
            entity.DM_NoiDungSH = null;
        }
        
        private void attach_NguoiLX_HoSos(NguoiLX_HoSo entity)
        {
            this.SendPropertyChanging();
            entity.DM_NoiDungSH = this;
        }
        
        private void detach_NguoiLX_HoSos(NguoiLX_HoSo entity)
        {
            this.SendPropertyChanging();
            entity.DM_NoiDungSH = null;
        }
    }
}
#pragma warning restore 1591
