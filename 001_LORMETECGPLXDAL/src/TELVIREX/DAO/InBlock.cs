/*
 * Maps the dbo.InBlock table for LINQ to SQL, one object per row keyed by MaBlock, with an integer
 * TrangThai, a required MaLo and optional text and date columns. No associations are mapped, so
 * MaLo is stored as a plain value and nothing here loads or checks a related row. Every setter
 * returns early on an equal value. Otherwise it raises PropertyChanging with a shared empty-name
 * argument, stores the value, then raises PropertyChanged naming the property.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InBlock")]
	public class InBlock : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty name is used for every PropertyChanging event, so
		/// the event never identifies the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaBlock;
		
		private int _TrangThai;
		
		private string _NguoiBanGiao;
		
		private string _NguoiTiepNhan;
		
		private System.Nullable<System.DateTime> _ngayBanGiao;
		
		private string _BoPhanBanGiao;
		
		private string _BoPhanTiepNhan;
		
		private string _MaLo;

		public InBlock()
		{
		}

		/// <summary>
		/// Primary key of up to 36 characters. The setter accepts any string, including null, so
		/// length and nullness are left to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBlock", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBlock
		{
			get
			{
				return this._MaBlock;
			}
			set
			{
				if ((this._MaBlock != value))
				{
					this.SendPropertyChanging();
					this._MaBlock = value;
					this.SendPropertyChanged("MaBlock");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL; a new object holds 0 until this is set, and no range of values is checked
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Int NOT NULL")]
		public int TrangThai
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiBanGiao", DbType="NVarChar(70)")]
		public string NguoiBanGiao
		{
			get
			{
				return this._NguoiBanGiao;
			}
			set
			{
				if ((this._NguoiBanGiao != value))
				{
					this.SendPropertyChanging();
					this._NguoiBanGiao = value;
					this.SendPropertyChanged("NguoiBanGiao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTiepNhan", DbType="NVarChar(70)")]
		public string NguoiTiepNhan
		{
			get
			{
				return this._NguoiTiepNhan;
			}
			set
			{
				if ((this._NguoiTiepNhan != value))
				{
					this.SendPropertyChanging();
					this._NguoiTiepNhan = value;
					this.SendPropertyChanged("NguoiTiepNhan");
				}
			}
		}
		
		/// <summary>
		/// The property name is lower-case, and the string passed to SendPropertyChanged must match
		/// it exactly, so renaming the property means changing that string too.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ngayBanGiao", DbType="DateTime")]
		public System.Nullable<System.DateTime> ngayBanGiao
		{
			get
			{
				return this._ngayBanGiao;
			}
			set
			{
				// Lifted comparison: null to a date, or a date to null, counts as a change; null
				// to null does not.
				if ((this._ngayBanGiao != value))
				{
					this.SendPropertyChanging();
					this._ngayBanGiao = value;
					this.SendPropertyChanged("ngayBanGiao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoPhanBanGiao", DbType="NVarChar(300)")]
		public string BoPhanBanGiao
		{
			get
			{
				return this._BoPhanBanGiao;
			}
			set
			{
				if ((this._BoPhanBanGiao != value))
				{
					this.SendPropertyChanging();
					this._BoPhanBanGiao = value;
					this.SendPropertyChanged("BoPhanBanGiao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoPhanTiepNhan", DbType="NVarChar(300)")]
		public string BoPhanTiepNhan
		{
			get
			{
				return this._BoPhanTiepNhan;
			}
			set
			{
				if ((this._BoPhanTiepNhan != value))
				{
					this.SendPropertyChanging();
					this._BoPhanTiepNhan = value;
					this.SendPropertyChanged("BoPhanTiepNhan");
				}
			}
		}
		
		/// <summary>
		/// Required column; with no association mapped, this class does not tie it to any other
		/// entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MaLo
		{
			get
			{
				return this._MaLo;
			}
			set
			{
				if ((this._MaLo != value))
				{
					this.SendPropertyChanging();
					this._MaLo = value;
					this.SendPropertyChanged("MaLo");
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
		/// Listeners receive the given name unchanged, and a new argument object is created on each
		/// call.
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
