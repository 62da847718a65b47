/*
 * Maps one row of dbo.ThiSinh_KQSH for LINQ to SQL. The row is identified by the three-part key
 * MaKySH, SoBaoDanh and LoaiSH and holds scores, dates, flags and free-text notes for that key.
 * The first two key parts are also the foreign key to a ThiSinh row, so they share state with the
 * ThiSinh reference. Once that reference is loaded or assigned, those two parts can only change by
 * reassigning it, which copies both values across. LoaiSH belongs only to the key and stays freely
 * settable. Each column setter skips equal values, then runs the Changing hook, PropertyChanging,
 * the store, PropertyChanged and the Changed hook, in that order.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ThiSinh_KQSH")]
	public partial class ThiSinh_KQSH : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared argument object with an empty name serves every PropertyChanging event,
		/// so no allocation happens per change, and listeners are not told which column is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaKySH;
		
		private string _SoBaoDanh;
		
		private string _LoaiSH;
		
		private System.DateTime _NgaySH;
		
		private int _DiemSH;
		
		private int _DiemToiDa;
		
		private string _SatHachVien;
		
		private string _NhanXetSHV;
		
		private string _GhiChu;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private bool _VangSH;
		
		private int _DiemToiThieu;
		
		/// <summary>
		/// Reference to the owning ThiSinh. Its loaded-or-assigned flag locks MaKySH and SoBaoDanh
		/// against direct edits.
		/// </summary>
		private EntityRef<ThiSinh> _ThiSinh;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// LINQ to SQL calls OnLoaded after reading a row and OnValidate before submitting a change.
    /// Like the property hooks, these calls are dropped unless another part of this partial class
    /// implements them.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnMaKySHChanging(string value);
    partial void OnMaKySHChanged();
    partial void OnSoBaoDanhChanging(string value);
    partial void OnSoBaoDanhChanged();
    partial void OnLoaiSHChanging(string value);
    partial void OnLoaiSHChanged();
    partial void OnNgaySHChanging(System.DateTime value);
    partial void OnNgaySHChanged();
    partial void OnDiemSHChanging(int value);
    partial void OnDiemSHChanged();
    partial void OnDiemToiDaChanging(int value);
    partial void OnDiemToiDaChanged();
    partial void OnSatHachVienChanging(string value);
    partial void OnSatHachVienChanged();
    partial void OnNhanXetSHVChanging(string value);
    partial void OnNhanXetSHVChanged();
    partial void OnGhiChuChanging(string value);
    partial void OnGhiChuChanged();
    partial void OnNguoiTaoChanging(string value);
    partial void OnNguoiTaoChanged();
    partial void OnNguoiSuaChanging(string value);
    partial void OnNguoiSuaChanged();
    partial void OnNgayTaoChanging(System.DateTime value);
    partial void OnNgayTaoChanged();
    partial void OnNgaySuaChanging(System.DateTime value);
    partial void OnNgaySuaChanged();
    partial void OnVangSHChanging(bool value);
    partial void OnVangSHChanged();
    partial void OnDiemToiThieuChanging(int value);
    partial void OnDiemToiThieuChanged();
    #endregion
		
		public ThiSinh_KQSH()
		{
			// Leaves the ThiSinh reference unassigned, so both foreign-key parts can be set
			// directly on a new entity before any ThiSinh is attached.
			this._ThiSinh = default(EntityRef<ThiSinh>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKySH
		{
			get
			{
				return this._MaKySH;
			}
			set
			{
                if (this._MaKySH != value)
                {
                    // Throws once the ThiSinh reference is loaded or assigned, because changing
                    // one half of the composite foreign key here would make it name a different
                    // ThiSinh than the object held. For example, after a ThiSinh with MaKySH "K1"
                    // is assigned, setting MaKySH to "K2" throws, and the change has to come from
                    // assigning another ThiSinh.
                    if (this._ThiSinh.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnMaKySHChanging(value);
                    this.SendPropertyChanging();
                    this._MaKySH = value;
                    this.SendPropertyChanged("MaKySH");
                    this.OnMaKySHChanged();
                }
			}
		}
		
		/// <summary>
		/// Second key part and second half of the foreign key. The column holds at most three
		/// characters, which the setter does not check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBaoDanh", DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SoBaoDanh
		{
			get
			{
				return this._SoBaoDanh;
			}
			set
			{
                if (this._SoBaoDanh != value)
                {
                    // Same lock as MaKySH, so neither half of the foreign key can drift away from
                    // the assigned ThiSinh.
                    if (this._ThiSinh.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnSoBaoDanhChanging(value);
                    this.SendPropertyChanging();
                    this._SoBaoDanh = value;
                    this.SendPropertyChanged("SoBaoDanh");
                    this.OnSoBaoDanhChanged();
                }
			}
		}
		
		/// <summary>
		/// Third key part but not part of the foreign key, so it has no lock and can change even
		/// while ThiSinh is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiSH", DbType="VarChar(1) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string LoaiSH
		{
			get
			{
				return this._LoaiSH;
			}
			set
			{
				if ((this._LoaiSH != value))
				{
					this.OnLoaiSHChanging(value);
					this.SendPropertyChanging();
					this._LoaiSH = value;
					this.SendPropertyChanged("LoaiSH");
					this.OnLoaiSHChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH
		{
			get
			{
				return this._NgaySH;
			}
			set
			{
				if ((this._NgaySH != value))
				{
					this.OnNgaySHChanging(value);
					this.SendPropertyChanging();
					this._NgaySH = value;
					this.SendPropertyChanged("NgaySH");
					this.OnNgaySHChanged();
				}
			}
		}
		
		/// <summary>
		/// DiemSH, DiemToiDa and DiemToiThieu are plain integers. The setters apply no range check,
		/// and nothing here ties the score to the maximum or minimum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemSH", DbType="Int NOT NULL")]
		public int DiemSH
		{
			get
			{
				return this._DiemSH;
			}
			set
			{
				if ((this._DiemSH != value))
				{
					this.OnDiemSHChanging(value);
					this.SendPropertyChanging();
					this._DiemSH = value;
					this.SendPropertyChanged("DiemSH");
					this.OnDiemSHChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemToiDa", DbType="Int NOT NULL")]
		public int DiemToiDa
		{
			get
			{
				return this._DiemToiDa;
			}
			set
			{
				if ((this._DiemToiDa != value))
				{
					this.OnDiemToiDaChanging(value);
					this.SendPropertyChanging();
					this._DiemToiDa = value;
					this.SendPropertyChanged("DiemToiDa");
					this.OnDiemToiDaChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable text columns such as this one accept null, and the setter does not check the
		/// 50-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SatHachVien", DbType="NVarChar(50)")]
		public string SatHachVien
		{
			get
			{
				return this._SatHachVien;
			}
			set
			{
				if ((this._SatHachVien != value))
				{
					this.OnSatHachVienChanging(value);
					this.SendPropertyChanging();
					this._SatHachVien = value;
					this.SendPropertyChanged("SatHachVien");
					this.OnSatHachVienChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXetSHV", DbType="NVarChar(255)")]
		public string NhanXetSHV
		{
			get
			{
				return this._NhanXetSHV;
			}
			set
			{
				if ((this._NhanXetSHV != value))
				{
					this.OnNhanXetSHVChanging(value);
					this.SendPropertyChanging();
					this._NhanXetSHV = value;
					this.SendPropertyChanged("NhanXetSHV");
					this.OnNhanXetSHVChanged();
				}
			}
		}
		
		/// <summary>
		/// Another nullable note column. The 255-character limit is enforced only by the database
		/// column, not by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(255)")]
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
					this.OnGhiChuChanging(value);
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
					this.OnGhiChuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="NVarChar(30)")]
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
					this.OnNguoiTaoChanging(value);
					this.SendPropertyChanging();
					this._NguoiTao = value;
					this.SendPropertyChanged("NguoiTao");
					this.OnNguoiTaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSua", DbType="NVarChar(30)")]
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
					this.OnNguoiSuaChanging(value);
					this.SendPropertyChanging();
					this._NguoiSua = value;
					this.SendPropertyChanged("NguoiSua");
					this.OnNguoiSuaChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and not set by the constructor, so a new entity holds DateTime.MinValue here
		/// until a caller assigns a date. That value lies below the range of the SQL Server
		/// datetime type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime NOT NULL")]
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
					this.OnNgayTaoChanging(value);
					this.SendPropertyChanging();
					this._NgayTao = value;
					this.SendPropertyChanged("NgayTao");
					this.OnNgayTaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="DateTime NOT NULL")]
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
					this.OnNgaySuaChanging(value);
					this.SendPropertyChanging();
					this._NgaySua = value;
					this.SendPropertyChanged("NgaySua");
					this.OnNgaySuaChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit column mapped to bool. A new entity starts with false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VangSH", DbType="Bit NOT NULL")]
		public bool VangSH
		{
			get
			{
				return this._VangSH;
			}
			set
			{
				if ((this._VangSH != value))
				{
					this.OnVangSHChanging(value);
					this.SendPropertyChanging();
					this._VangSH = value;
					this.SendPropertyChanged("VangSH");
					this.OnVangSHChanged();
				}
			}
		}
		
		/// <summary>
		/// The change check uses integer equality, so setting the same number again runs no hooks
		/// and raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemToiThieu", DbType="Int NOT NULL")]
		public int DiemToiThieu
		{
			get
			{
				return this._DiemToiThieu;
			}
			set
			{
                if (this._DiemToiThieu != value)
                {
                    this.OnDiemToiThieuChanging(value);
                    this.SendPropertyChanging();
                    this._DiemToiThieu = value;
                    this.SendPropertyChanged("DiemToiThieu");
                    this.OnDiemToiThieuChanged();
                }
			}
		}
		
		/// <summary>
		/// Composite association: ThisKey and OtherKey pair MaKySH and SoBaoDanh, in order, with
		/// the same-named columns of ThiSinh. No DeleteOnNull is set, so clearing the reference
		/// clears the two key fields without marking the row for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ThiSinh_ThiSinh_KQSH", Storage="_ThiSinh", ThisKey="MaKySH,SoBaoDanh", OtherKey="MaKySH,SoBaoDanh", IsForeignKey=true)]
		public ThiSinh ThiSinh
		{
			get
			{
				return this._ThiSinh.Entity;
			}
			set
			{
                ThiSinh previousValue = this._ThiSinh.Entity;
                // The second condition lets the first assignment through even when it equals the
                // current value, such as null, so that the reference is marked as assigned.
                if (((previousValue != value) 
                            || (this._ThiSinh.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ThiSinh.Entity = null;
                        // Detaches this row from the old ThiSinh's ThiSinh_KQSHes after emptying
                        // the reference, so the old parent no longer lists it.
                        previousValue.ThiSinh_KQSHes.Remove(this);
                    }
                    this._ThiSinh.Entity = value;
                    if ((value != null))
                    {
                        value.ThiSinh_KQSHes.Add(this);
                        // Copies both key parts into the fields, which bypasses the locked setters
                        // and their hooks, and the PropertyChanged event below reports only
                        // ThiSinh. For example, assigning a ThiSinh with MaKySH "K1" and SoBaoDanh
                        // "001" leaves this row keyed by "K1", "001" and its existing LoaiSH.
                        this._MaKySH = value.MaKySH;
                        this._SoBaoDanh = value.SoBaoDanh;
                    }
                    else
                    {
                        // Clearing the reference sets both foreign-key parts to null, while LoaiSH
                        // keeps its value.
                        this._MaKySH = default(string);
                        this._SoBaoDanh = default(string);
                    }
                    this.SendPropertyChanged("ThiSinh");
                }
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every store with the shared empty-name arguments, so a listener that
		/// copies original values must do so now, while the old value is still in place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh arguments carrying the changed property's name, and does nothing if no
		/// handler is attached.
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
