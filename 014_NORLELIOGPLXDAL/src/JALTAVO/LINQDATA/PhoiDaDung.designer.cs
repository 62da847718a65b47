using System;
using System.ComponentModel;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PhoiDaDung")]
	public partial class PhoiDaDung : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _StartNum;
		
		private int _EndNum;
		
		private string _Prefix;

		partial void OnCreated();
		partial void OnStartNumChanging(int value);
		partial void OnStartNumChanged();
		partial void OnEndNumChanging(int value);
		partial void OnEndNumChanged();
		partial void OnPrefixChanging(string value);
		partial void OnPrefixChanged();

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public PhoiDaDung()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int StartNum
		{
			get
			{
				return this._StartNum;
			}
			set
			{
				if ((this._StartNum != value))
				{
					this.OnStartNumChanging(value);
					this.SendPropertyChanging();
					this._StartNum = value;
					this.SendPropertyChanged("StartNum");
					this.OnStartNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EndNum
		{
			get
			{
				return this._EndNum;
			}
			set
			{
				if ((this._EndNum != value))
				{
					this.OnEndNumChanging(value);
					this.SendPropertyChanging();
					this._EndNum = value;
					this.SendPropertyChanged("EndNum");
					this.OnEndNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prefix", DbType="VarChar(2) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Prefix
		{
			get
			{
				return this._Prefix;
			}
			set
			{
				if ((this._Prefix != value))
				{
					this.OnPrefixChanging(value);
					this.SendPropertyChanging();
					this._Prefix = value;
					this.SendPropertyChanged("Prefix");
					this.OnPrefixChanged();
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
