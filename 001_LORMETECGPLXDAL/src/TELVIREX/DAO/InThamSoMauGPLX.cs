#pragma warning disable 1591

namespace LORMETEC.GPLX.DAL.TELVIREX.DAO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Row of dbo.InThamSoMauGPLX, one layout parameter of a print template. It belongs to at most
	/// one InThongTinMauGPLX, matched through MaMau.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InThamSoMauGPLX")]
	public class InThamSoMauGPLX : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every change notice, so listeners learn only that this object
		/// is about to change, never which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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
		
		private string _CanLe;
		
		private System.Nullable<int> _UseFlag;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.Nullable<System.DateTime> _NgayTao;
		
		private System.Nullable<System.DateTime> _NgaySua;
		
		private System.Nullable<int> _STT;
		
		private string _GhiChu;
		
		private EntityRef<InThongTinMauGPLX> _InThongTinMauGPLX;


		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before a field is written, so a change tracker listening here can copy the
		/// original values first. Raising it after the write would record the new value as the
		/// original.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public InThamSoMauGPLX()
		{
			this._InThongTinMauGPLX = default(EntityRef<InThongTinMauGPLX>);
		}

		/// <summary>
		/// Primary key held as NChar(10). SQL Server pads shorter values with spaces, so a value
		/// read back may not equal the string that was stored.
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
				// An equal value returns early, so reassigning the same value raises no events and
				// leaves the row unmarked.
				if ((this._MaThamSo != value))
				{
					this.SendPropertyChanging();
					this._MaThamSo = value;
					this.SendPropertyChanged("MaThamSo");
				}
			}
		}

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
					// Once the reference has been loaded or assigned, the key must be changed
					// through InThongTinMauGPLX instead, so the key and the referenced object
					// cannot disagree.
					if (this._InThongTinMauGPLX.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaMau = value;
					this.SendPropertyChanged("MaMau");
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
					this.SendPropertyChanging();
					this._TenThamSo = value;
					this.SendPropertyChanged("TenThamSo");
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
					this.SendPropertyChanging();
					this._FontChu = value;
					this.SendPropertyChanged("FontChu");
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
					this.SendPropertyChanging();
					this._KieuChu = value;
					this.SendPropertyChanged("KieuChu");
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
					this.SendPropertyChanging();
					this._LoaiMauChu = value;
					this.SendPropertyChanged("LoaiMauChu");
				}
			}
		}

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
					this.SendPropertyChanging();
					this._CoChu = value;
					this.SendPropertyChanged("CoChu");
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
					this.SendPropertyChanging();
					this._ViTri = value;
					this.SendPropertyChanged("ViTri");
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
					this.SendPropertyChanging();
					this._DiemBatDau = value;
					this.SendPropertyChanged("DiemBatDau");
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
					this.SendPropertyChanging();
					this._KieuVe = value;
					this.SendPropertyChanged("KieuVe");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanLe", DbType="NVarChar(10)")]
		public string CanLe
		{
			get
			{
				return this._CanLe;
			}
			set
			{
				if ((this._CanLe != value))
				{
					this.SendPropertyChanging();
					this._CanLe = value;
					this.SendPropertyChanged("CanLe");
				}
			}
		}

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
					this.SendPropertyChanging();
					this._UseFlag = value;
					this.SendPropertyChanged("UseFlag");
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
					this.SendPropertyChanging();
					this._NguoiTao = value;
					this.SendPropertyChanged("NguoiTao");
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
					this.SendPropertyChanging();
					this._NguoiSua = value;
					this.SendPropertyChanged("NguoiSua");
				}
			}
		}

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
					this.SendPropertyChanging();
					this._NgayTao = value;
					this.SendPropertyChanged("NgayTao");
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
					this.SendPropertyChanging();
					this._NgaySua = value;
					this.SendPropertyChanged("NgaySua");
				}
			}
		}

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
					this.SendPropertyChanging();
					this._STT = value;
					this.SendPropertyChanged("STT");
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
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
				}
			}
		}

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
				// The second test lets the first assignment through even when both sides are null,
				// so the reference counts as assigned from then on.
				if (((previousValue != value) 
							|| (this._InThongTinMauGPLX.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the old parent's set is told. Its detach callback sets
						// this property to null again, and with the reference already null that
						// nested call changes nothing instead of recursing.
						this._InThongTinMauGPLX.Entity = null;
						previousValue.InThamSoMauGPLXes.Remove(this);
					}
					// Set before adding to the new parent's set, so its attach callback, which
					// assigns this property again, finds the same value and does nothing.
					this._InThongTinMauGPLX.Entity = value;
					if ((value != null))
					{
						value.InThamSoMauGPLXes.Add(this);
						// Written to the field, not through MaMau, whose setter would throw now
						// that the reference is assigned. No MaMau change notice is raised here.
						this._MaMau = value.MaMau;
					}
					else
					{
						// Detaching also clears the key, so the row is saved with no MaMau.
						this._MaMau = default(string);
					}
					this.SendPropertyChanged("InThongTinMauGPLX");
				}
			}
		}
	}
}
#pragma warning restore 1591
