#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLXHS_GiayTo")]
	public class NguoiLXHS_GiayTo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MaGT;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _TenGT;
		
		private bool _TrangThai;

		private EntityRef<DM_GiayTo> _DM_GiayTo;

		private EntityRef<NguoiLX_HoSo> _NguoiLX_HoSo;

		public NguoiLXHS_GiayTo()
		{
			this._DM_GiayTo = default(EntityRef<DM_GiayTo>);
			this._NguoiLX_HoSo = default(EntityRef<NguoiLX_HoSo>);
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
					this.SendPropertyChanging();
					this._MaGT = value;
					this.SendPropertyChanged("MaGT");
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
					this.SendPropertyChanging();
					this._MaDK = value;
					this.SendPropertyChanged("MaDK");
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
					this.SendPropertyChanging();
					this._SoHoSo = value;
					this.SendPropertyChanged("SoHoSo");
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
					this.SendPropertyChanging();
					this._TenGT = value;
					this.SendPropertyChanged("TenGT");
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
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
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
