/*
 * Maps each row of table dbo.BBKTHSo_KHopLe to an object for LINQ to SQL. The row is keyed by
 * three columns, and each of them is also a foreign key: to BBKTHSo, DM_HangGPLX and DM_LyDoTCBC2.
 * Setting an association property copies the parent's key into the matching column field and
 * updates the parent's BBKTHSo_KHopLes collection. Setting a key column directly is refused once
 * its association has been loaded or assigned. Every accepted change raises PropertyChanging
 * before the write and PropertyChanged after it, which lets a change tracker see the edit.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BBKTHSo_KHopLe")]
	public class BBKTHSo_KHopLe : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// no allocation happens per change. Listeners learn that something will change, but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaBB;
		
		private int _MaLyDoTCBC2;
		
		private string _MaHangBang;
		
		private EntityRef<BBKTHSo> _BBKTHSo;
		
		private EntityRef<DM_HangGPLX> _DM_HangGPLX;
		
		private EntityRef<DM_LyDoTCBC2> _DM_LyDoTCBC2;
		
		public BBKTHSo_KHopLe()
		{
			// Each reference starts out empty, so HasLoadedOrAssignedValue stays false until a
			// parent is loaded or assigned.
			this._BBKTHSo = default(EntityRef<BBKTHSo>);
			this._DM_HangGPLX = default(EntityRef<DM_HangGPLX>);
			this._DM_LyDoTCBC2 = default(EntityRef<DM_LyDoTCBC2>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBB", DbType="VarChar(11) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBB
		{
			get
			{
				return this._MaBB;
			}
			set
			{
				// Strings compare by value, so assigning an equal key raises no events and skips
				// the foreign-key check.
				if ((this._MaBB != value))
				{
					// Once BBKTHSo is loaded or assigned, the key can only change through that
					// association. Editing the column here would leave it disagreeing with the
					// referenced object, so the exception is thrown instead.
					if (this._BBKTHSo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaBB = value;
					this.SendPropertyChanged("MaBB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLyDoTCBC2", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaLyDoTCBC2
		{
			get
			{
				return this._MaLyDoTCBC2;
			}
			set
			{
				if ((this._MaLyDoTCBC2 != value))
				{
					if (this._DM_LyDoTCBC2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaLyDoTCBC2 = value;
					this.SendPropertyChanged("MaLyDoTCBC2");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BBKTHSo_BBKTHSo_KHopLe", Storage="_BBKTHSo", ThisKey="MaBB", OtherKey="MaBB", IsForeignKey=true)]
		public BBKTHSo BBKTHSo
		{
			get
			{
				return this._BBKTHSo.Entity;
			}
			set
			{
				BBKTHSo previousValue = this._BBKTHSo.Entity;
				// The second condition lets the first assignment through even for null. For
				// example, setting null on a never-loaded reference still marks it assigned and
				// clears MaBB.
				if (((previousValue != value) 
							|| (this._BBKTHSo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection drops this
						// row, so anything that reads BBKTHSo during that Remove call already sees
						// no parent.
						this._BBKTHSo.Entity = null;
						previousValue.BBKTHSo_KHopLes.Remove(this);
					}
					this._BBKTHSo.Entity = value;
					if ((value != null))
					{
						value.BBKTHSo_KHopLes.Add(this);
						// This writes the field directly rather than going through MaBB, because
						// that setter would now throw since the association holds a value. As a
						// result, no MaBB change event is raised.
						this._MaBB = value.MaBB;
					}
					else
					{
						this._MaBB = default(string);
					}
					this.SendPropertyChanged("BBKTHSo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangGPLX_BBKTHSo_KHopLe", Storage="_DM_HangGPLX", ThisKey="MaHangBang", OtherKey="MaHang", IsForeignKey=true)]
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
						previousValue.BBKTHSo_KHopLes.Remove(this);
					}
					this._DM_HangGPLX.Entity = value;
					if ((value != null))
					{
						value.BBKTHSo_KHopLes.Add(this);
						// The column takes the parent's MaHang, not a field of the same name; a
						// parent whose MaHang is "AB" sets MaHangBang to "AB".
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_LyDoTCBC2_BBKTHSo_KHopLe", Storage="_DM_LyDoTCBC2", ThisKey="MaLyDoTCBC2", OtherKey="MaLD", IsForeignKey=true)]
		public DM_LyDoTCBC2 DM_LyDoTCBC2
		{
			get
			{
				return this._DM_LyDoTCBC2.Entity;
			}
			set
			{
				DM_LyDoTCBC2 previousValue = this._DM_LyDoTCBC2.Entity;
				if (((previousValue != value) 
							|| (this._DM_LyDoTCBC2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_LyDoTCBC2.Entity = null;
						previousValue.BBKTHSo_KHopLes.Remove(this);
					}
					this._DM_LyDoTCBC2.Entity = value;
					if ((value != null))
					{
						value.BBKTHSo_KHopLes.Add(this);
						// This takes the parent's MaLD. With a null parent the key falls to 0
						// rather than null, because the column is a non-nullable int.
						this._MaLyDoTCBC2 = value.MaLD;
					}
					else
					{
						this._MaLyDoTCBC2 = default(int);
					}
					this.SendPropertyChanged("DM_LyDoTCBC2");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Events fire only when a handler is attached; with none attached, the setters just
			// write their field.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is created per call, carrying the name of the changed
				// property, for example "MaBB".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
