/*
 * Maps each row of dbo.InDanhSachGPLX to an object for LINQ to SQL, with its child rows reached
 * through an EntitySet keyed on IDDanhsach. Each scalar setter compares the new value with the
 * stored one and, only when they differ, raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property name, so a change tracker can note the old state before the
 * write. Adding a child to the set links it back to this parent through the attach callback, and
 * removing it clears that link through the detach callback.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InDanhSachGPLX")]
	public class InDanhSachGPLX : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every changing notification; its empty name says a change is
		/// coming without naming the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDDanhsach;
		
		private string _MaDanhsach;
		
		private string _TenDanhsach;
		
		private System.Nullable<System.DateTime> _Ngaytao;
		
		private string _Nguoinhap;

		private string _TrangThai;

		private EntitySet<InDanhSachGPLXChild> _InDanhSachGPLXChilds;

		public InDanhSachGPLX()
		{
			// The callbacks run as children are added to or removed from the set, which keeps each
			// child's back reference in step with this collection.
			this._InDanhSachGPLXChilds = new EntitySet<InDanhSachGPLXChild>(new Action<InDanhSachGPLXChild>(this.attach_InDanhSachGPLXChilds), new Action<InDanhSachGPLXChild>(this.detach_InDanhSachGPLXChilds));
		}
		
		/// <summary>
		/// The database fills this identity on insert and AutoSync.OnInsert reads it back, so a new
		/// object holds 0 until changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDanhsach", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDDanhsach
		{
			get
			{
				return this._IDDanhsach;
			}
			set
			{
				if ((this._IDDanhsach != value))
				{
					this.SendPropertyChanging();
					this._IDDanhsach = value;
					this.SendPropertyChanged("IDDanhsach");
				}
			}
		}
		
		/// <summary>
		/// NChar(10) is fixed width, so a stored "AB" comes back padded with eight trailing spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDanhsach", DbType="NChar(10)")]
		public string MaDanhsach
		{
			get
			{
				return this._MaDanhsach;
			}
			set
			{
				if ((this._MaDanhsach != value))
				{
					this.SendPropertyChanging();
					this._MaDanhsach = value;
					this.SendPropertyChanged("MaDanhsach");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDanhsach", DbType="NVarChar(100)")]
		public string TenDanhsach
		{
			get
			{
				return this._TenDanhsach;
			}
			set
			{
				if ((this._TenDanhsach != value))
				{
					this.SendPropertyChanging();
					this._TenDanhsach = value;
					this.SendPropertyChanged("TenDanhsach");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ngaytao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Ngaytao
		{
			get
			{
				return this._Ngaytao;
			}
			set
			{
				if ((this._Ngaytao != value))
				{
					this.SendPropertyChanging();
					this._Ngaytao = value;
					this.SendPropertyChanged("Ngaytao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nguoinhap", DbType="NVarChar(50)")]
		public string Nguoinhap
		{
			get
			{
				return this._Nguoinhap;
			}
			set
			{
				if ((this._Nguoinhap != value))
				{
					this.SendPropertyChanging();
					this._Nguoinhap = value;
					this.SendPropertyChanged("Nguoinhap");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(2)")]
		public string TrangThai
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InDanhSachGPLX_InDanhSachGPLXChild", Storage="_InDanhSachGPLXChilds", ThisKey="IDDanhsach", OtherKey="IDDanhsach")]
		public EntitySet<InDanhSachGPLXChild> InDanhSachGPLXChilds
		{
			get
			{
				return this._InDanhSachGPLXChilds;
			}
			set
			{
				// Assign copies the given children into the existing set instead of swapping the
				// set out, so the callbacks wired in the constructor stay in place.
				this._InDanhSachGPLXChilds.Assign(value);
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
		
		private void attach_InDanhSachGPLXChilds(InDanhSachGPLXChild entity)
		{
			this.SendPropertyChanging();
			entity.InDanhSachGPLX = this;
		}
		
		/// <summary>
		/// Mirror of attach: the removed child's back reference is set to null.
		/// </summary>
		private void detach_InDanhSachGPLXChilds(InDanhSachGPLXChild entity)
		{
			this.SendPropertyChanging();
			entity.InDanhSachGPLX = null;
		}
	}
}
