#pragma warning disable 1591

namespace LORMETEC.GPLX.DAL.TELVIREX.DAO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_GPLX")]
	public class SO_GPLX : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _SOGPLX_ID;
		
		private System.Nullable<int> _MA_TINH;
		
		private System.Nullable<int> _GIOI_TINH;
		
		private System.Nullable<int> _NAM_CAP;
		
		private string _SOGPLX_PREFIX;
		
		private System.Nullable<int> _CHECK_NUMBER;
		
		private System.Nullable<int> _SOGPLX_SEQ;
		
		private string _SO_GPLX1;
		
		private string _MADK;
		
		private System.Nullable<int> _STATUS_ID;
		
		private System.Nullable<System.DateTime> _lastupdated;
		
		public SO_GPLX()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOGPLX_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long SOGPLX_ID
		{
			get
			{
				return this._SOGPLX_ID;
			}
			set
			{
				if ((this._SOGPLX_ID != value))
				{
					this.SendPropertyChanging();
					this._SOGPLX_ID = value;
					this.SendPropertyChanged("SOGPLX_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MA_TINH", DbType="Int")]
		public System.Nullable<int> MA_TINH
		{
			get
			{
				return this._MA_TINH;
			}
			set
			{
				if ((this._MA_TINH != value))
				{
					this.SendPropertyChanging();
					this._MA_TINH = value;
					this.SendPropertyChanged("MA_TINH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GIOI_TINH", DbType="Int")]
		public System.Nullable<int> GIOI_TINH
		{
			get
			{
				return this._GIOI_TINH;
			}
			set
			{
				if ((this._GIOI_TINH != value))
				{
					this.SendPropertyChanging();
					this._GIOI_TINH = value;
					this.SendPropertyChanged("GIOI_TINH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAM_CAP", DbType="Int")]
		public System.Nullable<int> NAM_CAP
		{
			get
			{
				return this._NAM_CAP;
			}
			set
			{
				if ((this._NAM_CAP != value))
				{
					this.SendPropertyChanging();
					this._NAM_CAP = value;
					this.SendPropertyChanged("NAM_CAP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOGPLX_PREFIX", DbType="VarChar(5)")]
		public string SOGPLX_PREFIX
		{
			get
			{
				return this._SOGPLX_PREFIX;
			}
			set
			{
				if ((this._SOGPLX_PREFIX != value))
				{
					this.SendPropertyChanging();
					this._SOGPLX_PREFIX = value;
					this.SendPropertyChanged("SOGPLX_PREFIX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHECK_NUMBER", DbType="Int")]
		public System.Nullable<int> CHECK_NUMBER
		{
			get
			{
				return this._CHECK_NUMBER;
			}
			set
			{
				if ((this._CHECK_NUMBER != value))
				{
					this.SendPropertyChanging();
					this._CHECK_NUMBER = value;
					this.SendPropertyChanged("CHECK_NUMBER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOGPLX_SEQ", DbType="Int")]
		public System.Nullable<int> SOGPLX_SEQ
		{
			get
			{
				return this._SOGPLX_SEQ;
			}
			set
			{
				if ((this._SOGPLX_SEQ != value))
				{
					this.SendPropertyChanging();
					this._SOGPLX_SEQ = value;
					this.SendPropertyChanged("SOGPLX_SEQ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SO_GPLX", Storage="_SO_GPLX1", DbType="VarChar(12)")]
		public string SO_GPLX1
		{
			get
			{
				return this._SO_GPLX1;
			}
			set
			{
				if ((this._SO_GPLX1 != value))
				{
					this.SendPropertyChanging();
					this._SO_GPLX1 = value;
					this.SendPropertyChanged("SO_GPLX1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MADK", DbType="VarChar(30)")]
		public string MADK
		{
			get
			{
				return this._MADK;
			}
			set
			{
				if ((this._MADK != value))
				{
					this.SendPropertyChanging();
					this._MADK = value;
					this.SendPropertyChanged("MADK");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STATUS_ID", DbType="Int")]
		public System.Nullable<int> STATUS_ID
		{
			get
			{
				return this._STATUS_ID;
			}
			set
			{
				if ((this._STATUS_ID != value))
				{
					this.SendPropertyChanging();
					this._STATUS_ID = value;
					this.SendPropertyChanged("STATUS_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastupdated", DbType="DateTime")]
		public System.Nullable<System.DateTime> lastupdated
		{
			get
			{
				return this._lastupdated;
			}
			set
			{
				if ((this._lastupdated != value))
				{
					this.SendPropertyChanging();
					this._lastupdated = value;
					this.SendPropertyChanged("lastupdated");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LoiDongBoGPLXLenTW")]
	public class LoiDongBoGPLXLenTW : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaDK;
		
		private string _NoiDungLoi;
		
		private System.DateTime _ThoiGianDongBo;
		
		private string _LoaiHinhDB;
		
		public LoiDongBoGPLXLenTW()
		{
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
					this.SendPropertyChanging();
					this._MaDK = value;
					this.SendPropertyChanged("MaDK");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungLoi", DbType="NVarChar(MAX)")]
		public string NoiDungLoi
		{
			get
			{
				return this._NoiDungLoi;
			}
			set
			{
				if ((this._NoiDungLoi != value))
				{
					this.SendPropertyChanging();
					this._NoiDungLoi = value;
					this.SendPropertyChanged("NoiDungLoi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianDongBo", DbType="DateTime NOT NULL")]
		public System.DateTime ThoiGianDongBo
		{
			get
			{
				return this._ThoiGianDongBo;
			}
			set
			{
				if ((this._ThoiGianDongBo != value))
				{
					this.SendPropertyChanging();
					this._ThoiGianDongBo = value;
					this.SendPropertyChanged("ThoiGianDongBo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiHinhDB", DbType="VarChar(2)")]
		public string LoaiHinhDB
		{
			get
			{
				return this._LoaiHinhDB;
			}
			set
			{
				if ((this._LoaiHinhDB != value))
				{
					this.SendPropertyChanging();
					this._LoaiHinhDB = value;
					this.SendPropertyChanged("LoaiHinhDB");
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
