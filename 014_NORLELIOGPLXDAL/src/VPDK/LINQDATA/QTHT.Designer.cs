using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;
namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	[Table(Name="dbo.QTHT_NguoiDung")]
	public class QTHT_NguoiDung : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private string _UserName;
		private string _Password;
		private string _HoTen;
		private string _SoCMND;
		private System.Nullable<char> _TrangThai;
		private string _GhiChu;
		private EntitySet<QTHT_NSD_NhomNSD> _QTHT_NSD_NhomNSDs;
		private EntitySet<QTHT_NSD_Quyen_CN> _QTHT_NSD_Quyen_CNs;
		public QTHT_NguoiDung()
		{
			this._QTHT_NSD_NhomNSDs = new EntitySet<QTHT_NSD_NhomNSD>(new Action<QTHT_NSD_NhomNSD>(this.attach_QTHT_NSD_NhomNSDs), new Action<QTHT_NSD_NhomNSD>(this.detach_QTHT_NSD_NhomNSDs));
			this._QTHT_NSD_Quyen_CNs = new EntitySet<QTHT_NSD_Quyen_CN>(new Action<QTHT_NSD_Quyen_CN>(this.attach_QTHT_NSD_Quyen_CNs), new Action<QTHT_NSD_Quyen_CN>(this.detach_QTHT_NSD_Quyen_CNs));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="VarChar(172) NOT NULL", CanBeNull=false)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoTen", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HoTen
		{
			get
			{
				return this._HoTen;
			}
			set
			{
				if ((this._HoTen != value))
				{
					this.SendPropertyChanging();
					this._HoTen = value;
					this.SendPropertyChanged("HoTen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMND", DbType="VarChar(14)")]
		public string SoCMND
		{
			get
			{
				return this._SoCMND;
			}
			set
			{
				if ((this._SoCMND != value))
				{
					this.SendPropertyChanging();
					this._SoCMND = value;
					this.SendPropertyChanged("SoCMND");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				if ((this._TrangThai != value))
				{
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(150)")]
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
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QTHT_NguoiDung_QTHT_NSD_NhomNSD", Storage="_QTHT_NSD_NhomNSDs", ThisKey="UserName", OtherKey="IdUser")]
		public EntitySet<QTHT_NSD_NhomNSD> QTHT_NSD_NhomNSDs
		{
			get
			{
				return this._QTHT_NSD_NhomNSDs;
			}
			set
			{
				this._QTHT_NSD_NhomNSDs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QTHT_NguoiDung_QTHT_NSD_Quyen_CN", Storage="_QTHT_NSD_Quyen_CNs", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<QTHT_NSD_Quyen_CN> QTHT_NSD_Quyen_CNs
		{
			get
			{
				return this._QTHT_NSD_Quyen_CNs;
			}
			set
			{
				this._QTHT_NSD_Quyen_CNs.Assign(value);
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
		
		private void attach_QTHT_NSD_NhomNSDs(QTHT_NSD_NhomNSD entity)
		{
			this.SendPropertyChanging();
			entity.QTHT_NguoiDung = this;
		}
		
		private void detach_QTHT_NSD_NhomNSDs(QTHT_NSD_NhomNSD entity)
		{
			this.SendPropertyChanging();
			entity.QTHT_NguoiDung = null;
		}
		
		private void attach_QTHT_NSD_Quyen_CNs(QTHT_NSD_Quyen_CN entity)
		{
			this.SendPropertyChanging();
			entity.QTHT_NguoiDung = this;
		}
		
		private void detach_QTHT_NSD_Quyen_CNs(QTHT_NSD_Quyen_CN entity)
		{
			this.SendPropertyChanging();
			entity.QTHT_NguoiDung = null;
		}

        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QTHT_NhatKyLoi")]
	public class QTHT_NhatKyLoi : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private string _MaNK;
		private string _NguoiSuDung;
		private System.DateTime _NgayThucHien;
		private string _TenChucNang;
		private string _ThaoTac;
		private string _ThongBaoLoi;
		public QTHT_NhatKyLoi()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNK", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaNK
		{
			get
			{
				return this._MaNK;
			}
			set
			{
				if ((this._MaNK != value))
				{
					this.SendPropertyChanging();
					this._MaNK = value;
					this.SendPropertyChanged("MaNK");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSuDung", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiSuDung
		{
			get
			{
				return this._NguoiSuDung;
			}
			set
			{
				if ((this._NguoiSuDung != value))
				{
					this.SendPropertyChanging();
					this._NguoiSuDung = value;
					this.SendPropertyChanged("NguoiSuDung");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThucHien", DbType="DateTime NOT NULL")]
		public System.DateTime NgayThucHien
		{
			get
			{
				return this._NgayThucHien;
			}
			set
			{
				if ((this._NgayThucHien != value))
				{
					this.SendPropertyChanging();
					this._NgayThucHien = value;
					this.SendPropertyChanged("NgayThucHien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenChucNang", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenChucNang
		{
			get
			{
				return this._TenChucNang;
			}
			set
			{
				if ((this._TenChucNang != value))
				{
					this.SendPropertyChanging();
					this._TenChucNang = value;
					this.SendPropertyChanged("TenChucNang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThaoTac", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ThaoTac
		{
			get
			{
				return this._ThaoTac;
			}
			set
			{
				if ((this._ThaoTac != value))
				{
					this.SendPropertyChanging();
					this._ThaoTac = value;
					this.SendPropertyChanged("ThaoTac");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThongBaoLoi", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string ThongBaoLoi
		{
			get
			{
				return this._ThongBaoLoi;
			}
			set
			{
				if ((this._ThongBaoLoi != value))
				{
					this.SendPropertyChanging();
					this._ThongBaoLoi = value;
					this.SendPropertyChanged("ThongBaoLoi");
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

        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
