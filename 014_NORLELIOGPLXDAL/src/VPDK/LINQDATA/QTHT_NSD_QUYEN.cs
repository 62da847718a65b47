/*
 * LINQ to SQL entity for rows of dbo.QTHT_NSD_QUYEN, whose primary key is made of three varchar
 * columns: UserName, IdFunction and IdRole. UserName with IdFunction is a foreign key to a
 * QTHT_NSD_Quyen_CN row, and IdRole is a foreign key to a QTHT_Quyen row. The key setters refuse
 * changes once the matching related entity is loaded or assigned. The association setters copy key
 * values from the assigned entity and keep each parent's QTHT_NSD_QUYENs collection in step. Each
 * change raises PropertyChanging before the write and PropertyChanged after it, which lets a
 * DataContext track edits.
 */
#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QTHT_NSD_QUYEN")]
	public partial class QTHT_NSD_QUYEN : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so each change allocates nothing and listeners learn only that this object is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _UserName;
		
		private string _IdFunction;
		
		private string _IdRole;
		
		private EntityRef<QTHT_NSD_Quyen_CN> _QTHT_NSD_Quyen_CN;
		
		private EntityRef<QTHT_Quyen> _QTHT_Quyen;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnUserNameChanging(string value);
    partial void OnUserNameChanged();
    partial void OnIdFunctionChanging(string value);
    partial void OnIdFunctionChanged();
    partial void OnIdRoleChanging(string value);
    partial void OnIdRoleChanged();
    #endregion

		
		public QTHT_NSD_QUYEN()
		{
			// A default EntityRef starts with HasLoadedOrAssignedValue false, so key setters work
			// on a freshly built object until a parent is attached.
			this._QTHT_NSD_Quyen_CN = default(EntityRef<QTHT_NSD_Quyen_CN>);
			this._QTHT_Quyen = default(EntityRef<QTHT_Quyen>);
			OnCreated();
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				// An equal value skips the body, so no events fire and the guard below is not
				// checked.
				if ((this._UserName != value))
				{
					// Once the parent is attached, this part of the key can only change through
					// the association, e.g. renaming UserName after assigning QTHT_NSD_Quyen_CN
					// throws.
					if (this._QTHT_NSD_Quyen_CN.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserNameChanging(value);
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
					this.OnUserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdFunction", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string IdFunction
		{
			get
			{
				return this._IdFunction;
			}
			set
			{
				if ((this._IdFunction != value))
				{
					if (this._QTHT_NSD_Quyen_CN.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdFunctionChanging(value);
					this.SendPropertyChanging();
					this._IdFunction = value;
					this.SendPropertyChanged("IdFunction");
					this.OnIdFunctionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRole", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string IdRole
		{
			get
			{
				return this._IdRole;
			}
			set
			{
				if ((this._IdRole != value))
				{
					// IdRole is guarded by the QTHT_Quyen reference, not by QTHT_NSD_Quyen_CN.
					if (this._QTHT_Quyen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdRoleChanging(value);
					this.SendPropertyChanging();
					this._IdRole = value;
					this.SendPropertyChanged("IdRole");
					this.OnIdRoleChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means setting this reference to null makes the DataContext delete this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QTHT_NSD_Quyen_CN_QTHT_NSD_QUYEN", Storage="_QTHT_NSD_Quyen_CN", ThisKey="UserName,IdFunction", OtherKey="UserName,IdFunction", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public QTHT_NSD_Quyen_CN QTHT_NSD_Quyen_CN
		{
			get
			{
				return this._QTHT_NSD_Quyen_CN.Entity;
			}
			set
			{
				QTHT_NSD_Quyen_CN previousValue = this._QTHT_NSD_Quyen_CN.Entity;
				// The second test forces the body to run on the first assignment even when the new
				// value equals the current null entity, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._QTHT_NSD_Quyen_CN.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._QTHT_NSD_Quyen_CN.Entity = null;
						previousValue.QTHT_NSD_QUYENs.Remove(this);
					}
					this._QTHT_NSD_Quyen_CN.Entity = value;
					if ((value != null))
					{
						value.QTHT_NSD_QUYENs.Add(this);
						// The backing fields are written directly because the UserName and
						// IdFunction setters would now throw, as the reference is already
						// assigned.
						this._UserName = value.UserName;
						this._IdFunction = value.IdFunction;
					}
					else
					{
						// Detaching clears both key parts, leaving the non-null key columns null
						// until a new parent is set.
						this._UserName = default(string);
						this._IdFunction = default(string);
					}
					this.SendPropertyChanged("QTHT_NSD_Quyen_CN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QTHT_Quyen_QTHT_NSD_QUYEN", Storage="_QTHT_Quyen", ThisKey="IdRole", OtherKey="IdRole", IsForeignKey=true)]
		public QTHT_Quyen QTHT_Quyen
		{
			get
			{
				return this._QTHT_Quyen.Entity;
			}
			set
			{
				QTHT_Quyen previousValue = this._QTHT_Quyen.Entity;
				if (((previousValue != value) 
							|| (this._QTHT_Quyen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._QTHT_Quyen.Entity = null;
						previousValue.QTHT_NSD_QUYENs.Remove(this);
					}
					this._QTHT_Quyen.Entity = value;
					if ((value != null))
					{
						value.QTHT_NSD_QUYENs.Add(this);
						// Copies the parent's key into the backing field, bypassing the IdRole
						// setter and its guard.
						this._IdRole = value.IdRole;
					}
					else
					{
						this._IdRole = default(string);
					}
					this.SendPropertyChanged("QTHT_Quyen");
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
		/// Unlike the changing event, this creates fresh args carrying the property name for each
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
