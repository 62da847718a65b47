/*
 * Maps one dbo.KeHoachSH_SHV row, identified by the pair MaKHSH and MaSHV, with two optional
 * columns, MaChucVuSHV and NhiemVuSHV. It declares no associations, so every setter only skips
 * unchanged values and raises PropertyChanging and PropertyChanged around the write. The key
 * columns can therefore be changed without any reference guard.
 */
namespace LORMETEC.GPLX.DAL.TELVIREX.DAO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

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
		/// MaKHSH and MaSHV together form the primary key; neither one alone identifies a row.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaChucVuSHV", DbType="Int")]
		public System.Nullable<int> MaChucVuSHV
		{
			get
			{
				return this._MaChucVuSHV;
			}
			set
			{
				// The lifted != on the nullable int treats null and null as equal, so assigning
				// null to an unset MaChucVuSHV raises no events.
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
		
		/// <summary>
		/// Passes the shared nameless args, so handlers learn only that this object is about to
		/// change.
		/// </summary>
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
