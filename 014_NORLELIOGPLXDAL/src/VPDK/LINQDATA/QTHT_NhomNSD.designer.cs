#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QTHT_NhomNSD")]
	public class QTHT_NhomNSD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _IdGroup;
		
		private string _TenNhom;
		
		private string _GhiChu;
		
		private System.Nullable<int> _UseFlag;
		
		private EntitySet<QTHT_NhomCN> _QTHT_NhomCNs;
		
		private EntitySet<QTHT_NSD_NhomNSD> _QTHT_NSD_NhomNSDs;
		
		public QTHT_NhomNSD()
		{
			this._QTHT_NhomCNs = new EntitySet<QTHT_NhomCN>(new Action<QTHT_NhomCN>(this.attach_QTHT_NhomCNs), new Action<QTHT_NhomCN>(this.detach_QTHT_NhomCNs));
			this._QTHT_NSD_NhomNSDs = new EntitySet<QTHT_NSD_NhomNSD>(new Action<QTHT_NSD_NhomNSD>(this.attach_QTHT_NSD_NhomNSDs), new Action<QTHT_NSD_NhomNSD>(this.detach_QTHT_NSD_NhomNSDs));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdGroup", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string IdGroup
		{
			get
			{
				return this._IdGroup;
			}
			set
			{
				if ((this._IdGroup != value))
				{
					this.SendPropertyChanging();
					this._IdGroup = value;
					this.SendPropertyChanged("IdGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNhom", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string TenNhom
		{
			get
			{
				return this._TenNhom;
			}
			set
			{
				if ((this._TenNhom != value))
				{
					this.SendPropertyChanging();
					this._TenNhom = value;
					this.SendPropertyChanged("TenNhom");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseFlag", DbType="Int")]
		public System.Nullable<int> UseFlag
		{
			get
			{
				return this._UseFlag;
			}
			set
			{
				if ((this._UseFlag != value))
				{
					this.SendPropertyChanging();
					this._UseFlag = value;
					this.SendPropertyChanged("UseFlag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QTHT_NhomNSD_QTHT_NhomCN", Storage="_QTHT_NhomCNs", ThisKey="IdGroup", OtherKey="IdGroup")]
		public EntitySet<QTHT_NhomCN> QTHT_NhomCNs
		{
			get
			{
				return this._QTHT_NhomCNs;
			}
			set
			{
				this._QTHT_NhomCNs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QTHT_NhomNSD_QTHT_NSD_NhomNSD", Storage="_QTHT_NSD_NhomNSDs", ThisKey="IdGroup", OtherKey="IdGroup")]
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
		
		private void attach_QTHT_NhomCNs(QTHT_NhomCN entity)
		{
			this.SendPropertyChanging();
			entity.QTHT_NhomNSD = this;
		}
		
		private void detach_QTHT_NhomCNs(QTHT_NhomCN entity)
		{
			this.SendPropertyChanging();
			entity.QTHT_NhomNSD = null;
		}
		
		private void attach_QTHT_NSD_NhomNSDs(QTHT_NSD_NhomNSD entity)
		{
			this.SendPropertyChanging();
			entity.QTHT_NhomNSD = this;
		}
		
		private void detach_QTHT_NSD_NhomNSDs(QTHT_NSD_NhomNSD entity)
		{
			this.SendPropertyChanging();
			entity.QTHT_NhomNSD = null;
		}
	}
}
#pragma warning restore 1591
