/*
 * LINQ to SQL entity for one row of the dbo.BBKTHSo_HopLe table, whose primary key is made of
 * three string columns. Each key column is also a foreign key to a parent entity: BBKTHSo, KhoaHoc
 * or DM_HangGPLX. Each parent has a reference property whose setter moves this row between the
 * parents' BBKTHSo_HopLes collections and copies the parent's key into the matching column. Every
 * setter raises PropertyChanging before it writes and PropertyChanged after it writes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BBKTHSo_HopLe")]
	public class BBKTHSo_HopLe : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is reused for every
		/// PropertyChanging notification, so no new object is allocated for each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaBB;
		
		private string _MaKH;
		
		private string _MaHangBang;
		
		private EntityRef<BBKTHSo> _BBKTHSo;
		
		private EntityRef<DM_HangGPLX> _DM_HangGPLX;
		
		private EntityRef<KhoaHoc> _KhoaHoc;
		
		public BBKTHSo_HopLe()
		{
			this._BBKTHSo = default(EntityRef<BBKTHSo>);
			this._DM_HangGPLX = default(EntityRef<DM_HangGPLX>);
			this._KhoaHoc = default(EntityRef<KhoaHoc>);
		}
		
		/// <summary>
		/// MaBB is one of the three columns that together form the primary key, so no single column
		/// identifies a row on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBB", DbType="VarChar(11) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBB
		{
			get
			{
				return this._MaBB;
			}
			set
			{
				if ((this._MaBB != value))
				{
					// Once the BBKTHSo reference has been loaded or assigned, the key can only
					// change through that reference, so a direct write to MaBB throws instead.
					if (this._BBKTHSo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging is raised before the field is written, so listeners see the
					// old value while the change is announced.
					this.SendPropertyChanging();
					this._MaBB = value;
					this.SendPropertyChanged("MaBB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKH
		{
			get
			{
				return this._MaKH;
			}
			set
			{
				if ((this._MaKH != value))
				{
					if (this._KhoaHoc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaKH = value;
					this.SendPropertyChanged("MaKH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangBang", DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaHangBang
		{
			get
			{
				return this._MaHangBang;
			}
			set
			{
				if ((this._MaHangBang != value))
				{
					if (this._DM_HangGPLX.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaHangBang = value;
					this.SendPropertyChanged("MaHangBang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BBKTHSo_BBKTHSo_HopLe", Storage="_BBKTHSo", ThisKey="MaBB", OtherKey="MaBB", IsForeignKey=true)]
		public BBKTHSo BBKTHSo
		{
			get
			{
				return this._BBKTHSo.Entity;
			}
			set
			{
				BBKTHSo previousValue = this._BBKTHSo.Entity;
				// The block also runs when the value is unchanged but the reference was never
				// loaded or assigned, such as a first assignment of null, so the reference becomes
				// marked as assigned.
				if (((previousValue != value) 
							|| (this._BBKTHSo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BBKTHSo.Entity = null;
						// The row leaves the old parent's collection before it joins the new one,
						// so it is never left in both collections.
						previousValue.BBKTHSo_HopLes.Remove(this);
					}
					this._BBKTHSo.Entity = value;
					if ((value != null))
					{
						value.BBKTHSo_HopLes.Add(this);
						// The key is written to the field and not through MaBB, because that
						// setter would now throw with the reference assigned. If the parent's MaBB
						// is "A1", then _MaBB becomes "A1".
						this._MaBB = value.MaBB;
					}
					else
					{
						// Clearing the parent also clears the key column, which stays null until a
						// new parent or key is set.
						this._MaBB = default(string);
					}
					this.SendPropertyChanged("BBKTHSo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangGPLX_BBKTHSo_HopLe", Storage="_DM_HangGPLX", ThisKey="MaHangBang", OtherKey="MaHang", IsForeignKey=true)]
		public DM_HangGPLX DM_HangGPLX
		{
			get
			{
				return this._DM_HangGPLX.Entity;
			}
			set
			{
				DM_HangGPLX previousValue = this._DM_HangGPLX.Entity;
				if (((previousValue != value) 
							|| (this._DM_HangGPLX.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_HangGPLX.Entity = null;
						previousValue.BBKTHSo_HopLes.Remove(this);
					}
					this._DM_HangGPLX.Entity = value;
					if ((value != null))
					{
						value.BBKTHSo_HopLes.Add(this);
						// For this parent the key column is named MaHang, and its value is copied
						// into MaHangBang.
						this._MaHangBang = value.MaHang;
					}
					else
					{
						this._MaHangBang = default(string);
					}
					this.SendPropertyChanged("DM_HangGPLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KhoaHoc_BBKTHSo_HopLe", Storage="_KhoaHoc", ThisKey="MaKH", OtherKey="MaKH", IsForeignKey=true)]
		public KhoaHoc KhoaHoc
		{
			get
			{
				return this._KhoaHoc.Entity;
			}
			set
			{
				KhoaHoc previousValue = this._KhoaHoc.Entity;
				if (((previousValue != value) 
							|| (this._KhoaHoc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KhoaHoc.Entity = null;
						previousValue.BBKTHSo_HopLes.Remove(this);
					}
					this._KhoaHoc.Entity = value;
					if ((value != null))
					{
						value.BBKTHSo_HopLes.Add(this);
						this._MaKH = value.MaKH;
					}
					else
					{
						this._MaKH = default(string);
					}
					this.SendPropertyChanged("KhoaHoc");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The event is raised only when there are subscribers.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, each changed event gets new arguments that carry the
				// name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
