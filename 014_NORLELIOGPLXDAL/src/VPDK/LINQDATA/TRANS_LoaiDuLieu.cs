/*
 * LINQ to SQL entity for the dbo.TRANS_LoaiDuLieu table, keyed by the string Id, with a name, an
 * optional description and a one-character DangSuDung column. Each property setter raises
 * PropertyChanging before and PropertyChanged after a real change, so an attached DataContext can
 * track edits. Two EntitySets hold the TRANS_CLI_HangDoiGui and TRANS_CLI_HangDoiNhan rows whose
 * KieuDuLieu matches this Id. Their attach and detach callbacks keep each child's TRANS_LoaiDuLieu
 * back reference in step with the set.
 */
namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TRANS_LoaiDuLieu")]
	public class TRANS_LoaiDuLieu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so no arguments object is allocated per change; listeners learn only that this
		/// object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Id;
		
		private string _Ten;
		
		private string _MoTa;
		
		private char _DangSuDung;
		
		private EntitySet<TRANS_CLI_HangDoiGui> _TRANS_CLI_HangDoiGuis;
		
		private EntitySet<TRANS_CLI_HangDoiNhan> _TRANS_CLI_HangDoiNhans;

		public TRANS_LoaiDuLieu()
		{
			// The callbacks passed here run whenever an item is added to or removed from the set,
			// which is how the child's back reference gets set or cleared.
			this._TRANS_CLI_HangDoiGuis = new EntitySet<TRANS_CLI_HangDoiGui>(new Action<TRANS_CLI_HangDoiGui>(this.attach_TRANS_CLI_HangDoiGuis), new Action<TRANS_CLI_HangDoiGui>(this.detach_TRANS_CLI_HangDoiGuis));
			this._TRANS_CLI_HangDoiNhans = new EntitySet<TRANS_CLI_HangDoiNhan>(new Action<TRANS_CLI_HangDoiNhan>(this.attach_TRANS_CLI_HangDoiNhans), new Action<TRANS_CLI_HangDoiNhan>(this.detach_TRANS_CLI_HangDoiNhans));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning an equal value raises no events; otherwise Changing fires before the
				// store so a tracker can capture the old state, and Changed fires after with the
				// property name.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ten", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string Ten
		{
			get
			{
				return this._Ten;
			}
			set
			{
				if ((this._Ten != value))
				{
					this.SendPropertyChanging();
					this._Ten = value;
					this.SendPropertyChanged("Ten");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTa", DbType="NVarChar(2550)")]
		public string MoTa
		{
			get
			{
				return this._MoTa;
			}
			set
			{
				if ((this._MoTa != value))
				{
					this.SendPropertyChanging();
					this._MoTa = value;
					this.SendPropertyChanged("MoTa");
				}
			}
		}
		
		/// <summary>
		/// As a char value type this property cannot hold null, unlike the string columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DangSuDung", DbType="VarChar(1) NOT NULL")]
		public char DangSuDung
		{
			get
			{
				return this._DangSuDung;
			}
			set
			{
				if ((this._DangSuDung != value))
				{
					this.SendPropertyChanging();
					this._DangSuDung = value;
					this.SendPropertyChanged("DangSuDung");
				}
			}
		}
		
		/// <summary>
		/// Children belong here when their KieuDuLieu equals this entity's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRANS_LoaiDuLieu_TRANS_CLI_HangDoiGui", Storage="_TRANS_CLI_HangDoiGuis", ThisKey="Id", OtherKey="KieuDuLieu")]
		public EntitySet<TRANS_CLI_HangDoiGui> TRANS_CLI_HangDoiGuis
		{
			get
			{
				return this._TRANS_CLI_HangDoiGuis;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the set
				// object, so the callbacks wired in the constructor stay in place.
				this._TRANS_CLI_HangDoiGuis.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRANS_LoaiDuLieu_TRANS_CLI_HangDoiNhan", Storage="_TRANS_CLI_HangDoiNhans", ThisKey="Id", OtherKey="KieuDuLieu")]
		public EntitySet<TRANS_CLI_HangDoiNhan> TRANS_CLI_HangDoiNhans
		{
			get
			{
				return this._TRANS_CLI_HangDoiNhans;
			}
			set
			{
				this._TRANS_CLI_HangDoiNhans.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// With no subscribers nothing is raised.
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
		
		/// <summary>
		/// Raises Changing on this parent first, then points the added child back at this entity;
		/// the detach methods set that reference to null instead.
		/// </summary>
		private void attach_TRANS_CLI_HangDoiGuis(TRANS_CLI_HangDoiGui entity)
		{
			this.SendPropertyChanging();
			entity.TRANS_LoaiDuLieu = this;
		}

		private void detach_TRANS_CLI_HangDoiGuis(TRANS_CLI_HangDoiGui entity)
		{
			this.SendPropertyChanging();
			entity.TRANS_LoaiDuLieu = null;
		}

		private void attach_TRANS_CLI_HangDoiNhans(TRANS_CLI_HangDoiNhan entity)
		{
			this.SendPropertyChanging();
			entity.TRANS_LoaiDuLieu = this;
		}

		private void detach_TRANS_CLI_HangDoiNhans(TRANS_CLI_HangDoiNhan entity)
		{
			this.SendPropertyChanging();
			entity.TRANS_LoaiDuLieu = null;
		}
	}
}
