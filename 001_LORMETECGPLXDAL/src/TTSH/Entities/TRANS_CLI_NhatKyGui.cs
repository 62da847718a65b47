/*
 * Maps one row of the dbo.TRANS_CLI_NhatKyGui table for LINQ to SQL. The row is keyed by Id and
 * linked through IdOutputFile to a parent TRANS_CLI_HangDoiGui row, and deleting that parent
 * cascades to this row. Every column setter works in the same order: it returns early on an equal
 * value, then calls the partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged and calls the partial Changed hook. The parent reference and the IdOutputFile
 * key share state. Once the reference is loaded or assigned, the key is fixed, and assigning the
 * reference rewrites the key and updates both sides' collections.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace LORMETEC.GPLX.DAL.TTSH.Entities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TRANS_CLI_NhatKyGui")]
	public partial class TRANS_CLI_NhatKyGui : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event, so a listener learns that the entity is about to change but not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Id;
		
		private string _IdOutputFile;
		
		private string _NguoiThaoTac;
		
		private System.DateTime _NgayThaoTac;
		
		private string _ThongBao;
		
		private string _TrangThai;

		/// <summary>
		/// Holds the parent row, either loaded on demand or assigned. Its HasLoadedOrAssignedValue
		/// flag is what locks IdOutputFile against direct edits.
		/// </summary>
		private EntityRef<TRANS_CLI_HangDoiGui> _TRANS_CLI_HangDoiGui;
		
	    #region Extensibility Method Definitions
	    /// <summary>
	    /// Partial hooks: calls to them are dropped unless another part of this partial class
	    /// implements them.
	    /// </summary>
	    partial void OnLoaded();
	    partial void OnValidate(System.Data.Linq.ChangeAction action);
	    partial void OnCreated();
	    partial void OnIdChanging(string value);
	    partial void OnIdChanged();
	    partial void OnIdOutputFileChanging(string value);
	    partial void OnIdOutputFileChanged();
	    partial void OnNguoiThaoTacChanging(string value);
	    partial void OnNguoiThaoTacChanged();
	    partial void OnNgayThaoTacChanging(System.DateTime value);
	    partial void OnNgayThaoTacChanged();
	    partial void OnThongBaoChanging(string value);
	    partial void OnThongBaoChanged();
	    partial void OnTrangThaiChanging(string value);
	    partial void OnTrangThaiChanged();
	    #endregion
		
		public TRANS_CLI_NhatKyGui()
		{
			// Starts the parent reference empty and unassigned, so IdOutputFile can still be set
			// directly until the reference is touched.
			this._TRANS_CLI_HangDoiGui = default(EntityRef<TRANS_CLI_HangDoiGui>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// An equal value returns early, so reassigning the same key runs no hooks and
				// raises no events.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdOutputFile", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string IdOutputFile
		{
			get
			{
				return this._IdOutputFile;
			}
			set
			{
                if (this._IdOutputFile != value)
                {
                    // Once the parent has been loaded or assigned, the key can only change through
                    // the TRANS_CLI_HangDoiGui property. Changing it here would leave the key and
                    // the held parent object naming different rows, so the setter throws instead.
                    if (this._TRANS_CLI_HangDoiGui.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnIdOutputFileChanging(value);
                    this.SendPropertyChanging();
                    this._IdOutputFile = value;
                    this.SendPropertyChanged("IdOutputFile");
                    this.OnIdOutputFileChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiThaoTac", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiThaoTac
		{
			get
			{
				return this._NguoiThaoTac;
			}
			set
			{
				if ((this._NguoiThaoTac != value))
				{
					this.OnNguoiThaoTacChanging(value);
					this.SendPropertyChanging();
					this._NguoiThaoTac = value;
					this.SendPropertyChanged("NguoiThaoTac");
					this.OnNguoiThaoTacChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThaoTac", DbType="DateTime NOT NULL")]
		public System.DateTime NgayThaoTac
		{
			get
			{
				return this._NgayThaoTac;
			}
			set
			{
				if ((this._NgayThaoTac != value))
				{
					this.OnNgayThaoTacChanging(value);
					this.SendPropertyChanging();
					this._NgayThaoTac = value;
					this.SendPropertyChanged("NgayThaoTac");
					this.OnNgayThaoTacChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThongBao", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string ThongBao
		{
			get
			{
				return this._ThongBao;
			}
			set
			{
				if ((this._ThongBao != value))
				{
					this.OnThongBaoChanging(value);
					this.SendPropertyChanging();
					this._ThongBao = value;
					this.SendPropertyChanged("ThongBao");
					this.OnThongBaoChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length, so values longer than the one-character column are not
		/// caught here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				if ((this._TrangThai != value))
				{
					this.OnTrangThaiChanging(value);
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
					this.OnTrangThaiChanged();
				}
			}
		}

		/// <summary>
		/// DeleteOnNull means that setting this reference to null marks the row for deletion on
		/// submit, besides clearing IdOutputFile.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRANS_CLI_HangDoiGui_TRANS_CLI_NhatKyGui", Storage="_TRANS_CLI_HangDoiGui", ThisKey="IdOutputFile", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TRANS_CLI_HangDoiGui TRANS_CLI_HangDoiGui
		{
			get
			{
				return this._TRANS_CLI_HangDoiGui.Entity;
			}
			set
			{
                TRANS_CLI_HangDoiGui previousValue = this._TRANS_CLI_HangDoiGui.Entity;
                // An equal value still passes while the reference is unloaded and unassigned. The
                // first assignment, even of null, therefore marks the reference as assigned and
                // rewrites the key.
                if (((previousValue != value) 
                            || (this._TRANS_CLI_HangDoiGui.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is emptied first and then this row is removed from the old
                        // parent's TRANS_CLI_NhatKyGuis, so neither side still points at the
                        // other.
                        this._TRANS_CLI_HangDoiGui.Entity = null;
                        previousValue.TRANS_CLI_NhatKyGuis.Remove(this);
                    }
                    this._TRANS_CLI_HangDoiGui.Entity = value;
                    if ((value != null))
                    {
                        value.TRANS_CLI_NhatKyGuis.Add(this);
                        // Writes the field, not the IdOutputFile property, which would throw now
                        // that the reference is assigned. No IdOutputFile hooks or change event
                        // run. For example, assigning a parent whose Id is "q1" makes IdOutputFile
                        // read "q1".
                        this._IdOutputFile = value.Id;
                    }
                    else
                    {
                        this._IdOutputFile = default(string);
                    }
                    this.SendPropertyChanged("TRANS_CLI_HangDoiGui");
                }
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field is overwritten, so a listener that needs the old values must read
		/// them during this event.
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
#pragma warning restore 1591
