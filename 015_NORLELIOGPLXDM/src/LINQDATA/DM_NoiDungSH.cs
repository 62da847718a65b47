/*
 * LINQ to SQL mapped class for the dbo.DM_NoiDungSH table. It has an identity key, a name, a note,
 * a status bit and created/modified audit columns. Every property setter follows the same pattern:
 * it skips unchanged values, then runs a partial Changing hook, raises PropertyChanging, stores
 * the value, raises PropertyChanged and runs a partial Changed hook. The DataContext relies on
 * these notifications to track edits before they are submitted.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace NORLELIO.GPLX.DM.LINQDATA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_NoiDungSH")]
	public partial class DM_NoiDungSH : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// no allocation is made per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MaNoiDungSH;
		
		private string _TenNoiDungSH;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		/// <summary>
		/// Partial hooks that another part of this partial class may implement. A hook that is
		/// never implemented is dropped together with its calls.
		/// </summary>
		partial void OnCreated();
		partial void OnMaNoiDungSHChanging(int value);
		partial void OnMaNoiDungSHChanged();
		partial void OnTenNoiDungSHChanging(string value);
		partial void OnTenNoiDungSHChanged();
		partial void OnGhiChuChanging(string value);
		partial void OnGhiChuChanged();
		partial void OnTrangThaiChanging(bool value);
		partial void OnTrangThaiChanged();
		partial void OnNguoiTaoChanging(string value);
		partial void OnNguoiTaoChanged();
		partial void OnNguoiSuaChanging(string value);
		partial void OnNguoiSuaChanged();
		partial void OnNgayTaoChanging(System.DateTime value);
		partial void OnNgayTaoChanged();
		partial void OnNgaySuaChanging(System.DateTime value);
		partial void OnNgaySuaChanged();
		
		public DM_NoiDungSH()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database generates the key. AutoSync.OnInsert copies the new identity into
		/// _MaNoiDungSH after an insert, so the value set before insertion is not what gets stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNoiDungSH", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MaNoiDungSH
		{
			get
			{
				return this._MaNoiDungSH;
			}
			set
			{
				// The equality guard means assigning the current value raises no events and marks
				// nothing as modified.
				if ((this._MaNoiDungSH != value))
				{
					this.OnMaNoiDungSHChanging(value);
					// PropertyChanging fires before the field is overwritten, so a listener can
					// capture the old value. Moving this after the assignment would lose it.
					this.SendPropertyChanging();
					this._MaNoiDungSH = value;
					this.SendPropertyChanged("MaNoiDungSH");
					this.OnMaNoiDungSHChanged();
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(100) length is only declared for the mapping; the setter accepts a string
		/// of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNoiDungSH", DbType="NVarChar(100)")]
		public string TenNoiDungSH
		{
			get
			{
				return this._TenNoiDungSH;
			}
			set
			{
				if ((this._TenNoiDungSH != value))
				{
					this.OnTenNoiDungSHChanging(value);
					this.SendPropertyChanging();
					this._TenNoiDungSH = value;
					this.SendPropertyChanged("TenNoiDungSH");
					this.OnTenNoiDungSHChanged();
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
		
		/// <summary>
		/// A Bit NOT NULL column maps to a non-nullable bool, which defaults to false on a new
		/// object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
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
					this.OnTrangThaiChanging(value);
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
					this.OnTrangThaiChanged();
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
		/// NgayTao and NgaySua are non-nullable DateTime values, so a new object holds
		/// DateTime.MinValue until they are assigned.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Listeners receive the shared empty-name args, so they learn that something is about to
		/// change but not which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is created for each change and carries the name of the
		/// property that changed.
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
