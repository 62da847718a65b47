/*
 * Maps one dbo.KeHoachSH_CSDT row, keyed by MaKHSH, MaCSDT and MaKhoaHoc together, and links it to
 * one KeHoachSH and one KhoaHoc. Scalar setters skip unchanged values and bracket each write with
 * PropertyChanging and PropertyChanged. MaKHSH and MaKhoaHoc stay locked while their reference
 * holds an entity. The KeHoachSH and KhoaHoc setters update the key and the parent's
 * KeHoachSH_CSDTs collection together, and KeHoachSH's attach and detach callbacks call back into
 * the KeHoachSH setter here.
 */
namespace LORMETEC.GPLX.DAL.TELVIREX.DAO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KeHoachSH_CSDT")]
	public class KeHoachSH_CSDT : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One nameless args instance is shared by all instances for every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaKHSH;
		
		private string _MaCSDT;
		
		private string _MaKhoaHoc;
		
		private string _MaHangBang;
		
		private int _SoLuongThiSinh;
		
		private string _SoQDTT;
		
		private System.Nullable<System.DateTime> _NgayQDTT;
		
		private string _SoQDSH;
		
		private System.Nullable<System.DateTime> _NgayQDSH;

		private EntityRef<KeHoachSH> _KeHoachSH;
		
		private EntityRef<KhoaHoc> _KhoaHoc;
		
		public KeHoachSH_CSDT()
		{
			this._KeHoachSH = default(EntityRef<KeHoachSH>);
			this._KhoaHoc = default(EntityRef<KhoaHoc>);
		}
		
		/// <summary>
		/// MaKHSH is both part of the composite key and the foreign key to KeHoachSH. Set it
		/// directly before any KeHoachSH is assigned, or indirectly by assigning KeHoachSH.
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
					// Throws once a KeHoachSH is loaded or assigned, since a direct edit would
					// make the key disagree with the referenced parent.
					if (this._KeHoachSH.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaKHSH = value;
					this.SendPropertyChanged("MaKHSH");
				}
			}
		}
		
		/// <summary>
		/// MaCSDT has no association in this class, so its setter has no guard and can be changed
		/// freely in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaCSDT
		{
			get
			{
				return this._MaCSDT;
			}
			set
			{
				if ((this._MaCSDT != value))
				{
					this.SendPropertyChanging();
					this._MaCSDT = value;
					this.SendPropertyChanged("MaCSDT");
				}
			}
		}
		
		/// <summary>
		/// MaKhoaHoc matches KhoaHoc's MaKH, not a column of the same name, as the Association
		/// attribute's OtherKey shows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(13) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKhoaHoc
		{
			get
			{
				return this._MaKhoaHoc;
			}
			set
			{
				if ((this._MaKhoaHoc != value))
				{
					if (this._KhoaHoc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaKhoaHoc = value;
					this.SendPropertyChanged("MaKhoaHoc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangBang", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._MaHangBang = value;
					this.SendPropertyChanged("MaHangBang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuongThiSinh", DbType="Int NOT NULL")]
		public int SoLuongThiSinh
		{
			get
			{
				return this._SoLuongThiSinh;
			}
			set
			{
				if ((this._SoLuongThiSinh != value))
				{
					this.SendPropertyChanging();
					this._SoLuongThiSinh = value;
					this.SendPropertyChanged("SoLuongThiSinh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQDTT", DbType="NVarChar(20)")]
		public string SoQDTT
		{
			get
			{
				return this._SoQDTT;
			}
			set
			{
				if ((this._SoQDTT != value))
				{
					this.SendPropertyChanging();
					this._SoQDTT = value;
					this.SendPropertyChanged("SoQDTT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQDTT", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQDTT
		{
			get
			{
				return this._NgayQDTT;
			}
			set
			{
				if ((this._NgayQDTT != value))
				{
					this.SendPropertyChanging();
					this._NgayQDTT = value;
					this.SendPropertyChanged("NgayQDTT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQDSH", DbType="NVarChar(20)")]
		public string SoQDSH
		{
			get
			{
				return this._SoQDSH;
			}
			set
			{
				if ((this._SoQDSH != value))
				{
					this.SendPropertyChanging();
					this._SoQDSH = value;
					this.SendPropertyChanged("SoQDSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQDSH", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQDSH
		{
			get
			{
				return this._NgayQDSH;
			}
			set
			{
				if ((this._NgayQDSH != value))
				{
					this.SendPropertyChanging();
					this._NgayQDSH = value;
					this.SendPropertyChanged("NgayQDSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KeHoachSH_KeHoachSH_CSDT", Storage="_KeHoachSH", ThisKey="MaKHSH", OtherKey="MaKHSH", IsForeignKey=true)]
		public KeHoachSH KeHoachSH
		{
			get
			{
				return this._KeHoachSH.Entity;
			}
			set
			{
				KeHoachSH previousValue = this._KeHoachSH.Entity;
				// Trace of moving this row from parent A to parent B. Here previousValue is A, so
				// the reference is cleared and A.KeHoachSH_CSDTs.Remove runs. A's detach callback
				// sets KeHoachSH to null, which re-enters here with null equal to null and the
				// reference assigned, so it stops. Then B is stored and B.KeHoachSH_CSDTs.Add
				// fires B's attach callback, which sets KeHoachSH to B again. That re-entry stops
				// too, because B equals the stored entity.
				if (((previousValue != value) 
							|| (this._KeHoachSH.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KeHoachSH.Entity = null;
						previousValue.KeHoachSH_CSDTs.Remove(this);
					}
					this._KeHoachSH.Entity = value;
					if ((value != null))
					{
						value.KeHoachSH_CSDTs.Add(this);
						// The parent's MaKHSH is copied only at assignment; this setter does not
						// follow later changes to that value.
						this._MaKHSH = value.MaKHSH;
					}
					else
					{
						this._MaKHSH = default(string);
					}
					this.SendPropertyChanged("KeHoachSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KhoaHoc_KeHoachSH_CSDT", Storage="_KhoaHoc", ThisKey="MaKhoaHoc", OtherKey="MaKH", IsForeignKey=true)]
		public KhoaHoc KhoaHoc
		{
			get
			{
				return this._KhoaHoc.Entity;
			}
			set
			{
				KhoaHoc previousValue = this._KhoaHoc.Entity;
				// KhoaHoc works the same way. It moves this row between the KeHoachSH_CSDTs
				// collections of the old and new KhoaHoc and copies the new one's MaKH into
				// MaKhoaHoc, or null when KhoaHoc is cleared.
				if (((previousValue != value) 
							|| (this._KhoaHoc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KhoaHoc.Entity = null;
						previousValue.KeHoachSH_CSDTs.Remove(this);
					}
					this._KhoaHoc.Entity = value;
					if ((value != null))
					{
						value.KeHoachSH_CSDTs.Add(this);
						this._MaKhoaHoc = value.MaKH;
					}
					else
					{
						this._MaKhoaHoc = default(string);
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
