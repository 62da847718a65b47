#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.Talvovik
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KySH_DonVi")]
	public partial class KySH_DonVi : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaKySH;
		
		private string _MaDonviSH;
		
		private System.Nullable<int> _SoluongThisinh;
		
		private string _SoQDSH;
		
		private System.Nullable<System.DateTime> _NgayQDSH;
		
		private string _SoQDTT;
		
		private System.Nullable<System.DateTime> _NgayQDTT;
		
		private string _GhiChu;
		
		private System.Nullable<int> _TT_Xuly;
		
		private System.Nullable<System.DateTime> _NgayTao;
		
		private string _NguoiTao;
		
		private System.Nullable<System.DateTime> _NgaySua;
		
		private string _NguoiSua;
		
		private EntityRef<KySH> _KySH;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnMaKySHChanging(string value);
		partial void OnMaKySHChanged();
		partial void OnMaDonviSHChanging(string value);
		partial void OnMaDonviSHChanged();
		partial void OnSoluongThisinhChanging(System.Nullable<int> value);
		partial void OnSoluongThisinhChanged();
		partial void OnSoQDSHChanging(string value);
		partial void OnSoQDSHChanged();
		partial void OnNgayQDSHChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayQDSHChanged();
		partial void OnSoQDTTChanging(string value);
		partial void OnSoQDTTChanged();
		partial void OnNgayQDTTChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayQDTTChanged();
		partial void OnGhiChuChanging(string value);
		partial void OnGhiChuChanged();
		partial void OnTT_XulyChanging(System.Nullable<int> value);
		partial void OnTT_XulyChanged();
		partial void OnNgayTaoChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTaoChanged();
		partial void OnNguoiTaoChanging(string value);
		partial void OnNguoiTaoChanged();
		partial void OnNgaySuaChanging(System.Nullable<System.DateTime> value);
		partial void OnNgaySuaChanged();
		partial void OnNguoiSuaChanging(string value);
		partial void OnNguoiSuaChanged();
		#endregion
		
		public KySH_DonVi()
		{
			this._KySH = default(EntityRef<KySH>);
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
				if ((this._MaKySH != value))
				{
					if (this._KySH.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDonviSH", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDonviSH
		{
			get
			{
				return this._MaDonviSH;
			}
			set
			{
				if ((this._MaDonviSH != value))
				{
					this.OnMaDonviSHChanging(value);
					this.SendPropertyChanging();
					this._MaDonviSH = value;
					this.SendPropertyChanged("MaDonviSH");
					this.OnMaDonviSHChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoluongThisinh", DbType="Int")]
		public System.Nullable<int> SoluongThisinh
		{
			get
			{
				return this._SoluongThisinh;
			}
			set
			{
				if ((this._SoluongThisinh != value))
				{
					this.OnSoluongThisinhChanging(value);
					this.SendPropertyChanging();
					this._SoluongThisinh = value;
					this.SendPropertyChanged("SoluongThisinh");
					this.OnSoluongThisinhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQDSH", DbType="NVarChar(50)")]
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
					this.OnSoQDSHChanging(value);
					this.SendPropertyChanging();
					this._SoQDSH = value;
					this.SendPropertyChanged("SoQDSH");
					this.OnSoQDSHChanged();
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
					this.OnNgayQDSHChanging(value);
					this.SendPropertyChanging();
					this._NgayQDSH = value;
					this.SendPropertyChanged("NgayQDSH");
					this.OnNgayQDSHChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQDTT", DbType="NVarChar(50)")]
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
					this.OnSoQDTTChanging(value);
					this.SendPropertyChanging();
					this._SoQDTT = value;
					this.SendPropertyChanged("SoQDTT");
					this.OnSoQDTTChanged();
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
					this.OnNgayQDTTChanging(value);
					this.SendPropertyChanging();
					this._NgayQDTT = value;
					this.SendPropertyChanged("NgayQDTT");
					this.OnNgayQDTTChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TT_Xuly", DbType="Int")]
		public System.Nullable<int> TT_Xuly
		{
			get
			{
				return this._TT_Xuly;
			}
			set
			{
				if ((this._TT_Xuly != value))
				{
					this.OnTT_XulyChanging(value);
					this.SendPropertyChanging();
					this._TT_Xuly = value;
					this.SendPropertyChanged("TT_Xuly");
					this.OnTT_XulyChanged();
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
					this.OnNgayTaoChanging(value);
					this.SendPropertyChanging();
					this._NgayTao = value;
					this.SendPropertyChanged("NgayTao");
					this.OnNgayTaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSua", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KySH_KySH_DonVi", Storage="_KySH", ThisKey="MaKySH", OtherKey="MaKySH", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public KySH KySH
		{
			get
			{
				return this._KySH.Entity;
			}
			set
			{
				KySH previousValue = this._KySH.Entity;
				if (((previousValue != value) 
							|| (this._KySH.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KySH.Entity = null;
						previousValue.KySH_DonVis.Remove(this);
					}
					this._KySH.Entity = value;
					if ((value != null))
					{
						value.KySH_DonVis.Add(this);
						this._MaKySH = value.MaKySH;
					}
					else
					{
						this._MaKySH = default(string);
					}
					this.SendPropertyChanged("KySH");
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
