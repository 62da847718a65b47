using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;
using System.ComponentModel;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InTinhHinhGPLX")]
	public class InTinhHinhGPLX : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDTinhHinhIn;
		
		private string _ma;
		
		private System.Nullable<System.DateTime> _NgayIn;
		
		private System.Nullable<bool> _TrangThai;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
		
		public InTinhHinhGPLX()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTinhHinhIn", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDTinhHinhIn
		{
			get
			{
				return this._IDTinhHinhIn;
			}
			set
			{
				if ((this._IDTinhHinhIn != value))
				{
					this.SendPropertyChanging();
					this._IDTinhHinhIn = value;
					this.SendPropertyChanged("IDTinhHinhIn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ma", DbType="VarChar(12)")]
		public string ma
		{
			get
			{
				return this._ma;
			}
			set
			{
				if ((this._ma != value))
				{
					this.SendPropertyChanging();
					this._ma = value;
					this.SendPropertyChanged("ma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayIn", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayIn
		{
			get
			{
				return this._NgayIn;
			}
			set
			{
				if ((this._NgayIn != value))
				{
					this.SendPropertyChanging();
					this._NgayIn = value;
					this.SendPropertyChanged("NgayIn");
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
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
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
