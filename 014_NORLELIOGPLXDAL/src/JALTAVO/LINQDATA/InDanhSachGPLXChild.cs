/*
 * Maps the dbo.InDanhSachGPLXChild table for LINQ to SQL, one row per instance, with an identity
 * ID, a nullable IDDanhsach key, a MaThisinh code and a parent InDanhSachGPLX reference. Each
 * scalar setter skips unchanged values and otherwise calls the Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and calls the Changed hook, so a
 * DataContext can track edits. IDDanhsach and the parent reference are kept in step.
 */
#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InDanhSachGPLXChild")]
	public partial class InDanhSachGPLXChild : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so handlers learn that the object is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _IDDanhsach;
		
		private string _MaThisinh;
		
		/// <summary>
		/// Holds the parent row. HasLoadedOrAssignedValue tells whether the parent has already been
		/// fetched or set.
		/// </summary>
		private EntityRef<InDanhSachGPLX> _InDanhSachGPLX;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnIDDanhsachChanging(System.Nullable<int> value);
		partial void OnIDDanhsachChanged();
		partial void OnMaThisinhChanging(string value);
		partial void OnMaThisinhChanged();
		#endregion

		public InDanhSachGPLXChild()
		{
			this._InDanhSachGPLX = default(EntityRef<InDanhSachGPLX>);
			OnCreated();
		}

		/// <summary>
		/// The database generates ID on insert and AutoSync copies it back. Before SubmitChanges,
		/// the value here is not the stored one.
		/// </summary>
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDanhsach", DbType="Int")]
		public System.Nullable<int> IDDanhsach
		{
			get
			{
				return this._IDDanhsach;
			}
			set
			{
                    if ((this._IDDanhsach != value))
                    {
                        // Once the parent is loaded or assigned, the key may change only through
                        // the InDanhSachGPLX property. Changing it here throws, which stops the
                        // key and the reference from disagreeing.
                        if (this._InDanhSachGPLX.HasLoadedOrAssignedValue)
                        {
                            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                        }
                        this.OnIDDanhsachChanging(value);
                        this.SendPropertyChanging();
                        this._IDDanhsach = value;
                        this.SendPropertyChanged("IDDanhsach");
                        this.OnIDDanhsachChanged();
                    }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaThisinh", DbType="VarChar(12)")]
		public string MaThisinh
		{
			get
			{
				return this._MaThisinh;
			}
			set
			{
				if ((this._MaThisinh != value))
				{
					this.OnMaThisinhChanging(value);
					this.SendPropertyChanging();
					this._MaThisinh = value;
					this.SendPropertyChanged("MaThisinh");
					this.OnMaThisinhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InDanhSachGPLX_InDanhSachGPLXChild", Storage="_InDanhSachGPLX", ThisKey="IDDanhsach", OtherKey="IDDanhsach", IsForeignKey=true)]
		public InDanhSachGPLX InDanhSachGPLX
		{
			get
			{
				return this._InDanhSachGPLX.Entity;
			}
			set
			{
				// Detaches from the old parent's child collection before attaching to the new one.
				// It then copies the new parent's IDDanhsach straight into the key field,
				// bypassing the IDDanhsach setter and its check. A null parent sets the key to
				// null.
				InDanhSachGPLX previousValue = this._InDanhSachGPLX.Entity;
				if (((previousValue != value) 
							|| (this._InDanhSachGPLX.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._InDanhSachGPLX.Entity = null;
						previousValue.InDanhSachGPLXChilds.Remove(this);
					}
					this._InDanhSachGPLX.Entity = value;
					if ((value != null))
					{
						value.InDanhSachGPLXChilds.Add(this);
						this._IDDanhsach = value.IDDanhsach;
					}
					else
					{
						this._IDDanhsach = default(Nullable<int>);
					}
					this.SendPropertyChanged("InDanhSachGPLX");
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
#pragma warning restore 1591
