using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Collections.Generic;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KeHoachSH")]
	public class KeHoachSH : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaKHSH;
		
		private string _MaKySH;
		
		private string _MaTTSH;
		
		private string _ThangNam;
		
		private System.DateTime _NgayLap;
		
		private string _NguoiKy;
		
		private string _ChucVuNguoiKy;
		
		private int _NgayTrongThang;
		
		private string _ThuTrongTuan;
		
		private int _SoLuongThiSinh;
		
		private System.Nullable<System.DateTime> _NgaySH;
		
		private string _PhuTrachHSoCD;
		
		private string _PhuTrachHSoSH;
		
		private string _ChuTichHDSH;
		
		private string _ToTruongToSH;
		
		private EntitySet<KeHoachSH_CSDT> _KeHoachSH_CSDTs;
		
		private EntityRef<KySH> _KySH;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
		
		public KeHoachSH()
		{
			this._KeHoachSH_CSDTs = new EntitySet<KeHoachSH_CSDT>(new Action<KeHoachSH_CSDT>(this.attach_KeHoachSH_CSDTs), new Action<KeHoachSH_CSDT>(this.detach_KeHoachSH_CSDTs));
			this._KySH = default(EntityRef<KySH>);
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
					this.SendPropertyChanging();
					this._MaKHSH = value;
					this.SendPropertyChanged("MaKHSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string MaKySH
		{
			get
			{
				return this._MaKySH;
			}
			set
			{
				if ((this._MaKySH != value))
				{
					if (this._KySH.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaKySH = value;
					this.SendPropertyChanged("MaKySH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTTSH", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaTTSH
		{
			get
			{
				return this._MaTTSH;
			}
			set
			{
				if ((this._MaTTSH != value))
				{
					this.SendPropertyChanging();
					this._MaTTSH = value;
					this.SendPropertyChanged("MaTTSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThangNam", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string ThangNam
		{
			get
			{
				return this._ThangNam;
			}
			set
			{
				if ((this._ThangNam != value))
				{
					this.SendPropertyChanging();
					this._ThangNam = value;
					this.SendPropertyChanged("ThangNam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayLap", DbType="DateTime NOT NULL")]
		public System.DateTime NgayLap
		{
			get
			{
				return this._NgayLap;
			}
			set
			{
				if ((this._NgayLap != value))
				{
					this.SendPropertyChanging();
					this._NgayLap = value;
					this.SendPropertyChanged("NgayLap");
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
					this.SendPropertyChanging();
					this._NguoiKy = value;
					this.SendPropertyChanged("NguoiKy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChucVuNguoiKy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ChucVuNguoiKy
		{
			get
			{
				return this._ChucVuNguoiKy;
			}
			set
			{
				if ((this._ChucVuNguoiKy != value))
				{
					this.SendPropertyChanging();
					this._ChucVuNguoiKy = value;
					this.SendPropertyChanged("ChucVuNguoiKy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTrongThang", DbType="Int NOT NULL")]
		public int NgayTrongThang
		{
			get
			{
				return this._NgayTrongThang;
			}
			set
			{
				if ((this._NgayTrongThang != value))
				{
					this.SendPropertyChanging();
					this._NgayTrongThang = value;
					this.SendPropertyChanged("NgayTrongThang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThuTrongTuan", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string ThuTrongTuan
		{
			get
			{
				return this._ThuTrongTuan;
			}
			set
			{
				if ((this._ThuTrongTuan != value))
				{
					this.SendPropertyChanging();
					this._ThuTrongTuan = value;
					this.SendPropertyChanged("ThuTrongTuan");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySH
		{
			get
			{
				return this._NgaySH;
			}
			set
			{
				if ((this._NgaySH != value))
				{
					this.SendPropertyChanging();
					this._NgaySH = value;
					this.SendPropertyChanged("NgaySH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhuTrachHSoCD", DbType="NVarChar(50)")]
		public string PhuTrachHSoCD
		{
			get
			{
				return this._PhuTrachHSoCD;
			}
			set
			{
				if ((this._PhuTrachHSoCD != value))
				{
					this.SendPropertyChanging();
					this._PhuTrachHSoCD = value;
					this.SendPropertyChanged("PhuTrachHSoCD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhuTrachHSoSH", DbType="NVarChar(50)")]
		public string PhuTrachHSoSH
		{
			get
			{
				return this._PhuTrachHSoSH;
			}
			set
			{
				if ((this._PhuTrachHSoSH != value))
				{
					this.SendPropertyChanging();
					this._PhuTrachHSoSH = value;
					this.SendPropertyChanged("PhuTrachHSoSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuTichHDSH", DbType="NVarChar(50)")]
		public string ChuTichHDSH
		{
			get
			{
				return this._ChuTichHDSH;
			}
			set
			{
				if ((this._ChuTichHDSH != value))
				{
					this.SendPropertyChanging();
					this._ChuTichHDSH = value;
					this.SendPropertyChanged("ChuTichHDSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToTruongToSH", DbType="NVarChar(50)")]
		public string ToTruongToSH
		{
			get
			{
				return this._ToTruongToSH;
			}
			set
			{
				if ((this._ToTruongToSH != value))
				{
					this.SendPropertyChanging();
					this._ToTruongToSH = value;
					this.SendPropertyChanged("ToTruongToSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KeHoachSH_KeHoachSH_CSDT", Storage="_KeHoachSH_CSDTs", ThisKey="MaKHSH", OtherKey="MaKHSH")]
		public EntitySet<KeHoachSH_CSDT> KeHoachSH_CSDTs
		{
			get
			{
				return this._KeHoachSH_CSDTs;
			}
			set
			{
				this._KeHoachSH_CSDTs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KySH_KeHoachSH", Storage="_KySH", ThisKey="MaKySH", OtherKey="MaKySH", IsForeignKey=true)]
		public KySH KySH
		{
			get
			{
				return this._KySH.Entity;
			}
			set
			{
				KySH previousValue = this._KySH.Entity;
				if (((previousValue != value) 
							|| (this._KySH.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KySH.Entity = null;
						previousValue.KeHoachSHes.Remove(this);
					}
					this._KySH.Entity = value;
					if ((value != null))
					{
						value.KeHoachSHes.Add(this);
						this._MaKySH = value.MaKySH;
					}
					else
					{
						this._MaKySH = default(string);
					}
					this.SendPropertyChanged("KySH");
				}
			}
		}
		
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
		
		private void attach_KeHoachSH_CSDTs(KeHoachSH_CSDT entity)
		{
			this.SendPropertyChanging();
			entity.KeHoachSH = this;
		}

        private void detach_KeHoachSH_CSDTs(KeHoachSH_CSDT entity)
		{
			this.SendPropertyChanging();
			entity.KeHoachSH = null;
		}
	}
}
