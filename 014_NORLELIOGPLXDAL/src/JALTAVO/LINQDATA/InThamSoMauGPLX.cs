/*
 * Maps one row of dbo.InThamSoMauGPLX to an object that LINQ to SQL can track. Each column
 * property keeps its value in the private field named by Storage. Every setter follows the same
 * order when the value really changes: the OnXChanging hook, PropertyChanging, the assignment,
 * PropertyChanged, then the OnXChanged hook. The change tracker therefore hears of an edit before
 * it happens. MaMau is both a column and the foreign key to the parent InThongTinMauGPLX. The
 * association property and the MaMau setter keep the key and the object reference from going out
 * of step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InThamSoMauGPLX")]
	public partial class InThamSoMauGPLX : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single instance, reused for every PropertyChanging event so nothing is allocated per
		/// change; handlers therefore always receive an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Field names must match the Storage values in the column attributes. LINQ to SQL fills
		/// these fields directly when it reads rows, so loading raises no change events.
		/// </summary>
		private string _MaThamSo;
		
		private string _MaMau;
		
		private string _TenThamSo;
		
		private string _FontChu;
		
		private string _KieuChu;
		
		private string _LoaiMauChu;
		
		private System.Nullable<int> _CoChu;
		
		private string _ViTri;
		
		private string _DiemBatDau;
		
		private string _KieuVe;
		
		private System.Nullable<int> _UseFlag;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.Nullable<System.DateTime> _NgayTao;
		
		private System.Nullable<System.DateTime> _NgaySua;
		
		private System.Nullable<int> _STT;
		
		private string _GhiChu;
		
		/// <summary>
		/// Holds the parent template row. HasLoadedOrAssignedValue becomes true once the parent has
		/// been loaded or assigned, and the MaMau setter checks it.
		/// </summary>
		private EntityRef<InThongTinMauGPLX> _InThongTinMauGPLX;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Hooks for other parts of this partial class. If no part supplies a body, calling them
		/// does nothing.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnMaThamSoChanging(string value);
		partial void OnMaThamSoChanged();
		partial void OnMaMauChanging(string value);
		partial void OnMaMauChanged();
		partial void OnTenThamSoChanging(string value);
		partial void OnTenThamSoChanged();
		partial void OnFontChuChanging(string value);
		partial void OnFontChuChanged();
		partial void OnKieuChuChanging(string value);
		partial void OnKieuChuChanged();
		partial void OnLoaiMauChuChanging(string value);
		partial void OnLoaiMauChuChanged();
		partial void OnCoChuChanging(System.Nullable<int> value);
		partial void OnCoChuChanged();
		partial void OnViTriChanging(string value);
		partial void OnViTriChanged();
		partial void OnDiemBatDauChanging(string value);
		partial void OnDiemBatDauChanged();
		partial void OnKieuVeChanging(string value);
		partial void OnKieuVeChanged();
		partial void OnUseFlagChanging(System.Nullable<int> value);
		partial void OnUseFlagChanged();
		partial void OnNguoiTaoChanging(string value);
		partial void OnNguoiTaoChanged();
		partial void OnNguoiSuaChanging(string value);
		partial void OnNguoiSuaChanged();
		partial void OnNgayTaoChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTaoChanged();
		partial void OnNgaySuaChanging(System.Nullable<System.DateTime> value);
		partial void OnNgaySuaChanged();
		partial void OnSTTChanging(System.Nullable<int> value);
		partial void OnSTTChanged();
		partial void OnGhiChuChanging(string value);
		partial void OnGhiChuChanged();
		#endregion

		/// <summary>
		/// Starts with an empty reference to the parent, which has not been loaded or assigned.
		/// OnCreated runs last, so a hook body sees the fields already set up.
		/// </summary>
		public InThamSoMauGPLX()
		{
			this._InThongTinMauGPLX = default(EntityRef<InThongTinMauGPLX>);
			OnCreated();
		}
		
		/// <summary>
		/// This is the primary key. NChar(10) is fixed width, so values the database returns are
		/// padded to 10 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaThamSo", DbType="NChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaThamSo
		{
			get
			{
				return this._MaThamSo;
			}
			set
			{
				// String != compares contents. Assigning an equal value does nothing and raises no
				// events, so the row is not marked changed.
				if ((this._MaThamSo != value))
				{
					this.OnMaThamSoChanging(value);
					// Must come before the assignment so that listeners, including the data
					// context, see the object before it changes.
					this.SendPropertyChanging();
					this._MaThamSo = value;
					this.SendPropertyChanged("MaThamSo");
					this.OnMaThamSoChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key column that matches InThongTinMauGPLX.MaMau through the association below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaMau", DbType="NChar(10)")]
		public string MaMau
		{
			get
			{
				return this._MaMau;
			}
			set
			{
				if ((this._MaMau != value))
				{
					// Once a parent is loaded or assigned, the key can no longer be set directly.
					// To move the row to another template, assign the InThongTinMauGPLX property
					// instead.
					if (this._InThongTinMauGPLX.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMaMauChanging(value);
					this.SendPropertyChanging();
					this._MaMau = value;
					this.SendPropertyChanged("MaMau");
					this.OnMaMauChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenThamSo", DbType="NVarChar(500)")]
		public string TenThamSo
		{
			get
			{
				return this._TenThamSo;
			}
			set
			{
				if ((this._TenThamSo != value))
				{
					this.OnTenThamSoChanging(value);
					this.SendPropertyChanging();
					this._TenThamSo = value;
					this.SendPropertyChanged("TenThamSo");
					this.OnTenThamSoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FontChu", DbType="NVarChar(50)")]
		public string FontChu
		{
			get
			{
				return this._FontChu;
			}
			set
			{
				if ((this._FontChu != value))
				{
					this.OnFontChuChanging(value);
					this.SendPropertyChanging();
					this._FontChu = value;
					this.SendPropertyChanged("FontChu");
					this.OnFontChuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KieuChu", DbType="NVarChar(50)")]
		public string KieuChu
		{
			get
			{
				return this._KieuChu;
			}
			set
			{
				if ((this._KieuChu != value))
				{
					this.OnKieuChuChanging(value);
					this.SendPropertyChanging();
					this._KieuChu = value;
					this.SendPropertyChanged("KieuChu");
					this.OnKieuChuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiMauChu", DbType="NVarChar(50)")]
		public string LoaiMauChu
		{
			get
			{
				return this._LoaiMauChu;
			}
			set
			{
				if ((this._LoaiMauChu != value))
				{
					this.OnLoaiMauChuChanging(value);
					this.SendPropertyChanging();
					this._LoaiMauChu = value;
					this.SendPropertyChanged("LoaiMauChu");
					this.OnLoaiMauChuChanged();
				}
			}
		}
		
		/// <summary>
		/// Comparison on Nullable&lt;int&gt; is lifted: null against 5 counts as a change, null
		/// against null does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoChu", DbType="Int")]
		public System.Nullable<int> CoChu
		{
			get
			{
				return this._CoChu;
			}
			set
			{
				if ((this._CoChu != value))
				{
					this.OnCoChuChanging(value);
					this.SendPropertyChanging();
					this._CoChu = value;
					this.SendPropertyChanged("CoChu");
					this.OnCoChuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViTri", DbType="NVarChar(50)")]
		public string ViTri
		{
			get
			{
				return this._ViTri;
			}
			set
			{
				if ((this._ViTri != value))
				{
					this.OnViTriChanging(value);
					this.SendPropertyChanging();
					this._ViTri = value;
					this.SendPropertyChanged("ViTri");
					this.OnViTriChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemBatDau", DbType="NVarChar(50)")]
		public string DiemBatDau
		{
			get
			{
				return this._DiemBatDau;
			}
			set
			{
				if ((this._DiemBatDau != value))
				{
					this.OnDiemBatDauChanging(value);
					this.SendPropertyChanging();
					this._DiemBatDau = value;
					this.SendPropertyChanged("DiemBatDau");
					this.OnDiemBatDauChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KieuVe", DbType="NVarChar(10)")]
		public string KieuVe
		{
			get
			{
				return this._KieuVe;
			}
			set
			{
				if ((this._KieuVe != value))
				{
					this.OnKieuVeChanging(value);
					this.SendPropertyChanging();
					this._KieuVe = value;
					this.SendPropertyChanged("KieuVe");
					this.OnKieuVeChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a row read with a NULL flag stays null rather than becoming 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseFlag", DbType="Int")]
		public System.Nullable<int> UseFlag
		{
			get
			{
				return this._UseFlag;
			}
			set
			{
				if ((this._UseFlag != value))
				{
					this.OnUseFlagChanging(value);
					this.SendPropertyChanging();
					this._UseFlag = value;
					this.SendPropertyChanged("UseFlag");
					this.OnUseFlagChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="NVarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSua", DbType="NVarChar(500)")]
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
		/// Nullable DateTime; the same lifted != decides whether events fire.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua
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
		/// Nullable int column, separate from the STT_N property on the entity subclass.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STT", DbType="Int")]
		public System.Nullable<int> STT
		{
			get
			{
				return this._STT;
			}
			set
			{
				if ((this._STT != value))
				{
					this.OnSTTChanging(value);
					this.SendPropertyChanging();
					this._STT = value;
					this.SendPropertyChanged("STT");
					this.OnSTTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(500)")]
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
		
		/// <summary>
		/// Marks this row as the child side. ThisKey and OtherKey both name MaMau, so the link is
		/// resolved by matching those two columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InThongTinMauGPLX_InThamSoMauGPLX", Storage="_InThongTinMauGPLX", ThisKey="MaMau", OtherKey="MaMau", IsForeignKey=true)]
		public InThongTinMauGPLX InThongTinMauGPLX
		{
			get
			{
				return this._InThongTinMauGPLX.Entity;
			}
			set
			{
				InThongTinMauGPLX previousValue = this._InThongTinMauGPLX.Entity;
				// Also runs when nothing has been loaded or assigned yet, so the first assignment
				// takes effect even when it passes null over a null reference.
				if (((previousValue != value) 
							|| (this._InThongTinMauGPLX.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches from the old parent first, so the old parent's InThamSoMauGPLXes
					// collection stops listing this row.
					if ((previousValue != null))
					{
						this._InThongTinMauGPLX.Entity = null;
						previousValue.InThamSoMauGPLXes.Remove(this);
					}
					this._InThongTinMauGPLX.Entity = value;
					if ((value != null))
					{
						// Adds this row to the new parent's collection, then copies the key
						// straight into the field. Going through the MaMau setter would throw,
						// because the reference now counts as assigned. Because the field is set
						// directly, no MaMau change events are raised.
						value.InThamSoMauGPLXes.Add(this);
						this._MaMau = value.MaMau;
					}
					else
					{
						// Clearing the parent also clears the key, so MaMau becomes null.
						this._MaMau = default(string);
					}
					this.SendPropertyChanged("InThongTinMauGPLX");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every change, using the shared argument object that carries an empty name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, this builds new event args on each call, carrying the property
		/// name.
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
