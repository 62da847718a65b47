#pragma warning disable 1591

namespace LORMETEC.GPLX.DAL.TELVIREX.DAO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using LORMETEC.GPLX.DAL.TELVIREX.DAO;

	/// <summary>
	/// Row of dbo.InThongTinMauGPLX, a print template. InThamSoMauGPLXes lists its layout
	/// parameters.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InThongTinMauGPLX")]
	public class InThongTinMauGPLX : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaMau;
		
		private string _TenMau;
		
		private System.Nullable<System.DateTime> _NgayKy;
		
		private System.Nullable<System.DateTime> _NgayHieuLuc;
		
		private string _KichThuoc;
		
		private System.Nullable<int> _UseFlag;
		
		private string _Ghichu;
		
		private EntitySet<InThamSoMauGPLX> _InThamSoMauGPLXes;


		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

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

		public InThongTinMauGPLX()
		{
			// The callbacks run whenever a parameter is added to or removed from the set. They
			// keep each parameter's InThongTinMauGPLX and MaMau in step with the set.
			this._InThamSoMauGPLXes = new EntitySet<InThamSoMauGPLX>(new Action<InThamSoMauGPLX>(this.attach_InThamSoMauGPLXes), new Action<InThamSoMauGPLX>(this.detach_InThamSoMauGPLXes));
		}

		/// <summary>
		/// Children copied this key when they were attached. Changing it here does not rewrite the
		/// MaMau they already hold.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaMau", DbType="NChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._MaMau = value;
					this.SendPropertyChanged("MaMau");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenMau", DbType="NVarChar(500)")]
		public string TenMau
		{
			get
			{
				return this._TenMau;
			}
			set
			{
				if ((this._TenMau != value))
				{
					this.SendPropertyChanging();
					this._TenMau = value;
					this.SendPropertyChanged("TenMau");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKy", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKy
		{
			get
			{
				return this._NgayKy;
			}
			set
			{
				if ((this._NgayKy != value))
				{
					this.SendPropertyChanging();
					this._NgayKy = value;
					this.SendPropertyChanged("NgayKy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHieuLuc", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHieuLuc
		{
			get
			{
				return this._NgayHieuLuc;
			}
			set
			{
				if ((this._NgayHieuLuc != value))
				{
					this.SendPropertyChanging();
					this._NgayHieuLuc = value;
					this.SendPropertyChanged("NgayHieuLuc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KichThuoc", DbType="NVarChar(50)")]
		public string KichThuoc
		{
			get
			{
				return this._KichThuoc;
			}
			set
			{
				if ((this._KichThuoc != value))
				{
					this.SendPropertyChanging();
					this._KichThuoc = value;
					this.SendPropertyChanged("KichThuoc");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ghichu", DbType="NVarChar(500)")]
		public string Ghichu
		{
			get
			{
				return this._Ghichu;
			}
			set
			{
				if ((this._Ghichu != value))
				{
					this.SendPropertyChanging();
					this._Ghichu = value;
					this.SendPropertyChanged("Ghichu");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InThongTinMauGPLX_InThamSoMauGPLX", Storage="_InThamSoMauGPLXes", ThisKey="MaMau", OtherKey="MaMau")]
		public EntitySet<InThamSoMauGPLX> InThamSoMauGPLXes
		{
			get
			{
				return this._InThamSoMauGPLXes;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks still run for each item moved.
				this._InThamSoMauGPLXes.Assign(value);
			}
		}

		private void attach_InThamSoMauGPLXes(InThamSoMauGPLX entity)
		{
			this.SendPropertyChanging();
			// Goes through the child's setter, which copies this MaMau into the child and removes
			// it from any previous template's set.
			entity.InThongTinMauGPLX = this;
		}

		private void detach_InThamSoMauGPLXes(InThamSoMauGPLX entity)
		{
			this.SendPropertyChanging();
			// The child's setter also clears its MaMau.
			entity.InThongTinMauGPLX = null;
		}
	}
}
#pragma warning restore 1591
