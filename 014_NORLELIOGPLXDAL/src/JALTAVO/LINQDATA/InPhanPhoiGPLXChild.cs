/*
 * Maps dbo.InPhanPhoiGPLXChild rows to objects that each belong to one InPhanPhoiGPLX parent
 * through the MaPhanPhoi column. The key and the parent reference are kept in agreement. Once a
 * parent is loaded or assigned, the key changes only when a parent is assigned, and that setter
 * rewrites MaPhanPhoi and moves this row between the parents' child collections.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InPhanPhoiGPLXChild")]
	public class InPhanPhoiGPLXChild : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _MaPhanPhoi;
		
		private string _MaPhanPhoiChild;
		
		private EntityRef<InPhanPhoiGPLX> _InPhanPhoiGPLX;

		public InPhanPhoiGPLXChild()
		{
			this._InPhanPhoiGPLX = default(EntityRef<InPhanPhoiGPLX>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaPhanPhoi", DbType="NVarChar(10)")]
		public string MaPhanPhoi
		{
			get
			{
				return this._MaPhanPhoi;
			}
			set
			{
				if ((this._MaPhanPhoi != value))
				{
					// A direct key change would disagree with the held parent, so this throws once
					// one is loaded or assigned.
					if (this._InPhanPhoiGPLX.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaPhanPhoi = value;
					this.SendPropertyChanged("MaPhanPhoi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaPhanPhoiChild", DbType="NVarChar(10)")]
		public string MaPhanPhoiChild
		{
			get
			{
				return this._MaPhanPhoiChild;
			}
			set
			{
				if ((this._MaPhanPhoiChild != value))
				{
					this.SendPropertyChanging();
					this._MaPhanPhoiChild = value;
					this.SendPropertyChanged("MaPhanPhoiChild");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InPhanPhoiGPLX_InPhanPhoiGPLXChild", Storage="_InPhanPhoiGPLX", ThisKey="MaPhanPhoi", OtherKey="MaPhanPhoi", IsForeignKey=true)]
		public InPhanPhoiGPLX InPhanPhoiGPLX
		{
			get
			{
				return this._InPhanPhoiGPLX.Entity;
			}
			set
			{
				InPhanPhoiGPLX previousValue = this._InPhanPhoiGPLX.Entity;
				// Also proceeds when nothing is loaded or assigned yet, so a first assignment of
				// null is still recorded.
				if (((previousValue != value) 
							|| (this._InPhanPhoiGPLX.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal, so a call back into this
						// setter during it finds null already stored and stops.
						this._InPhanPhoiGPLX.Entity = null;
						previousValue.InPhanPhoiGPLXChilds.Remove(this);
					}
					this._InPhanPhoiGPLX.Entity = value;
					if ((value != null))
					{
						// The reference is set before this Add, so a call back that assigns the
						// same parent finds it equal and stops.
						value.InPhanPhoiGPLXChilds.Add(this);
						// The key is written straight to the field, which skips the MaPhanPhoi
						// setter's check and its changed event.
						this._MaPhanPhoi = value.MaPhanPhoi;
					}
					else
					{
						// Assigning null clears the key as well.
						this._MaPhanPhoi = default(string);
					}
					this.SendPropertyChanged("InPhanPhoiGPLX");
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
