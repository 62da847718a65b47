#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLXHS_GiayTo")]
	public partial class NguoiLXHS_GiayTo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MaGT;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _TenGT;
		
		private System.Nullable<bool> _TrangThai;
		
		private string _MaDK2;
		
		private EntityRef<DM_GiayTo> _DM_GiayTo;
		
		private EntityRef<NguoiLX_HoSo> _NguoiLX_HoSo;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnMaGTChanging(int value);
		partial void OnMaGTChanged();
		partial void OnMaDKChanging(string value);
		partial void OnMaDKChanged();
		partial void OnSoHoSoChanging(string value);
		partial void OnSoHoSoChanged();
		partial void OnTenGTChanging(string value);
		partial void OnTenGTChanged();
		partial void OnTrangThaiChanging(System.Nullable<bool> value);
		partial void OnTrangThaiChanged();
		partial void OnMaDK2Changing(string value);
		partial void OnMaDK2Changed();
    #endregion

    public NguoiLXHS_GiayTo()
		{
			this._DM_GiayTo = default(EntityRef<DM_GiayTo>);
			this._NguoiLX_HoSo = default(EntityRef<NguoiLX_HoSo>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaGT", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					if (this._DM_GiayTo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMaGTChanging(value);
					this.SendPropertyChanging();
					this._MaGT = value;
					this.SendPropertyChanged("MaGT");
					this.OnMaGTChanged();
				}
			}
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
					if (this._NguoiLX_HoSo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
					this.OnTenGTChanging(value);
					this.SendPropertyChanging();
					this._TenGT = value;
					this.SendPropertyChanged("TenGT");
					this.OnTenGTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK2", DbType="VarChar(25)")]
		public string MaDK2
		{
			get
			{
				return this._MaDK2;
			}
			set
			{
				if ((this._MaDK2 != value))
				{
					this.OnMaDK2Changing(value);
					this.SendPropertyChanging();
					this._MaDK2 = value;
					this.SendPropertyChanged("MaDK2");
					this.OnMaDK2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_GiayTo_NguoiLXHS_GiayTo", Storage="_DM_GiayTo", ThisKey="MaGT", OtherKey="MaGT", IsForeignKey=true)]
		public DM_GiayTo DM_GiayTo
		{
			get
			{
				return this._DM_GiayTo.Entity;
			}
			set
			{
				DM_GiayTo previousValue = this._DM_GiayTo.Entity;
				if (((previousValue != value) 
							|| (this._DM_GiayTo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_GiayTo.Entity = null;
						previousValue.NguoiLXHS_GiayTos.Remove(this);
					}
					this._DM_GiayTo.Entity = value;
					if ((value != null))
					{
						value.NguoiLXHS_GiayTos.Add(this);
						this._MaGT = value.MaGT;
					}
					else
					{
						this._MaGT = default(int);
					}
					this.SendPropertyChanged("DM_GiayTo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="NguoiLX_HoSo_NguoiLXHS_GiayTo", Storage="_NguoiLX_HoSo", ThisKey="MaDK", OtherKey="MaDK", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public NguoiLX_HoSo NguoiLX_HoSo
		{
			get
			{
				return this._NguoiLX_HoSo.Entity;
			}
			set
			{
				NguoiLX_HoSo previousValue = this._NguoiLX_HoSo.Entity;
				if (((previousValue != value) 
							|| (this._NguoiLX_HoSo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._NguoiLX_HoSo.Entity = null;
						previousValue.NguoiLXHS_GiayTos.Remove(this);
					}
					this._NguoiLX_HoSo.Entity = value;
					if ((value != null))
					{
						value.NguoiLXHS_GiayTos.Add(this);
						this._MaDK = value.MaDK;
					}
					else
					{
						this._MaDK = default(string);
					}
					this.SendPropertyChanged("NguoiLX_HoSo");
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
