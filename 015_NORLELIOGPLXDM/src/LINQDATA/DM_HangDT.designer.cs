#pragma warning disable 1591

namespace NORLELIO.GPLX.DM.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_HangDT")]
	public class DM_HangDT : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private string _MaHangDT;
		
		private string _TenHangDT;
		
		private string _HangGPLX;
		
		private string _SoVBPL;
		
		private System.Nullable<int> _TuoiHV;
		
		private System.Nullable<int> _ThamNien;
		
		private System.Nullable<int> _KmLXAT;
		
		private string _DKSH;
		
		private string _MucTieuDT;

		private string _GhiChu;

		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private EntitySet<DM_HangDT_MonHoc> _DM_HangDT_MonHocs;

		public DM_HangDT()
		{
			this._DM_HangDT_MonHocs = new EntitySet<DM_HangDT_MonHoc>(new Action<DM_HangDT_MonHoc>(this.attach_DM_HangDT_MonHocs), new Action<DM_HangDT_MonHoc>(this.detach_DM_HangDT_MonHocs));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangDT", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaHangDT
		{
			get
			{
				return this._MaHangDT;
			}
			set
			{
				if ((this._MaHangDT != value))
				{
					this.SendPropertyChanging();
					this._MaHangDT = value;
					this.SendPropertyChanged("MaHangDT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenHangDT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenHangDT
		{
			get
			{
				return this._TenHangDT;
			}
			set
			{
				if ((this._TenHangDT != value))
				{
					this.SendPropertyChanging();
					this._TenHangDT = value;
					this.SendPropertyChanged("TenHangDT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._HangGPLX = value;
					this.SendPropertyChanged("HangGPLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVBPL", DbType="NVarChar(30)")]
		public string SoVBPL
		{
			get
			{
				return this._SoVBPL;
			}
			set
			{
				if ((this._SoVBPL != value))
				{
					this.SendPropertyChanging();
					this._SoVBPL = value;
					this.SendPropertyChanged("SoVBPL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TuoiHV", DbType="Int")]
		public System.Nullable<int> TuoiHV
		{
			get
			{
				return this._TuoiHV;
			}
			set
			{
				if ((this._TuoiHV != value))
				{
					this.SendPropertyChanging();
					this._TuoiHV = value;
					this.SendPropertyChanged("TuoiHV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThamNien", DbType="Int")]
		public System.Nullable<int> ThamNien
		{
			get
			{
				return this._ThamNien;
			}
			set
			{
				if ((this._ThamNien != value))
				{
					this.SendPropertyChanging();
					this._ThamNien = value;
					this.SendPropertyChanged("ThamNien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KmLXAT", DbType="Int")]
		public System.Nullable<int> KmLXAT
		{
			get
			{
				return this._KmLXAT;
			}
			set
			{
				if ((this._KmLXAT != value))
				{
					this.SendPropertyChanging();
					this._KmLXAT = value;
					this.SendPropertyChanged("KmLXAT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DKSH", DbType="NVarChar(255)")]
		public string DKSH
		{
			get
			{
				return this._DKSH;
			}
			set
			{
				if ((this._DKSH != value))
				{
					this.SendPropertyChanging();
					this._DKSH = value;
					this.SendPropertyChanged("DKSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucTieuDT", DbType="NVarChar(500)")]
		public string MucTieuDT
		{
			get
			{
				return this._MucTieuDT;
			}
			set
			{
				if ((this._MucTieuDT != value))
				{
					this.SendPropertyChanging();
					this._MucTieuDT = value;
					this.SendPropertyChanged("MucTieuDT");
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
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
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
					this.SendPropertyChanging();
					this._NguoiTao = value;
					this.SendPropertyChanged("NguoiTao");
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
					this.SendPropertyChanging();
					this._NguoiSua = value;
					this.SendPropertyChanged("NguoiSua");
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
					this.SendPropertyChanging();
					this._NgayTao = value;
					this.SendPropertyChanged("NgayTao");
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
					this.SendPropertyChanging();
					this._NgaySua = value;
					this.SendPropertyChanged("NgaySua");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangDT_DM_HangDT_MonHoc", Storage="_DM_HangDT_MonHocs", ThisKey="MaHangDT", OtherKey="MaHangDT")]
		public EntitySet<DM_HangDT_MonHoc> DM_HangDT_MonHocs
		{
			get
			{
				return this._DM_HangDT_MonHocs;
			}
			set
			{
				this._DM_HangDT_MonHocs.Assign(value);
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
		
		private void attach_DM_HangDT_MonHocs(DM_HangDT_MonHoc entity)
		{
			this.SendPropertyChanging();
			entity.DM_HangDT = this;
		}
		
		private void detach_DM_HangDT_MonHocs(DM_HangDT_MonHoc entity)
		{
			this.SendPropertyChanging();
			entity.DM_HangDT = null;
		}

		

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
