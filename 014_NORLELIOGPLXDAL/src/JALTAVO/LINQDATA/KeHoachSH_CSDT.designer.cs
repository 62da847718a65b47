namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KeHoachSH_CSDT")]
	public class KeHoachSH_CSDT : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaKHSH;

		private string _MaCSDT;

		private string _MaKhoaHoc;

		private string _MaHangBang;

		private int _SoLuongThiSinh;

		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT;
		
		private EntityRef<DM_HangGPLX> _DM_HangGPLX;
		
		private EntityRef<KeHoachSH> _KeHoachSH;

		private EntityRef<KhoaHoc> _KhoaHoc;
		
		public KeHoachSH_CSDT()
		{
			this._DM_DonViGTVT = default(EntityRef<DM_DonViGTVT>);
			this._DM_HangGPLX = default(EntityRef<DM_HangGPLX>);
			this._KeHoachSH = default(EntityRef<KeHoachSH>);
			this._KhoaHoc = default(EntityRef<KhoaHoc>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH", DbType="VarChar(19) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKHSH
		{
			get
			{
				return this._MaKHSH;
			}
			set
			{
				if ((this._MaKHSH != value))
				{
					if (this._KeHoachSH.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaKHSH = value;
					this.SendPropertyChanged("MaKHSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaCSDT
		{
			get
			{
				return this._MaCSDT;
			}
			set
			{
				if ((this._MaCSDT != value))
				{
					if (this._DM_DonViGTVT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaCSDT = value;
					this.SendPropertyChanged("MaCSDT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(13) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					if (this._KhoaHoc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaKhoaHoc = value;
					this.SendPropertyChanged("MaKhoaHoc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangBang", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaHangBang
		{
			get
			{
				return this._MaHangBang;
			}
			set
			{
				if ((this._MaHangBang != value))
				{
					if (this._DM_HangGPLX.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaHangBang = value;
					this.SendPropertyChanged("MaHangBang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuongThiSinh", DbType="Int NOT NULL")]
		public int SoLuongThiSinh
		{
			get
			{
				return this._SoLuongThiSinh;
			}
			set
			{
				if ((this._SoLuongThiSinh != value))
				{
					this.SendPropertyChanging();
					this._SoLuongThiSinh = value;
					this.SendPropertyChanged("SoLuongThiSinh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_KeHoachSH_CSDT", Storage="_DM_DonViGTVT", ThisKey="MaCSDT", OtherKey="MaDV", IsForeignKey=true)]
		public DM_DonViGTVT DM_DonViGTVT
		{
			get
			{
				return this._DM_DonViGTVT.Entity;
			}
			set
			{
				DM_DonViGTVT previousValue = this._DM_DonViGTVT.Entity;
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_DonViGTVT.Entity = null;
						previousValue.KeHoachSH_CSDTs.Remove(this);
					}
					this._DM_DonViGTVT.Entity = value;
					if ((value != null))
					{
						value.KeHoachSH_CSDTs.Add(this);
						this._MaCSDT = value.MaDV;
					}
					else
					{
						this._MaCSDT = default(string);
					}
					this.SendPropertyChanged("DM_DonViGTVT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangGPLX_KeHoachSH_CSDT", Storage="_DM_HangGPLX", ThisKey="MaHangBang", OtherKey="MaHang", IsForeignKey=true)]
		public DM_HangGPLX DM_HangGPLX
		{
			get
			{
				return this._DM_HangGPLX.Entity;
			}
			set
			{
				DM_HangGPLX previousValue = this._DM_HangGPLX.Entity;
				if (((previousValue != value) 
							|| (this._DM_HangGPLX.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_HangGPLX.Entity = null;
						previousValue.KeHoachSH_CSDTs.Remove(this);
					}
					this._DM_HangGPLX.Entity = value;
					if ((value != null))
					{
						value.KeHoachSH_CSDTs.Add(this);
						this._MaHangBang = value.MaHang;
					}
					else
					{
						this._MaHangBang = default(string);
					}
					this.SendPropertyChanged("DM_HangGPLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KeHoachSH_KeHoachSH_CSDT", Storage="_KeHoachSH", ThisKey="MaKHSH", OtherKey="MaKHSH", IsForeignKey=true)]
		public KeHoachSH KeHoachSH
		{
			get
			{
				return this._KeHoachSH.Entity;
			}
			set
			{
				KeHoachSH previousValue = this._KeHoachSH.Entity;
				if (((previousValue != value) 
							|| (this._KeHoachSH.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KeHoachSH.Entity = null;
						previousValue.KeHoachSH_CSDTs.Remove(this);
					}
					this._KeHoachSH.Entity = value;
					if ((value != null))
					{
						value.KeHoachSH_CSDTs.Add(this);
						this._MaKHSH = value.MaKHSH;
					}
					else
					{
						this._MaKHSH = default(string);
					}
					this.SendPropertyChanged("KeHoachSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KhoaHoc_KeHoachSH_CSDT", Storage="_KhoaHoc", ThisKey="MaKhoaHoc", OtherKey="MaKH", IsForeignKey=true)]
		public KhoaHoc KhoaHoc
		{
			get
			{
				return this._KhoaHoc.Entity;
			}
			set
			{
				KhoaHoc previousValue = this._KhoaHoc.Entity;
				if (((previousValue != value) 
							|| (this._KhoaHoc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KhoaHoc.Entity = null;
						previousValue.KeHoachSH_CSDTs.Remove(this);
					}
					this._KhoaHoc.Entity = value;
					if ((value != null))
					{
						value.KeHoachSH_CSDTs.Add(this);
						this._MaKhoaHoc = value.MaKH;
					}
					else
					{
						this._MaKhoaHoc = default(string);
					}
					this.SendPropertyChanged("KhoaHoc");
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
