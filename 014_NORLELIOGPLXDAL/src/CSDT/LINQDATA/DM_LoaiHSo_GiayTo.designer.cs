using System;
using System.ComponentModel;

namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_LoaiHSo_GiayTo")]
	public partial class DM_LoaiHSo_GiayTo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MaGT;
		
		private int _MaLoaiHS;
		
		private string _MaHangGPLX;
		
		private string _TenGT;

		partial void OnCreated();
		partial void OnMaGTChanging(int value);
		partial void OnMaGTChanged();
		partial void OnMaLoaiHSChanging(int value);
		partial void OnMaLoaiHSChanged();
		partial void OnMaHangGPLXChanging(string value);
		partial void OnMaHangGPLXChanged();
		partial void OnTenGTChanging(string value);
		partial void OnTenGTChanged();

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public DM_LoaiHSo_GiayTo()
		{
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
					this.OnMaGTChanging(value);
					this.SendPropertyChanging();
					this._MaGT = value;
					this.SendPropertyChanged("MaGT");
					this.OnMaGTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLoaiHS", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaLoaiHS
		{
			get
			{
				return this._MaLoaiHS;
			}
			set
			{
				if ((this._MaLoaiHS != value))
				{
					this.OnMaLoaiHSChanging(value);
					this.SendPropertyChanging();
					this._MaLoaiHS = value;
					this.SendPropertyChanged("MaLoaiHS");
					this.OnMaLoaiHSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangGPLX", DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaHangGPLX
		{
			get
			{
				return this._MaHangGPLX;
			}
			set
			{
				if ((this._MaHangGPLX != value))
				{
					this.OnMaHangGPLXChanging(value);
					this.SendPropertyChanging();
					this._MaHangGPLX = value;
					this.SendPropertyChanged("MaHangGPLX");
					this.OnMaHangGPLXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenGT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
