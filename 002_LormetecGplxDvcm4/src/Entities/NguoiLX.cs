/*
 * Maps one row of the dbo.NguoiLX table to an object for LINQ to SQL, with one field and one
 * property per column and two references to DM_DVHC rows. Every property setter follows the same
 * path. It does nothing when the value is unchanged; otherwise it raises PropertyChanging, stores
 * the value, then raises PropertyChanged with the property name, so a change tracker can see the
 * edit. The NoiCT and NoiTT key pairs are shared with the two associations: assigning DM_DVHC or
 * DM_DVHC1 rewrites the matching pair, and once an association is loaded or assigned, its key pair
 * can no longer be changed directly.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Lormetec.Gplx.Dvcm4.Entities
{
	/// <summary>
	/// LINQ to SQL reads the mapping attributes on this class and its members to build its SQL.
	/// Every column here uses UpdateCheck.Never, so no column takes part in the optimistic
	/// concurrency check when a changed row is written back.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLX")]
	public class NguoiLX : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by all entities and passed to every PropertyChanging event.
		/// Handlers of that event therefore get an empty property name and cannot tell which member
		/// is about to change; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaDK;
		
		private string _DonViNhanHSo;
		
		private string _HoDemNLX;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		private string _MaQuocTich;
		
		private string _NgaySinh;
		
		private string _NoiTT;
		
		private string _NoiTT_MaDVHC;
		
		private string _NoiTT_MaDVQL;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _SoCMT;
		
		/// <summary>
		/// Nullable because the NgayCapCMT column allows NULL, unlike NgayTao and NgaySua, which
		/// are plain DateTime values.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayCapCMT;
		
		private string _NoiCapCMT;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private char _GioiTinh;
		
		private string _HoVaTenIn;
		
		private string _SO_CMND_CU;
		
		private string _MaDK2;
		
		private System.Nullable<int> _HosoDvcc4;
		
		/// <summary>
		/// Holds the DM_DVHC row keyed by the NoiCT_MaDVHC and NoiCT_MaDVQL pair; its
		/// HasLoadedOrAssignedValue flag locks those two key properties.
		/// </summary>
		private EntityRef<DM_DVHC> _DM_DVHC;
		
		/// <summary>
		/// Works like _DM_DVHC, but for the NoiTT_MaDVHC and NoiTT_MaDVQL pair, and is exposed
		/// through DM_DVHC1.
		/// </summary>
		private EntityRef<DM_DVHC> _DM_DVHC1;
		
		public NguoiLX()
		{
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
			// so a new object starts with both key pairs freely settable.
			this._DM_DVHC = default(EntityRef<DM_DVHC>);
			this._DM_DVHC1 = default(EntityRef<DM_DVHC>);
		}
		
		/// <summary>
		/// MaDK is the only primary key column, so it identifies the row when LINQ to SQL updates
		/// or deletes it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string MaDK
		{
			get
			{
				return this._MaDK;
			}
			set
			{
				// The string != operator compares contents, so assigning an equal string, for
				// example "A" over "A", raises no events and leaves the entity unchanged; null
				// over null is also skipped.
				if ((this._MaDK != value))
				{
					// PropertyChanging fires before the field is written so that a listener can
					// still read the old value.
					this.SendPropertyChanging();
					this._MaDK = value;
					this.SendPropertyChanged("MaDK");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false only describes the column to LINQ to SQL; the setter itself accepts any
		/// string, null included.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViNhanHSo", DbType="VarChar(6) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DonViNhanHSo
		{
			get
			{
				return this._DonViNhanHSo;
			}
			set
			{
				if ((this._DonViNhanHSo != value))
				{
					this.SendPropertyChanging();
					this._DonViNhanHSo = value;
					this.SendPropertyChanged("DonViNhanHSo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoDemNLX", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string HoDemNLX
		{
			get
			{
				return this._HoDemNLX;
			}
			set
			{
				if ((this._HoDemNLX != value))
				{
					this.SendPropertyChanging();
					this._HoDemNLX = value;
					this.SendPropertyChanged("HoDemNLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNLX", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string TenNLX
		{
			get
			{
				return this._TenNLX;
			}
			set
			{
				if ((this._TenNLX != value))
				{
					this.SendPropertyChanging();
					this._TenNLX = value;
					this.SendPropertyChanged("TenNLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string HoVaTen
		{
			get
			{
				return this._HoVaTen;
			}
			set
			{
				if ((this._HoVaTen != value))
				{
					this.SendPropertyChanging();
					this._HoVaTen = value;
					this.SendPropertyChanged("HoVaTen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaQuocTich", DbType="VarChar(3) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string MaQuocTich
		{
			get
			{
				return this._MaQuocTich;
			}
			set
			{
				if ((this._MaQuocTich != value))
				{
					this.SendPropertyChanging();
					this._MaQuocTich = value;
					this.SendPropertyChanged("MaQuocTich");
				}
			}
		}
		
		/// <summary>
		/// NgaySinh is kept as an eight-character string, not a DateTime, so no date parsing or
		/// checking happens here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(8) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NgaySinh
		{
			get
			{
				return this._NgaySinh;
			}
			set
			{
				if ((this._NgaySinh != value))
				{
					this.SendPropertyChanging();
					this._NgaySinh = value;
					this.SendPropertyChanged("NgaySinh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NoiTT
		{
			get
			{
				return this._NoiTT;
			}
			set
			{
				if ((this._NoiTT != value))
				{
					this.SendPropertyChanging();
					this._NoiTT = value;
					this.SendPropertyChanged("NoiTT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT_MaDVHC", DbType="VarChar(5) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NoiTT_MaDVHC
		{
			get
			{
				return this._NoiTT_MaDVHC;
			}
			set
			{
				if ((this._NoiTT_MaDVHC != value))
				{
					// The inequality test runs first, so assigning the current value again passes
					// even when DM_DVHC1 is set. A different value throws
					// ForeignKeyReferenceAlreadyHasValueException, and the link must then be
					// changed through DM_DVHC1 instead.
					if (this._DM_DVHC1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NoiTT_MaDVHC = value;
					this.SendPropertyChanged("NoiTT_MaDVHC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NoiTT_MaDVQL
		{
			get
			{
				return this._NoiTT_MaDVQL;
			}
			set
			{
				if ((this._NoiTT_MaDVQL != value))
				{
					if (this._DM_DVHC1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NoiTT_MaDVQL = value;
					this.SendPropertyChanged("NoiTT_MaDVQL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NoiCT
		{
			get
			{
				return this._NoiCT;
			}
			set
			{
				if ((this._NoiCT != value))
				{
					this.SendPropertyChanging();
					this._NoiCT = value;
					this.SendPropertyChanged("NoiCT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVHC", DbType="VarChar(5) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NoiCT_MaDVHC
		{
			get
			{
				return this._NoiCT_MaDVHC;
			}
			set
			{
				if ((this._NoiCT_MaDVHC != value))
				{
					// Here the guard is _DM_DVHC, not _DM_DVHC1, because the NoiCT pair belongs to
					// the DM_DVHC association.
					if (this._DM_DVHC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NoiCT_MaDVHC = value;
					this.SendPropertyChanged("NoiCT_MaDVHC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NoiCT_MaDVQL
		{
			get
			{
				return this._NoiCT_MaDVQL;
			}
			set
			{
				if ((this._NoiCT_MaDVQL != value))
				{
					if (this._DM_DVHC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NoiCT_MaDVQL = value;
					this.SendPropertyChanged("NoiCT_MaDVQL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMT", DbType="VarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string SoCMT
		{
			get
			{
				return this._SoCMT;
			}
			set
			{
				if ((this._SoCMT != value))
				{
					this.SendPropertyChanging();
					this._SoCMT = value;
					this.SendPropertyChanged("SoCMT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapCMT", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> NgayCapCMT
		{
			get
			{
				return this._NgayCapCMT;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal and raises
				// nothing, while null against any date counts as a change.
				if ((this._NgayCapCMT != value))
				{
					this.SendPropertyChanging();
					this._NgayCapCMT = value;
					this.SendPropertyChanged("NgayCapCMT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapCMT", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NoiCapCMT
		{
			get
			{
				return this._NoiCapCMT;
			}
			set
			{
				if ((this._NoiCapCMT != value))
				{
					this.SendPropertyChanging();
					this._NoiCapCMT = value;
					this.SendPropertyChanged("NoiCapCMT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string GhiChu
		{
			get
			{
				return this._GhiChu;
			}
			set
			{
				if ((this._GhiChu != value))
				{
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
				}
			}
		}
		
		/// <summary>
		/// TrangThai and GioiTinh are value types, so a new entity holds false and '\0' until they
		/// are assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool TrangThai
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="NVarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string NguoiTao
		{
			get
			{
				return this._NguoiTao;
			}
			set
			{
				if ((this._NguoiTao != value))
				{
					this.SendPropertyChanging();
					this._NguoiTao = value;
					this.SendPropertyChanged("NguoiTao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSua", DbType="NVarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string NguoiSua
		{
			get
			{
				return this._NguoiSua;
			}
			set
			{
				if ((this._NguoiSua != value))
				{
					this.SendPropertyChanging();
					this._NguoiSua = value;
					this.SendPropertyChanged("NguoiSua");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime NgayTao
		{
			get
			{
				return this._NgayTao;
			}
			set
			{
				if ((this._NgayTao != value))
				{
					this.SendPropertyChanging();
					this._NgayTao = value;
					this.SendPropertyChanged("NgayTao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime NgaySua
		{
			get
			{
				return this._NgaySua;
			}
			set
			{
				if ((this._NgaySua != value))
				{
					this.SendPropertyChanging();
					this._NgaySua = value;
					this.SendPropertyChanged("NgaySua");
				}
			}
		}
		
		/// <summary>
		/// Char(1) NOT NULL maps to a single char; no CanBeNull flag is needed because a char
		/// cannot be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				if ((this._GioiTinh != value))
				{
					this.SendPropertyChanging();
					this._GioiTinh = value;
					this.SendPropertyChanged("GioiTinh");
				}
			}
		}
		
		/// <summary>
		/// HoVaTenIn is mapped with a width of 25, half that of HoVaTen, and no code here derives
		/// one from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTenIn", DbType="NVarChar(25) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string HoVaTenIn
		{
			get
			{
				return this._HoVaTenIn;
			}
			set
			{
				if ((this._HoVaTenIn != value))
				{
					this.SendPropertyChanging();
					this._HoVaTenIn = value;
					this.SendPropertyChanged("HoVaTenIn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SO_CMND_CU", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string SO_CMND_CU
		{
			get
			{
				return this._SO_CMND_CU;
			}
			set
			{
				if ((this._SO_CMND_CU != value))
				{
					this.SendPropertyChanging();
					this._SO_CMND_CU = value;
					this.SendPropertyChanged("SO_CMND_CU");
				}
			}
		}
		
		/// <summary>
		/// MaDK2 has the same width as MaDK but is nullable, and it is not part of the key or of
		/// any association here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK2", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
		public string MaDK2
		{
			get
			{
				return this._MaDK2;
			}
			set
			{
				if ((this._MaDK2 != value))
				{
					this.SendPropertyChanging();
					this._MaDK2 = value;
					this.SendPropertyChanged("MaDK2");
				}
			}
		}
		
		/// <summary>
		/// Null here means the column holds NULL; the lifted != test treats null and 0 as different
		/// values, so switching between them raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HosoDvcc4", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> HosoDvcc4
		{
			get
			{
				return this._HosoDvcc4;
			}
			set
			{
				if ((this._HosoDvcc4 != value))
				{
					this.SendPropertyChanging();
					this._HosoDvcc4 = value;
					this.SendPropertyChanged("HosoDvcc4");
				}
			}
		}
		
		/// <summary>
		/// The composite key is matched by position: NoiCT_MaDVHC pairs with MaDvhc, and
		/// NoiCT_MaDVQL pairs with MaDVQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DVHC_NguoiLX", Storage="_DM_DVHC", ThisKey="NoiCT_MaDVHC,NoiCT_MaDVQL", OtherKey="MaDvhc,MaDVQL", IsForeignKey=true)]
		public DM_DVHC DM_DVHC
		{
			get
			{
				return this._DM_DVHC.Entity;
			}
			set
			{
				DM_DVHC previousValue = this._DM_DVHC.Entity;
				// The second condition lets the first assignment through even when the value
				// equals the current entity. For example, assigning null to a new object still
				// runs the body, clears the NoiCT pair and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._DM_DVHC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before the old parent's NguoiLXes collection is
					// touched, so during that removal this entity no longer reports previousValue
					// as its DM_DVHC.
					if ((previousValue != null))
					{
						this._DM_DVHC.Entity = null;
						previousValue.NguoiLXes.Remove(this);
					}
					this._DM_DVHC.Entity = value;
					if ((value != null))
					{
						// Adding this entity to the new parent's NguoiLXes keeps both sides of the
						// relation matched in memory without a database round trip.
						value.NguoiLXes.Add(this);
						// The keys are written to the fields directly because the NoiCT_MaDVHC and
						// NoiCT_MaDVQL setters would throw now that the reference holds an
						// assigned value. As a result, no PropertyChanged is raised for those two
						// names, only for DM_DVHC.
						this._NoiCT_MaDVHC = value.MaDvhc;
						this._NoiCT_MaDVQL = value.MaDVQL;
					}
					else
					{
						// With no parent, the key pair is reset to null, so it no longer refers to
						// any DM_DVHC row.
						this._NoiCT_MaDVHC = default(string);
						this._NoiCT_MaDVQL = default(string);
					}
					this.SendPropertyChanged("DM_DVHC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DVHC_NguoiLX1", Storage="_DM_DVHC1", ThisKey="NoiTT_MaDVHC,NoiTT_MaDVQL", OtherKey="MaDvhc,MaDVQL", IsForeignKey=true)]
		public DM_DVHC DM_DVHC1
		{
			get
			{
				return this._DM_DVHC1.Entity;
			}
			set
			{
				DM_DVHC previousValue = this._DM_DVHC1.Entity;
				// Mirrors the DM_DVHC setter, but uses the parent's NguoiLXes1 collection and
				// rewrites the NoiTT pair instead of the NoiCT pair. Because the two associations
				// are independent, an entity can refer to two different DM_DVHC rows, or to the
				// same row through both.
				if (((previousValue != value) 
							|| (this._DM_DVHC1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_DVHC1.Entity = null;
						previousValue.NguoiLXes1.Remove(this);
					}
					this._DM_DVHC1.Entity = value;
					if ((value != null))
					{
						value.NguoiLXes1.Add(this);
						this._NoiTT_MaDVHC = value.MaDvhc;
						this._NoiTT_MaDVQL = value.MaDVQL;
					}
					else
					{
						this._NoiTT_MaDVHC = default(string);
						this._NoiTT_MaDVQL = default(string);
					}
					this.SendPropertyChanged("DM_DVHC1");
				}
			}
		}
		
		/// <summary>
		/// Raised through SendPropertyChanging before any mapped property or association changes,
		/// always with an empty property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can replace how notifications are raised; each setter calls it
		/// after its equality test and before writing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// When no handler is attached, nothing is called and no event arguments are
				// needed.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is created on each call and carries the name
				// passed in, which for every setter here is the name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
