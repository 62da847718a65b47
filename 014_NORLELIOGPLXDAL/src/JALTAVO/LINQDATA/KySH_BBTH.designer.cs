using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KySH_BBTH")]
	public partial class KySH_BBTH : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaKySH;
		
		private string _HangGPLX;
		
		private int _NoiDungSH;
		
		private int _TongSoDK;
		
		private System.Nullable<int> _TongSoDuSH;
		
		private System.Nullable<int> _TongSoVang;
		
		private System.Nullable<int> _SHLT_TongSo;
		
		private System.Nullable<int> _SHLT_Dat;
		
		private System.Nullable<int> _SHLT_Rot;
		
		private System.Nullable<int> _SHH_TongSo;
		
		private System.Nullable<int> _SHH_Dat;
		
		private System.Nullable<int> _SHH_Rot;
		
		private System.Nullable<int> _SHH_ChuaSH;
		
		private System.Nullable<int> _SHD_TongSo;
		
		private System.Nullable<int> _SHD_Dat;
		
		private System.Nullable<int> _SHD_Rot;
		
		private System.Nullable<int> _SHD_ChuaSH;
		
		private System.Nullable<int> _TongSoDat;
		
		private string _GhiChu;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private EntityRef<DM_HangGPLX> _DM_HangGPLX;
		
		private EntityRef<DM_NoiDungSH> _DM_NoiDungSH;
		
		private EntityRef<KySH> _KySH;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnMaKySHChanging(string value);
		partial void OnMaKySHChanged();
		partial void OnHangGPLXChanging(string value);
		partial void OnHangGPLXChanged();
		partial void OnNoiDungSHChanging(int value);
		partial void OnNoiDungSHChanged();
		partial void OnTongSoDKChanging(int value);
		partial void OnTongSoDKChanged();
		partial void OnTongSoDuSHChanging(System.Nullable<int> value);
		partial void OnTongSoDuSHChanged();
		partial void OnTongSoVangChanging(System.Nullable<int> value);
		partial void OnTongSoVangChanged();
		partial void OnSHLT_TongSoChanging(System.Nullable<int> value);
		partial void OnSHLT_TongSoChanged();
		partial void OnSHLT_DatChanging(System.Nullable<int> value);
		partial void OnSHLT_DatChanged();
		partial void OnSHLT_RotChanging(System.Nullable<int> value);
		partial void OnSHLT_RotChanged();
		partial void OnSHH_TongSoChanging(System.Nullable<int> value);
		partial void OnSHH_TongSoChanged();
		partial void OnSHH_DatChanging(System.Nullable<int> value);
		partial void OnSHH_DatChanged();
		partial void OnSHH_RotChanging(System.Nullable<int> value);
		partial void OnSHH_RotChanged();
		partial void OnSHH_ChuaSHChanging(System.Nullable<int> value);
		partial void OnSHH_ChuaSHChanged();
		partial void OnSHD_TongSoChanging(System.Nullable<int> value);
		partial void OnSHD_TongSoChanged();
		partial void OnSHD_DatChanging(System.Nullable<int> value);
		partial void OnSHD_DatChanged();
		partial void OnSHD_RotChanging(System.Nullable<int> value);
		partial void OnSHD_RotChanged();
		partial void OnSHD_ChuaSHChanging(System.Nullable<int> value);
		partial void OnSHD_ChuaSHChanged();
		partial void OnTongSoDatChanging(System.Nullable<int> value);
		partial void OnTongSoDatChanged();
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
		#endregion
		
		public KySH_BBTH()
		{
			this._DM_HangGPLX = default(EntityRef<DM_HangGPLX>);
			this._DM_NoiDungSH = default(EntityRef<DM_NoiDungSH>);
			this._KySH = default(EntityRef<KySH>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string HangGPLX
		{
			get
			{
				return this._HangGPLX;
			}
			set
			{
				if ((this._HangGPLX != value))
				{
					if (this._DM_HangGPLX.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnHangGPLXChanging(value);
					this.SendPropertyChanging();
					this._HangGPLX = value;
					this.SendPropertyChanged("HangGPLX");
					this.OnHangGPLXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungSH", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int NoiDungSH
		{
			get
			{
				return this._NoiDungSH;
			}
			set
			{
				if ((this._NoiDungSH != value))
				{
					if (this._DM_NoiDungSH.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnNoiDungSHChanging(value);
					this.SendPropertyChanging();
					this._NoiDungSH = value;
					this.SendPropertyChanged("NoiDungSH");
					this.OnNoiDungSHChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoDK", DbType="Int NOT NULL")]
		public int TongSoDK
		{
			get
			{
				return this._TongSoDK;
			}
			set
			{
				if ((this._TongSoDK != value))
				{
					this.OnTongSoDKChanging(value);
					this.SendPropertyChanging();
					this._TongSoDK = value;
					this.SendPropertyChanged("TongSoDK");
					this.OnTongSoDKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoDuSH", DbType="Int")]
		public System.Nullable<int> TongSoDuSH
		{
			get
			{
				return this._TongSoDuSH;
			}
			set
			{
				if ((this._TongSoDuSH != value))
				{
					this.OnTongSoDuSHChanging(value);
					this.SendPropertyChanging();
					this._TongSoDuSH = value;
					this.SendPropertyChanged("TongSoDuSH");
					this.OnTongSoDuSHChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoVang", DbType="Int")]
		public System.Nullable<int> TongSoVang
		{
			get
			{
				return this._TongSoVang;
			}
			set
			{
				if ((this._TongSoVang != value))
				{
					this.OnTongSoVangChanging(value);
					this.SendPropertyChanging();
					this._TongSoVang = value;
					this.SendPropertyChanged("TongSoVang");
					this.OnTongSoVangChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHLT_TongSo", DbType="Int")]
		public System.Nullable<int> SHLT_TongSo
		{
			get
			{
				return this._SHLT_TongSo;
			}
			set
			{
				if ((this._SHLT_TongSo != value))
				{
					this.OnSHLT_TongSoChanging(value);
					this.SendPropertyChanging();
					this._SHLT_TongSo = value;
					this.SendPropertyChanged("SHLT_TongSo");
					this.OnSHLT_TongSoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHLT_Dat", DbType="Int")]
		public System.Nullable<int> SHLT_Dat
		{
			get
			{
				return this._SHLT_Dat;
			}
			set
			{
				if ((this._SHLT_Dat != value))
				{
					this.OnSHLT_DatChanging(value);
					this.SendPropertyChanging();
					this._SHLT_Dat = value;
					this.SendPropertyChanged("SHLT_Dat");
					this.OnSHLT_DatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHLT_Rot", DbType="Int")]
		public System.Nullable<int> SHLT_Rot
		{
			get
			{
				return this._SHLT_Rot;
			}
			set
			{
				if ((this._SHLT_Rot != value))
				{
					this.OnSHLT_RotChanging(value);
					this.SendPropertyChanging();
					this._SHLT_Rot = value;
					this.SendPropertyChanged("SHLT_Rot");
					this.OnSHLT_RotChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHH_TongSo", DbType="Int")]
		public System.Nullable<int> SHH_TongSo
		{
			get
			{
				return this._SHH_TongSo;
			}
			set
			{
				if ((this._SHH_TongSo != value))
				{
					this.OnSHH_TongSoChanging(value);
					this.SendPropertyChanging();
					this._SHH_TongSo = value;
					this.SendPropertyChanged("SHH_TongSo");
					this.OnSHH_TongSoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHH_Dat", DbType="Int")]
		public System.Nullable<int> SHH_Dat
		{
			get
			{
				return this._SHH_Dat;
			}
			set
			{
				if ((this._SHH_Dat != value))
				{
					this.OnSHH_DatChanging(value);
					this.SendPropertyChanging();
					this._SHH_Dat = value;
					this.SendPropertyChanged("SHH_Dat");
					this.OnSHH_DatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHH_Rot", DbType="Int")]
		public System.Nullable<int> SHH_Rot
		{
			get
			{
				return this._SHH_Rot;
			}
			set
			{
				if ((this._SHH_Rot != value))
				{
					this.OnSHH_RotChanging(value);
					this.SendPropertyChanging();
					this._SHH_Rot = value;
					this.SendPropertyChanged("SHH_Rot");
					this.OnSHH_RotChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHH_ChuaSH", DbType="Int")]
		public System.Nullable<int> SHH_ChuaSH
		{
			get
			{
				return this._SHH_ChuaSH;
			}
			set
			{
				if ((this._SHH_ChuaSH != value))
				{
					this.OnSHH_ChuaSHChanging(value);
					this.SendPropertyChanging();
					this._SHH_ChuaSH = value;
					this.SendPropertyChanged("SHH_ChuaSH");
					this.OnSHH_ChuaSHChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHD_TongSo", DbType="Int")]
		public System.Nullable<int> SHD_TongSo
		{
			get
			{
				return this._SHD_TongSo;
			}
			set
			{
				if ((this._SHD_TongSo != value))
				{
					this.OnSHD_TongSoChanging(value);
					this.SendPropertyChanging();
					this._SHD_TongSo = value;
					this.SendPropertyChanged("SHD_TongSo");
					this.OnSHD_TongSoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHD_Dat", DbType="Int")]
		public System.Nullable<int> SHD_Dat
		{
			get
			{
				return this._SHD_Dat;
			}
			set
			{
				if ((this._SHD_Dat != value))
				{
					this.OnSHD_DatChanging(value);
					this.SendPropertyChanging();
					this._SHD_Dat = value;
					this.SendPropertyChanged("SHD_Dat");
					this.OnSHD_DatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHD_Rot", DbType="Int")]
		public System.Nullable<int> SHD_Rot
		{
			get
			{
				return this._SHD_Rot;
			}
			set
			{
				if ((this._SHD_Rot != value))
				{
					this.OnSHD_RotChanging(value);
					this.SendPropertyChanging();
					this._SHD_Rot = value;
					this.SendPropertyChanged("SHD_Rot");
					this.OnSHD_RotChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHD_ChuaSH", DbType="Int")]
		public System.Nullable<int> SHD_ChuaSH
		{
			get
			{
				return this._SHD_ChuaSH;
			}
			set
			{
				if ((this._SHD_ChuaSH != value))
				{
					this.OnSHD_ChuaSHChanging(value);
					this.SendPropertyChanging();
					this._SHD_ChuaSH = value;
					this.SendPropertyChanged("SHD_ChuaSH");
					this.OnSHD_ChuaSHChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoDat", DbType="Int")]
		public System.Nullable<int> TongSoDat
		{
			get
			{
				return this._TongSoDat;
			}
			set
			{
				if ((this._TongSoDat != value))
				{
					this.OnTongSoDatChanging(value);
					this.SendPropertyChanging();
					this._TongSoDat = value;
					this.SendPropertyChanged("TongSoDat");
					this.OnTongSoDatChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangGPLX_KySH_BBTH", Storage="_DM_HangGPLX", ThisKey="HangGPLX", OtherKey="MaHang", IsForeignKey=true)]
		public DM_HangGPLX DM_HangGPLX
		{
			get
			{
				return this._DM_HangGPLX.Entity;
			}
			set
			{
				DM_HangGPLX previousValue = this._DM_HangGPLX.Entity;
				if (((previousValue != value) 
							|| (this._DM_HangGPLX.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_HangGPLX.Entity = null;
						previousValue.KySH_BBTHs.Remove(this);
					}
					this._DM_HangGPLX.Entity = value;
					if ((value != null))
					{
						value.KySH_BBTHs.Add(this);
						this._HangGPLX = value.MaHang;
					}
					else
					{
						this._HangGPLX = default(string);
					}
					this.SendPropertyChanged("DM_HangGPLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_NoiDungSH_KySH_BBTH", Storage="_DM_NoiDungSH", ThisKey="NoiDungSH", OtherKey="MaNoiDungSH", IsForeignKey=true)]
		public DM_NoiDungSH DM_NoiDungSH
		{
			get
			{
				return this._DM_NoiDungSH.Entity;
			}
			set
			{
				DM_NoiDungSH previousValue = this._DM_NoiDungSH.Entity;
				if (((previousValue != value) 
							|| (this._DM_NoiDungSH.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_NoiDungSH.Entity = null;
						previousValue.KySH_BBTHs.Remove(this);
					}
					this._DM_NoiDungSH.Entity = value;
					if ((value != null))
					{
						value.KySH_BBTHs.Add(this);
						this._NoiDungSH = value.MaNoiDungSH;
					}
					else
					{
						this._NoiDungSH = default(int);
					}
					this.SendPropertyChanged("DM_NoiDungSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KySH_KySH_BBTH", Storage="_KySH", ThisKey="MaKySH", OtherKey="MaKySH", IsForeignKey=true)]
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
						previousValue.KySH_BBTHs.Remove(this);
					}
					this._KySH.Entity = value;
					if ((value != null))
					{
						value.KySH_BBTHs.Add(this);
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
