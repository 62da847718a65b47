/*
 * Maps the dbo.GPLX_MatSau table to an object for LINQ to SQL, one instance per row keyed by
 * HangGPLX, with three optional text columns. Each setter ignores a value equal to the stored one.
 * Otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name, so a DataContext tracking the object can record the prior state before it
 * changes.
 */
#pragma warning disable 1591

namespace LORMETEC.GPLX.DAL.TELVIREX.DAO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GPLX_MatSau")]
	public class GPLX_MatSau : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared argument object with an empty property name is passed for every
		/// PropertyChanging event, so listeners learn that something is about to change but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _HangGPLX;
		
		private string _MoTa_VN;
		
		private string _MoTa_EN;
		
		private string _GhiChu;

		public GPLX_MatSau()
		{
		}

		/// <summary>
		/// Primary key mapped as NOT NULL, but the setter itself accepts null and strings longer
		/// than 50 characters; only the database rejects them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTa_VN", DbType="NVarChar(300)")]
		public string MoTa_VN
		{
			get
			{
				return this._MoTa_VN;
			}
			set
			{
				if ((this._MoTa_VN != value))
				{
					this.SendPropertyChanging();
					this._MoTa_VN = value;
					this.SendPropertyChanged("MoTa_VN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTa_EN", DbType="NVarChar(300)")]
		public string MoTa_EN
		{
			get
			{
				return this._MoTa_EN;
			}
			set
			{
				if ((this._MoTa_EN != value))
				{
					this.SendPropertyChanging();
					this._MoTa_EN = value;
					this.SendPropertyChanged("MoTa_EN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(300)")]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The name passed in must match the property's name exactly, because listeners receive it
		/// unchanged.
		/// </summary>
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
