/*
 * Maps each row of dbo.DM_HangDT_MonHoc to a LINQ to SQL object, keyed by MaMH together with
 * MaHangDT. MaHangDT is also a foreign key to DM_HangDT. Each scalar property wraps one column and
 * raises PropertyChanging then PropertyChanged, but only when the new value differs from the
 * stored one. The DM_HangDT association keeps MaHangDT and the parent's DM_HangDT_MonHocs
 * collection matched, and once the association is loaded or assigned, MaHangDT can no longer be
 * set directly. The remaining columns are nullable ints, length-limited strings, a bit flag and
 * two required DateTime values; the setters check none of them against their column types.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_HangDT_MonHoc")]
	public class DM_HangDT_MonHoc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty name is used for every PropertyChanging call,
		/// so listeners cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MaMH;
		
		private string _MaHangDT;
		
		private string _TenMH;
		
		private System.Nullable<int> _TongSoGio;
		
		private System.Nullable<int> _LyThuyet;
		
		private System.Nullable<int> _ThucHanhHinh;
		
		private System.Nullable<int> _ThucHanhDuong;
		
		private System.Nullable<int> _KiemTra;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private EntityRef<DM_HangDT> _DM_HangDT;
		
		public DM_HangDT_MonHoc()
		{
			// The reference starts out empty, so MaHangDT can be set freely until a parent is
			// loaded or assigned.
			this._DM_HangDT = default(EntityRef<DM_HangDT>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaMH", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaMH
		{
			get
			{
				return this._MaMH;
			}
			set
			{
				// MaMH is part of the key but belongs to no association here, so unlike MaHangDT
				// it can be changed at any time without an exception.
				if ((this._MaMH != value))
				{
					this.SendPropertyChanging();
					this._MaMH = value;
					this.SendPropertyChanged("MaMH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangDT", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaHangDT
		{
			get
			{
				return this._MaHangDT;
			}
			set
			{
				if ((this._MaHangDT != value))
				{
					// After DM_HangDT is loaded or assigned, the key must change through that
					// association; a direct edit would leave the column and the referenced object
					// disagreeing.
					if (this._DM_HangDT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaHangDT = value;
					this.SendPropertyChanged("MaHangDT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenMH", DbType="NVarChar(100)")]
		public string TenMH
		{
			get
			{
				return this._TenMH;
			}
			set
			{
				// The setter does not enforce the 100-character limit declared on the column.
				if ((this._TenMH != value))
				{
					this.SendPropertyChanging();
					this._TenMH = value;
					this.SendPropertyChanged("TenMH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoGio", DbType="Int")]
		public System.Nullable<int> TongSoGio
		{
			get
			{
				return this._TongSoGio;
			}
			set
			{
				// Nullable comparison is lifted: null equals null, but null and 0 differ, so
				// changing from null to 0 raises both events. The other nullable int columns
				// behave the same way.
				if ((this._TongSoGio != value))
				{
					this.SendPropertyChanging();
					this._TongSoGio = value;
					this.SendPropertyChanged("TongSoGio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyThuyet", DbType="Int")]
		public System.Nullable<int> LyThuyet
		{
			get
			{
				return this._LyThuyet;
			}
			set
			{
				if ((this._LyThuyet != value))
				{
					this.SendPropertyChanging();
					this._LyThuyet = value;
					this.SendPropertyChanged("LyThuyet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThucHanhHinh", DbType="Int")]
		public System.Nullable<int> ThucHanhHinh
		{
			get
			{
				return this._ThucHanhHinh;
			}
			set
			{
				if ((this._ThucHanhHinh != value))
				{
					this.SendPropertyChanging();
					this._ThucHanhHinh = value;
					this.SendPropertyChanged("ThucHanhHinh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThucHanhDuong", DbType="Int")]
		public System.Nullable<int> ThucHanhDuong
		{
			get
			{
				return this._ThucHanhDuong;
			}
			set
			{
				if ((this._ThucHanhDuong != value))
				{
					this.SendPropertyChanging();
					this._ThucHanhDuong = value;
					this.SendPropertyChanged("ThucHanhDuong");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KiemTra", DbType="Int")]
		public System.Nullable<int> KiemTra
		{
			get
			{
				return this._KiemTra;
			}
			set
			{
				if ((this._KiemTra != value))
				{
					this.SendPropertyChanging();
					this._KiemTra = value;
					this.SendPropertyChanged("KiemTra");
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
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
		public bool TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				// The column is a non-null bit mapped to bool, so a new object holds false until
				// set.
				if ((this._TrangThai != value))
				{
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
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
					this.SendPropertyChanging();
					this._NguoiTao = value;
					this.SendPropertyChanged("NguoiTao");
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
					this.SendPropertyChanging();
					this._NguoiSua = value;
					this.SendPropertyChanged("NguoiSua");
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
				// The column is NOT NULL and the C# type is not nullable, so a new object holds
				// DateTime.MinValue until a value is assigned. Nothing in this class fills the
				// value in.
				if ((this._NgayTao != value))
				{
					this.SendPropertyChanging();
					this._NgayTao = value;
					this.SendPropertyChanged("NgayTao");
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
				// Like NgayTao, this value is not updated automatically when other properties
				// change; a caller has to set it.
				if ((this._NgaySua != value))
				{
					this.SendPropertyChanging();
					this._NgaySua = value;
					this.SendPropertyChanged("NgaySua");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangDT_DM_HangDT_MonHoc", Storage="_DM_HangDT", ThisKey="MaHangDT", OtherKey="MaHangDT", IsForeignKey=true)]
		public DM_HangDT DM_HangDT
		{
			get
			{
				return this._DM_HangDT.Entity;
			}
			set
			{
				DM_HangDT previousValue = this._DM_HangDT.Entity;
				// The second condition lets the first assignment through even for null. For
				// example, nulling a never-loaded reference marks it assigned and clears MaHangDT.
				if (((previousValue != value) 
							|| (this._DM_HangDT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection drops this
						// row, so code that runs during that Remove call already sees no parent
						// here.
						this._DM_HangDT.Entity = null;
						previousValue.DM_HangDT_MonHocs.Remove(this);
					}
					this._DM_HangDT.Entity = value;
					if ((value != null))
					{
						value.DM_HangDT_MonHocs.Add(this);
						// This writes the field directly rather than through MaHangDT, because
						// that setter would now throw since the association holds a value. As a
						// result, no MaHangDT change event is raised.
						this._MaHangDT = value.MaHangDT;
					}
					else
					{
						// Clearing the parent sets MaHangDT to null, even though the column is
						// declared NOT NULL.
						this._MaHangDT = default(string);
					}
					this.SendPropertyChanged("DM_HangDT");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// With no handler attached, nothing is raised and the setter only writes its field.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is created per call, carrying the name of the changed
				// property, for example "DM_HangDT" after a parent swap.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
