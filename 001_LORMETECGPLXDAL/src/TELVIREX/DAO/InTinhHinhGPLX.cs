#pragma warning disable 1591

namespace LORMETEC.GPLX.DAL.TELVIREX.DAO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// One row per licence print: the code printed, when it was printed, and a yes/no status.
	/// </summary>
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

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public InTinhHinhGPLX()
		{
		}

		/// <summary>
		/// Identity column. The database assigns it on insert and AutoSync.OnInsert reads it back
		/// after submit, so a value set beforehand is not saved.
		/// </summary>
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

		/// <summary>
		/// VarChar(12) is non-Unicode and holds at most twelve characters. SQL Server rejects a
		/// longer value when the row is submitted.
		/// </summary>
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

		/// <summary>
		/// Nullable Bit, so null is a third state, distinct from false.
		/// </summary>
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
	}
}
#pragma warning restore 1591
