/*
 * Maps dbo.KeHoachSH_SHV rows to objects for LINQ to SQL and declares no associations to other
 * entities. The primary key spans two columns, MaKHSH and MaSHV, so a row is identified only by
 * the pair, and one MaKHSH can appear with several MaSHV values. Each setter raises
 * PropertyChanging, then PropertyChanged, around the write. It does nothing when the new value
 * equals the stored one.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KeHoachSH_SHV")]
	public class KeHoachSH_SHV : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaKHSH;
		
		private string _MaSHV;
		
		private System.Nullable<int> _MaChucVuSHV;
		
		private string _NhiemVuSHV;

		public KeHoachSH_SHV()
		{
		}
		
		/// <summary>
		/// First part of the composite key; CanBeNull=false matches the NOT NULL column, so the row
		/// cannot be saved with null here.
		/// </summary>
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
		
		/// <summary>
		/// Second part of the key; together with MaKHSH it must be unique for each row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaSHV", DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaSHV
		{
			get
			{
				return this._MaSHV;
			}
			set
			{
				if ((this._MaSHV != value))
				{
					this.SendPropertyChanging();
					this._MaSHV = value;
					this.SendPropertyChanged("MaSHV");
				}
			}
		}
		
		/// <summary>
		/// Nullable int, so null and a number count as different values in the change check: going
		/// from null to 0 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaChucVuSHV", DbType="Int")]
		public System.Nullable<int> MaChucVuSHV
		{
			get
			{
				return this._MaChucVuSHV;
			}
			set
			{
				if ((this._MaChucVuSHV != value))
				{
					this.SendPropertyChanging();
					this._MaChucVuSHV = value;
					this.SendPropertyChanged("MaChucVuSHV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhiemVuSHV", DbType="NVarChar(50)")]
		public string NhiemVuSHV
		{
			get
			{
				return this._NhiemVuSHV;
			}
			set
			{
				if ((this._NhiemVuSHV != value))
				{
					this.SendPropertyChanging();
					this._NhiemVuSHV = value;
					this.SendPropertyChanged("NhiemVuSHV");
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
