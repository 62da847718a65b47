/*
 * Maps each row of the dbo.NguoiLX_GPLX_Old table to one object for LINQ to SQL, with one private
 * field per column and one public property per field. When LINQ to SQL reads rows it writes the
 * fields directly, through the Storage name in each column attribute. Code that assigns a property
 * goes through the setter instead. A setter that receives a different value runs a fixed sequence:
 * the partial Changing hook, the PropertyChanging event, the assignment, the PropertyChanged event
 * carrying the property name, then the partial Changed hook. Those two events are the only state
 * that a DataContext and any bound UI share with the object.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLX_GPLX_Old")]
	public partial class NguoiLX_GPLX_Old : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Every PropertyChanging event passes this one shared instance with an empty property
		/// name, so no allocation happens per change. The cost is that a listener cannot learn from
		/// the arguments which property is about to change. Only the later PropertyChanged event
		/// carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing field for the primary key column. Like every field here, it holds null (or an
		/// empty Nullable) after construction, because the constructor assigns no field values.
		/// </summary>
		private string _MaDK;

		private string _SoGPLX;

		private string _HangGPLX;

		private string _SoHoSo;

		private string _SoGPLXCu;

		private string _NoiCapGPLX;

		private string _TenNoiCapGPLX;

		/// <summary>
		/// Nullable DateTime fields mirror nullable datetime columns. An empty Nullable here
		/// becomes SQL NULL on insert or update, and a NULL read from the table leaves the field
		/// without a value.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayCapGPLX;

		private string _CoQuanQLGPLX;

		private string _TenCoQuanQLGPLX;

		private System.Nullable<System.DateTime> _NgayHHGPLX;

		private System.Nullable<System.DateTime> _NgayTTGPLX;

		private string _MoTaVN;

		private string _MoTaEN;

		private string _NguoiKy;

		private string _MaHTCap;

		private string _TenHTCap;

		private string _NoiHocGPLX;

		private string _TenNoiHocLx;

		private System.Nullable<int> _NamHocGPLX;

		private string _DuongDanAnh;

		private string _HoTenDem;

		private string _TenNLX;

		private string _HoVaTen;

		/// <summary>
		/// Unlike the other dates in this class, this one is text of at most eight characters.
		/// Nothing here parses or checks it, and any sorting or comparing done on it is string
		/// ordering rather than date ordering.
		/// </summary>
		private string _NgaySinh;

		private string _MaQuocTich;

		private string _TenQuocTich;

		private string _NoiCT;

		private string _NoiCT_MaDVHC;

		private string _NoiCT_MaDVQL;

		private string _TenDVHC;

		private string _SoCMT;

		private string _SoSeri;

		private string _NoiIn;

		private System.Nullable<System.DateTime> _NgayIn;

		private System.Nullable<System.DateTime> _NgayTra;

		private string _NguoiTra;

		private string _NoiTra;

		private string _GhiChu;

		private string _NguoiTao;

		private string _NguoiSua;

		private System.Nullable<System.DateTime> _NgayTao;

		private System.Nullable<System.DateTime> _NgaySua;

		/// <summary>
		/// Three states are possible, matching a nullable Bit column: no value, true and false.
		/// </summary>
		private System.Nullable<bool> _TrangThai;

		/// <summary>
		/// Holds a single character for a Char(1) column, and an empty Nullable maps to NULL.
		/// </summary>
		private System.Nullable<char> _GioiTinh;

		private string _TenGioiTinh;

		private System.Nullable<int> _MaViPham;

		private string _TenViPham;

		private System.Nullable<System.DateTime> _NgayHHViPham;

		private System.Nullable<System.DateTime> _NgayBDViPham;

		private System.Nullable<System.DateTime> _NgayTT_A1;

		private System.Nullable<System.DateTime> _NgayTT_A2;

		private System.Nullable<System.DateTime> _NgayTT_A3;

		private System.Nullable<System.DateTime> _NgayTT_A4;

		private System.Nullable<System.DateTime> _NgayTT_B1;

		private System.Nullable<System.DateTime> _NgayTT_B2;

		private System.Nullable<System.DateTime> _NgayTT_C;

		private System.Nullable<System.DateTime> _NgayTT_D;

		private System.Nullable<System.DateTime> _NgayTT_E;

		private System.Nullable<System.DateTime> _NgayTT_F;

		private System.Nullable<System.DateTime> _NgayTT_FB2;

		private System.Nullable<System.DateTime> _NgayTT_FC;

		private System.Nullable<System.DateTime> _NgayTT_FD;

		private System.Nullable<System.DateTime> _NgayTT_FE;

		#region Extensibility Method Definitions
		/// <summary>
		/// Under C# rules, a partial method that no part of the class implements is removed
		/// together with every call to it, including evaluation of its arguments. The setters below
		/// therefore cost nothing extra until another partial file supplies a body.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value while the field still holds the old one.
		/// If the hook throws, the setter stops before any event is raised or the field is
		/// assigned, so a check placed there can reject a value without leaving the object half
		/// updated.
		/// </summary>
		partial void OnMaDKChanging(string value);
		/// <summary>
		/// Each Changed hook runs last, after the field holds the new value and PropertyChanged has
		/// been raised. Reading the property from inside it returns the new value.
		/// </summary>
		partial void OnMaDKChanged();
		partial void OnSoGPLXChanging(string value);
		partial void OnSoGPLXChanged();
		partial void OnHangGPLXChanging(string value);
		partial void OnHangGPLXChanged();
		partial void OnSoHoSoChanging(string value);
		partial void OnSoHoSoChanged();
		partial void OnSoGPLXCuChanging(string value);
		partial void OnSoGPLXCuChanged();
		partial void OnNoiCapGPLXChanging(string value);
		partial void OnNoiCapGPLXChanged();
		partial void OnTenNoiCapGPLXChanging(string value);
		partial void OnTenNoiCapGPLXChanged();
		partial void OnNgayCapGPLXChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayCapGPLXChanged();
		partial void OnCoQuanQLGPLXChanging(string value);
		partial void OnCoQuanQLGPLXChanged();
		partial void OnTenCoQuanQLGPLXChanging(string value);
		partial void OnTenCoQuanQLGPLXChanged();
		partial void OnNgayHHGPLXChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayHHGPLXChanged();
		partial void OnNgayTTGPLXChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTTGPLXChanged();
		partial void OnMoTaVNChanging(string value);
		partial void OnMoTaVNChanged();
		partial void OnMoTaENChanging(string value);
		partial void OnMoTaENChanged();
		partial void OnNguoiKyChanging(string value);
		partial void OnNguoiKyChanged();
		partial void OnMaHTCapChanging(string value);
		partial void OnMaHTCapChanged();
		partial void OnTenHTCapChanging(string value);
		partial void OnTenHTCapChanged();
		partial void OnNoiHocGPLXChanging(string value);
		partial void OnNoiHocGPLXChanged();
		partial void OnTenNoiHocLxChanging(string value);
		partial void OnTenNoiHocLxChanged();
		partial void OnNamHocGPLXChanging(System.Nullable<int> value);
		partial void OnNamHocGPLXChanged();
		partial void OnDuongDanAnhChanging(string value);
		partial void OnDuongDanAnhChanged();
		partial void OnHoTenDemChanging(string value);
		partial void OnHoTenDemChanged();
		partial void OnTenNLXChanging(string value);
		partial void OnTenNLXChanged();
		partial void OnHoVaTenChanging(string value);
		partial void OnHoVaTenChanged();
		partial void OnNgaySinhChanging(string value);
		partial void OnNgaySinhChanged();
		partial void OnMaQuocTichChanging(string value);
		partial void OnMaQuocTichChanged();
		partial void OnTenQuocTichChanging(string value);
		partial void OnTenQuocTichChanged();
		partial void OnNoiCTChanging(string value);
		partial void OnNoiCTChanged();
		partial void OnNoiCT_MaDVHCChanging(string value);
		partial void OnNoiCT_MaDVHCChanged();
		partial void OnNoiCT_MaDVQLChanging(string value);
		partial void OnNoiCT_MaDVQLChanged();
		partial void OnTenDVHCChanging(string value);
		partial void OnTenDVHCChanged();
		partial void OnSoCMTChanging(string value);
		partial void OnSoCMTChanged();
		partial void OnSoSeriChanging(string value);
		partial void OnSoSeriChanged();
		partial void OnNoiInChanging(string value);
		partial void OnNoiInChanged();
		partial void OnNgayInChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayInChanged();
		partial void OnNgayTraChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTraChanged();
		partial void OnNguoiTraChanging(string value);
		partial void OnNguoiTraChanged();
		partial void OnNoiTraChanging(string value);
		partial void OnNoiTraChanged();
		partial void OnGhiChuChanging(string value);
		partial void OnGhiChuChanged();
		partial void OnNguoiTaoChanging(string value);
		partial void OnNguoiTaoChanged();
		partial void OnNguoiSuaChanging(string value);
		partial void OnNguoiSuaChanged();
		partial void OnNgayTaoChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTaoChanged();
		partial void OnNgaySuaChanging(System.Nullable<System.DateTime> value);
		partial void OnNgaySuaChanged();
		partial void OnTrangThaiChanging(System.Nullable<bool> value);
		partial void OnTrangThaiChanged();
		partial void OnGioiTinhChanging(System.Nullable<char> value);
		partial void OnGioiTinhChanged();
		partial void OnTenGioiTinhChanging(string value);
		partial void OnTenGioiTinhChanged();
		partial void OnMaViPhamChanging(System.Nullable<int> value);
		partial void OnMaViPhamChanged();
		partial void OnTenViPhamChanging(string value);
		partial void OnTenViPhamChanged();
		partial void OnNgayHHViPhamChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayHHViPhamChanged();
		partial void OnNgayBDViPhamChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayBDViPhamChanged();
		partial void OnNgayTT_A1Changing(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_A1Changed();
		partial void OnNgayTT_A2Changing(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_A2Changed();
		partial void OnNgayTT_A3Changing(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_A3Changed();
		partial void OnNgayTT_A4Changing(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_A4Changed();
		partial void OnNgayTT_B1Changing(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_B1Changed();
		partial void OnNgayTT_B2Changing(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_B2Changed();
		partial void OnNgayTT_CChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_CChanged();
		partial void OnNgayTT_DChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_DChanged();
		partial void OnNgayTT_EChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_EChanged();
		partial void OnNgayTT_FChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_FChanged();
		partial void OnNgayTT_FB2Changing(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_FB2Changed();
		partial void OnNgayTT_FCChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_FCChanged();
		partial void OnNgayTT_FDChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_FDChanged();
		partial void OnNgayTT_FEChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_FEChanged();
		#endregion
		
		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create instances when it materializes
		/// query results. Removing this one, or giving it required parameters, would stop queries
		/// from building objects of this type. Materialized objects also pass through OnCreated
		/// before their fields are filled.
		/// </summary>
		public NguoiLX_GPLX_Old()
		{
			OnCreated();
		}
		
		/// <summary>
		/// MaDK is the primary key. LINQ to SQL uses its value to find the row in UPDATE and DELETE
		/// statements, and to keep one tracked object per key within a DataContext. The column
		/// takes at most 25 non-Unicode characters and no NULL. The setter checks neither rule, so
		/// a longer or null value is refused only by the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK
		{
			get
			{
				return this._MaDK;
			}
			set
			{
				// For strings, != compares contents, not references. Assigning an equal string
				// that is a different instance therefore raises no events and leaves the object
				// unmodified for change tracking. Example: with MaDK holding "A1", assigning a new
				// string built from "A" + "1" skips the whole block.
				if ((this._MaDK != value))
				{
					this.OnMaDKChanging(value);
					// The PropertyChanging event has to come before the assignment. LINQ to SQL's
					// change tracker listens to it to copy the object's original values the first
					// time something changes. If it were raised after the field was overwritten,
					// the tracker would record the new value as the original.
					this.SendPropertyChanging();
					this._MaDK = value;
					// This literal must stay identical to the property name, because bindings and
					// listeners match on the string. Renaming the property without updating the
					// literal leaves them waiting for a name that is never raised.
					this.SendPropertyChanged("MaDK");
					this.OnMaDKChanged();
				}
			}
		}
		
		/// <summary>
		/// In the table this column is NOT NULL and holds at most 20 non-Unicode characters. It is
		/// not part of the key, so changing it on a tracked object only marks the object as
		/// modified, and the new value is written back when the DataContext submits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLX", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoGPLX
		{
			get
			{
				return this._SoGPLX;
			}
			set
			{
				if ((this._SoGPLX != value))
				{
					this.OnSoGPLXChanging(value);
					this.SendPropertyChanging();
					this._SoGPLX = value;
					this.SendPropertyChanged("SoGPLX");
					this.OnSoGPLXChanged();
				}
			}
		}
		
		/// <summary>
		/// Limited to three characters in the table. Example: a four-character value passes this
		/// setter and raises both events. The failure appears only when the row is written, because
		/// the database rejects the oversized value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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
					this.OnHangGPLXChanging(value);
					this.SendPropertyChanging();
					this._HangGPLX = value;
					this.SendPropertyChanged("HangGPLX");
					this.OnHangGPLXChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable column of at most five characters. The != test treats assigning null to a
		/// field that already holds null as no change, so neither hook nor event runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(5)")]
		public string SoHoSo
		{
			get
			{
				return this._SoHoSo;
			}
			set
			{
				if ((this._SoHoSo != value))
				{
					this.OnSoHoSoChanging(value);
					this.SendPropertyChanging();
					this._SoHoSo = value;
					this.SendPropertyChanged("SoHoSo");
					this.OnSoHoSoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXCu", DbType="VarChar(20)")]
		public string SoGPLXCu
		{
			get
			{
				return this._SoGPLXCu;
			}
			set
			{
				if ((this._SoGPLXCu != value))
				{
					this.OnSoGPLXCuChanging(value);
					this.SendPropertyChanging();
					this._SoGPLXCu = value;
					this.SendPropertyChanged("SoGPLXCu");
					this.OnSoGPLXCuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapGPLX", DbType="VarChar(6)")]
		public string NoiCapGPLX
		{
			get
			{
				return this._NoiCapGPLX;
			}
			set
			{
				if ((this._NoiCapGPLX != value))
				{
					this.OnNoiCapGPLXChanging(value);
					this.SendPropertyChanging();
					this._NoiCapGPLX = value;
					this.SendPropertyChanged("NoiCapGPLX");
					this.OnNoiCapGPLXChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar columns such as this one store Unicode text, while the VarChar columns store
		/// non-Unicode text. Characters outside the database code page survive only in the NVarChar
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNoiCapGPLX", DbType="NVarChar(100)")]
		public string TenNoiCapGPLX
		{
			get
			{
				return this._TenNoiCapGPLX;
			}
			set
			{
				if ((this._TenNoiCapGPLX != value))
				{
					this.OnTenNoiCapGPLXChanging(value);
					this.SendPropertyChanging();
					this._TenNoiCapGPLX = value;
					this.SendPropertyChanged("TenNoiCapGPLX");
					this.OnTenNoiCapGPLXChanged();
				}
			}
		}
		
		/// <summary>
		/// For Nullable&lt;DateTime&gt;, != is lifted. Two empty values are equal, and an empty
		/// value differs from a filled one. Two filled values compare by ticks alone, so a value
		/// that differs only in DateTimeKind counts as unchanged and raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLX", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGPLX
		{
			get
			{
				return this._NgayCapGPLX;
			}
			set
			{
				if ((this._NgayCapGPLX != value))
				{
					this.OnNgayCapGPLXChanging(value);
					this.SendPropertyChanging();
					this._NgayCapGPLX = value;
					this.SendPropertyChanged("NgayCapGPLX");
					this.OnNgayCapGPLXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanQLGPLX", DbType="VarChar(6)")]
		public string CoQuanQLGPLX
		{
			get
			{
				return this._CoQuanQLGPLX;
			}
			set
			{
				if ((this._CoQuanQLGPLX != value))
				{
					this.OnCoQuanQLGPLXChanging(value);
					this.SendPropertyChanging();
					this._CoQuanQLGPLX = value;
					this.SendPropertyChanged("CoQuanQLGPLX");
					this.OnCoQuanQLGPLXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenCoQuanQLGPLX", DbType="NVarChar(100)")]
		public string TenCoQuanQLGPLX
		{
			get
			{
				return this._TenCoQuanQLGPLX;
			}
			set
			{
				if ((this._TenCoQuanQLGPLX != value))
				{
					this.OnTenCoQuanQLGPLXChanging(value);
					this.SendPropertyChanging();
					this._TenCoQuanQLGPLX = value;
					this.SendPropertyChanged("TenCoQuanQLGPLX");
					this.OnTenCoQuanQLGPLXChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server's datetime type stores time in steps of about three milliseconds and cannot
		/// hold dates as early as DateTime.MinValue. A value read back after saving can therefore
		/// differ slightly from the one assigned. A filled but unset DateTime, as opposed to an
		/// empty Nullable, is refused on write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPLX", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGPLX
		{
			get
			{
				return this._NgayHHGPLX;
			}
			set
			{
				if ((this._NgayHHGPLX != value))
				{
					this.OnNgayHHGPLXChanging(value);
					this.SendPropertyChanging();
					this._NgayHHGPLX = value;
					this.SendPropertyChanged("NgayHHGPLX");
					this.OnNgayHHGPLXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTGPLX", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTTGPLX
		{
			get
			{
				return this._NgayTTGPLX;
			}
			set
			{
				if ((this._NgayTTGPLX != value))
				{
					this.OnNgayTTGPLXChanging(value);
					this.SendPropertyChanging();
					this._NgayTTGPLX = value;
					this.SendPropertyChanged("NgayTTGPLX");
					this.OnNgayTTGPLXChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 1000 Unicode characters each, the longest text columns in this class. Nothing on
		/// the object side trims the text or checks its length before it reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaVN", DbType="NVarChar(1000)")]
		public string MoTaVN
		{
			get
			{
				return this._MoTaVN;
			}
			set
			{
				if ((this._MoTaVN != value))
				{
					this.OnMoTaVNChanging(value);
					this.SendPropertyChanging();
					this._MoTaVN = value;
					this.SendPropertyChanged("MoTaVN");
					this.OnMoTaVNChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaEN", DbType="NVarChar(1000)")]
		public string MoTaEN
		{
			get
			{
				return this._MoTaEN;
			}
			set
			{
				if ((this._MoTaEN != value))
				{
					this.OnMoTaENChanging(value);
					this.SendPropertyChanging();
					this._MoTaEN = value;
					this.SendPropertyChanged("MoTaEN");
					this.OnMoTaENChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy", DbType="NVarChar(255)")]
		public string NguoiKy
		{
			get
			{
				return this._NguoiKy;
			}
			set
			{
				if ((this._NguoiKy != value))
				{
					this.OnNguoiKyChanging(value);
					this.SendPropertyChanging();
					this._NguoiKy = value;
					this.SendPropertyChanged("NguoiKy");
					this.OnNguoiKyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHTCap", DbType="VarChar(5)")]
		public string MaHTCap
		{
			get
			{
				return this._MaHTCap;
			}
			set
			{
				if ((this._MaHTCap != value))
				{
					this.OnMaHTCapChanging(value);
					this.SendPropertyChanging();
					this._MaHTCap = value;
					this.SendPropertyChanged("MaHTCap");
					this.OnMaHTCapChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenHTCap", DbType="NVarChar(100)")]
		public string TenHTCap
		{
			get
			{
				return this._TenHTCap;
			}
			set
			{
				if ((this._TenHTCap != value))
				{
					this.OnTenHTCapChanging(value);
					this.SendPropertyChanging();
					this._TenHTCap = value;
					this.SendPropertyChanged("TenHTCap");
					this.OnTenHTCapChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiHocGPLX", DbType="VarChar(6)")]
		public string NoiHocGPLX
		{
			get
			{
				return this._NoiHocGPLX;
			}
			set
			{
				if ((this._NoiHocGPLX != value))
				{
					this.OnNoiHocGPLXChanging(value);
					this.SendPropertyChanging();
					this._NoiHocGPLX = value;
					this.SendPropertyChanged("NoiHocGPLX");
					this.OnNoiHocGPLXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNoiHocLx", DbType="NVarChar(100)")]
		public string TenNoiHocLx
		{
			get
			{
				return this._TenNoiHocLx;
			}
			set
			{
				if ((this._TenNoiHocLx != value))
				{
					this.OnTenNoiHocLxChanging(value);
					this.SendPropertyChanging();
					this._TenNoiHocLx = value;
					this.SendPropertyChanged("TenNoiHocLx");
					this.OnTenNoiHocLxChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;int&gt; compares like the other lifted types. Going from no value to 0
		/// counts as a change and raises both events, because an empty Nullable does not equal 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocGPLX", DbType="Int")]
		public System.Nullable<int> NamHocGPLX
		{
			get
			{
				return this._NamHocGPLX;
			}
			set
			{
				if ((this._NamHocGPLX != value))
				{
					this.OnNamHocGPLXChanging(value);
					this.SendPropertyChanging();
					this._NamHocGPLX = value;
					this.SendPropertyChanged("NamHocGPLX");
					this.OnNamHocGPLXChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Unicode text of at most 255 characters. The object only stores this text and
		/// does nothing else with it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanAnh", DbType="NVarChar(255)")]
		public string DuongDanAnh
		{
			get
			{
				return this._DuongDanAnh;
			}
			set
			{
				if ((this._DuongDanAnh != value))
				{
					this.OnDuongDanAnhChanging(value);
					this.SendPropertyChanging();
					this._DuongDanAnh = value;
					this.SendPropertyChanged("DuongDanAnh");
					this.OnDuongDanAnhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoTenDem", DbType="NVarChar(50)")]
		public string HoTenDem
		{
			get
			{
				return this._HoTenDem;
			}
			set
			{
				if ((this._HoTenDem != value))
				{
					this.OnHoTenDemChanging(value);
					this.SendPropertyChanging();
					this._HoTenDem = value;
					this.SendPropertyChanged("HoTenDem");
					this.OnHoTenDemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNLX", DbType="NVarChar(20)")]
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
					this.OnTenNLXChanging(value);
					this.SendPropertyChanging();
					this._TenNLX = value;
					this.SendPropertyChanged("TenNLX");
					this.OnTenNLXChanged();
				}
			}
		}
		
		/// <summary>
		/// HoTenDem, TenNLX and HoVaTen are independent columns. Setting one does not recompute or
		/// check the others, and no code here keeps them in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(70)")]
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
					this.OnHoVaTenChanging(value);
					this.SendPropertyChanging();
					this._HoVaTen = value;
					this.SendPropertyChanged("HoVaTen");
					this.OnHoVaTenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(8)")]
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
					this.OnNgaySinhChanging(value);
					this.SendPropertyChanging();
					this._NgaySinh = value;
					this.SendPropertyChanged("NgaySinh");
					this.OnNgaySinhChanged();
				}
			}
		}
		
		/// <summary>
		/// Each property in this class changes only its own field. Where a code column and a text
		/// column sit side by side, as here, assigning one leaves the other as it was, so callers
		/// must set both themselves.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaQuocTich", DbType="VarChar(3)")]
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
					this.OnMaQuocTichChanging(value);
					this.SendPropertyChanging();
					this._MaQuocTich = value;
					this.SendPropertyChanged("MaQuocTich");
					this.OnMaQuocTichChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenQuocTich", DbType="NVarChar(100)")]
		public string TenQuocTich
		{
			get
			{
				return this._TenQuocTich;
			}
			set
			{
				if ((this._TenQuocTich != value))
				{
					this.OnTenQuocTichChanging(value);
					this.SendPropertyChanging();
					this._TenQuocTich = value;
					this.SendPropertyChanged("TenQuocTich");
					this.OnTenQuocTichChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(255)")]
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
					this.OnNoiCTChanging(value);
					this.SendPropertyChanging();
					this._NoiCT = value;
					this.SendPropertyChanged("NoiCT");
					this.OnNoiCTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVHC", DbType="VarChar(5)")]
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
					this.OnNoiCT_MaDVHCChanging(value);
					this.SendPropertyChanging();
					this._NoiCT_MaDVHC = value;
					this.SendPropertyChanged("NoiCT_MaDVHC");
					this.OnNoiCT_MaDVHCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVQL", DbType="VarChar(5)")]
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
					this.OnNoiCT_MaDVQLChanging(value);
					this.SendPropertyChanging();
					this._NoiCT_MaDVQL = value;
					this.SendPropertyChanged("NoiCT_MaDVQL");
					this.OnNoiCT_MaDVQLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDVHC", DbType="NVarChar(200)")]
		public string TenDVHC
		{
			get
			{
				return this._TenDVHC;
			}
			set
			{
				if ((this._TenDVHC != value))
				{
					this.OnTenDVHCChanging(value);
					this.SendPropertyChanging();
					this._TenDVHC = value;
					this.SendPropertyChanged("TenDVHC");
					this.OnTenDVHCChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as text of up to 20 characters, so any leading zeros are kept exactly as
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMT", DbType="VarChar(20)")]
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
					this.OnSoCMTChanging(value);
					this.SendPropertyChanging();
					this._SoCMT = value;
					this.SendPropertyChanged("SoCMT");
					this.OnSoCMTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoSeri", DbType="VarChar(20)")]
		public string SoSeri
		{
			get
			{
				return this._SoSeri;
			}
			set
			{
				if ((this._SoSeri != value))
				{
					this.OnSoSeriChanging(value);
					this.SendPropertyChanging();
					this._SoSeri = value;
					this.SendPropertyChanged("SoSeri");
					this.OnSoSeriChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiIn", DbType="NVarChar(50)")]
		public string NoiIn
		{
			get
			{
				return this._NoiIn;
			}
			set
			{
				if ((this._NoiIn != value))
				{
					this.OnNoiInChanging(value);
					this.SendPropertyChanging();
					this._NoiIn = value;
					this.SendPropertyChanged("NoiIn");
					this.OnNoiInChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayIn", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayIn
		{
			get
			{
				return this._NgayIn;
			}
			set
			{
				if ((this._NgayIn != value))
				{
					this.OnNgayInChanging(value);
					this.SendPropertyChanging();
					this._NgayIn = value;
					this.SendPropertyChanged("NgayIn");
					this.OnNgayInChanged();
				}
			}
		}
		
		/// <summary>
		/// As with every setter here, a value equal to the current one returns without calling any
		/// hook, and that includes no value replacing no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTra", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTra
		{
			get
			{
				return this._NgayTra;
			}
			set
			{
				if ((this._NgayTra != value))
				{
					this.OnNgayTraChanging(value);
					this.SendPropertyChanging();
					this._NgayTra = value;
					this.SendPropertyChanged("NgayTra");
					this.OnNgayTraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTra", DbType="NVarChar(50)")]
		public string NguoiTra
		{
			get
			{
				return this._NguoiTra;
			}
			set
			{
				if ((this._NguoiTra != value))
				{
					this.OnNguoiTraChanging(value);
					this.SendPropertyChanging();
					this._NguoiTra = value;
					this.SendPropertyChanged("NguoiTra");
					this.OnNguoiTraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTra", DbType="NVarChar(50)")]
		public string NoiTra
		{
			get
			{
				return this._NoiTra;
			}
			set
			{
				if ((this._NoiTra != value))
				{
					this.OnNoiTraChanging(value);
					this.SendPropertyChanging();
					this._NoiTra = value;
					this.SendPropertyChanged("NoiTra");
					this.OnNoiTraChanged();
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
		
		/// <summary>
		/// NgayTao, NgaySua, NguoiTao and NguoiSua hold only what code assigns to them. Nothing in
		/// this class fills them on insert or update.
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
		/// The Bit column is nullable, so assigning false to an object whose field holds no value
		/// counts as a change. The lifted != returns true, both events fire, and the row then
		/// stores 0 instead of NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai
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
		
		/// <summary>
		/// The setter compares the char values themselves, so 'A' and 'a' count as different and
		/// raise both events. An empty Nullable stands for NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1)")]
		public System.Nullable<char> GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				if ((this._GioiTinh != value))
				{
					this.OnGioiTinhChanging(value);
					this.SendPropertyChanging();
					this._GioiTinh = value;
					this.SendPropertyChanged("GioiTinh");
					this.OnGioiTinhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenGioiTinh", DbType="NVarChar(50)")]
		public string TenGioiTinh
		{
			get
			{
				return this._TenGioiTinh;
			}
			set
			{
				if ((this._TenGioiTinh != value))
				{
					this.OnTenGioiTinhChanging(value);
					this.SendPropertyChanging();
					this._TenGioiTinh = value;
					this.SendPropertyChanged("TenGioiTinh");
					this.OnTenGioiTinhChanged();
				}
			}
		}
		
		/// <summary>
		/// Only a number is kept here. The text column that follows is a separate property, and
		/// assigning either one never updates the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaViPham", DbType="Int")]
		public System.Nullable<int> MaViPham
		{
			get
			{
				return this._MaViPham;
			}
			set
			{
				if ((this._MaViPham != value))
				{
					this.OnMaViPhamChanging(value);
					this.SendPropertyChanging();
					this._MaViPham = value;
					this.SendPropertyChanged("MaViPham");
					this.OnMaViPhamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenViPham", DbType="NVarChar(50)")]
		public string TenViPham
		{
			get
			{
				return this._TenViPham;
			}
			set
			{
				if ((this._TenViPham != value))
				{
					this.OnTenViPhamChanging(value);
					this.SendPropertyChanging();
					this._TenViPham = value;
					this.SendPropertyChanged("TenViPham");
					this.OnTenViPhamChanged();
				}
			}
		}
		
		/// <summary>
		/// This date and the next are independent nullable columns. No code here checks that one
		/// falls before or after the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHViPham", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHViPham
		{
			get
			{
				return this._NgayHHViPham;
			}
			set
			{
				if ((this._NgayHHViPham != value))
				{
					this.OnNgayHHViPhamChanging(value);
					this.SendPropertyChanging();
					this._NgayHHViPham = value;
					this.SendPropertyChanged("NgayHHViPham");
					this.OnNgayHHViPhamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBDViPham", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBDViPham
		{
			get
			{
				return this._NgayBDViPham;
			}
			set
			{
				if ((this._NgayBDViPham != value))
				{
					this.OnNgayBDViPhamChanging(value);
					this.SendPropertyChanging();
					this._NgayBDViPham = value;
					this.SendPropertyChanged("NgayBDViPham");
					this.OnNgayBDViPhamChanged();
				}
			}
		}
		
		/// <summary>
		/// The NgayTT_ columns that follow share one pattern: each is an independent nullable
		/// datetime with its own pair of hooks. Setting one never touches the others, and each
		/// raises PropertyChanged under its own name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A1", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A1
		{
			get
			{
				return this._NgayTT_A1;
			}
			set
			{
				if ((this._NgayTT_A1 != value))
				{
					this.OnNgayTT_A1Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_A1 = value;
					this.SendPropertyChanged("NgayTT_A1");
					this.OnNgayTT_A1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A2
		{
			get
			{
				return this._NgayTT_A2;
			}
			set
			{
				if ((this._NgayTT_A2 != value))
				{
					this.OnNgayTT_A2Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_A2 = value;
					this.SendPropertyChanged("NgayTT_A2");
					this.OnNgayTT_A2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A3", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A3
		{
			get
			{
				return this._NgayTT_A3;
			}
			set
			{
				if ((this._NgayTT_A3 != value))
				{
					this.OnNgayTT_A3Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_A3 = value;
					this.SendPropertyChanged("NgayTT_A3");
					this.OnNgayTT_A3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A4", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A4
		{
			get
			{
				return this._NgayTT_A4;
			}
			set
			{
				if ((this._NgayTT_A4 != value))
				{
					this.OnNgayTT_A4Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_A4 = value;
					this.SendPropertyChanged("NgayTT_A4");
					this.OnNgayTT_A4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B1", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B1
		{
			get
			{
				return this._NgayTT_B1;
			}
			set
			{
				if ((this._NgayTT_B1 != value))
				{
					this.OnNgayTT_B1Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_B1 = value;
					this.SendPropertyChanged("NgayTT_B1");
					this.OnNgayTT_B1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B2
		{
			get
			{
				return this._NgayTT_B2;
			}
			set
			{
				if ((this._NgayTT_B2 != value))
				{
					this.OnNgayTT_B2Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_B2 = value;
					this.SendPropertyChanged("NgayTT_B2");
					this.OnNgayTT_B2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_C", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_C
		{
			get
			{
				return this._NgayTT_C;
			}
			set
			{
				if ((this._NgayTT_C != value))
				{
					this.OnNgayTT_CChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_C = value;
					this.SendPropertyChanged("NgayTT_C");
					this.OnNgayTT_CChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_D", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_D
		{
			get
			{
				return this._NgayTT_D;
			}
			set
			{
				if ((this._NgayTT_D != value))
				{
					this.OnNgayTT_DChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_D = value;
					this.SendPropertyChanged("NgayTT_D");
					this.OnNgayTT_DChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_E", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_E
		{
			get
			{
				return this._NgayTT_E;
			}
			set
			{
				if ((this._NgayTT_E != value))
				{
					this.OnNgayTT_EChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_E = value;
					this.SendPropertyChanged("NgayTT_E");
					this.OnNgayTT_EChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_F", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_F
		{
			get
			{
				return this._NgayTT_F;
			}
			set
			{
				if ((this._NgayTT_F != value))
				{
					this.OnNgayTT_FChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_F = value;
					this.SendPropertyChanged("NgayTT_F");
					this.OnNgayTT_FChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FB2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FB2
		{
			get
			{
				return this._NgayTT_FB2;
			}
			set
			{
				if ((this._NgayTT_FB2 != value))
				{
					this.OnNgayTT_FB2Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_FB2 = value;
					this.SendPropertyChanged("NgayTT_FB2");
					this.OnNgayTT_FB2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FC", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FC
		{
			get
			{
				return this._NgayTT_FC;
			}
			set
			{
				if ((this._NgayTT_FC != value))
				{
					this.OnNgayTT_FCChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_FC = value;
					this.SendPropertyChanged("NgayTT_FC");
					this.OnNgayTT_FCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FD", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FD
		{
			get
			{
				return this._NgayTT_FD;
			}
			set
			{
				if ((this._NgayTT_FD != value))
				{
					this.OnNgayTT_FDChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_FD = value;
					this.SendPropertyChanged("NgayTT_FD");
					this.OnNgayTT_FDChanged();
				}
			}
		}
		
		/// <summary>
		/// Last mapped column. A column added to the table needs four things here, or LINQ to SQL
		/// will neither load nor save it: a field, a ColumnAttribute whose Storage names that field
		/// exactly, a property with this setter pattern, and its pair of partial hooks. A Storage
		/// value that names no field makes the mapping fail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FE", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FE
		{
			get
			{
				return this._NgayTT_FE;
			}
			set
			{
				if ((this._NgayTT_FE != value))
				{
					this.OnNgayTT_FEChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_FE = value;
					this.SendPropertyChanged("NgayTT_FE");
					this.OnNgayTT_FEChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised just before a property value changes. LINQ to SQL subscribes to it while it
		/// tracks this object, and every listener receives the shared empty-name arguments rather
		/// than the property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a value changes and carries the property name. Data binding uses that name
		/// to refresh only the affected control.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can add behaviour. Every setter relies on this method
		/// running before the assignment, and an override that skips the base call cuts off change
		/// tracking's copy of the original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null and the call is skipped. An object never
			// attached to a DataContext or bound to a UI therefore changes values silently.
			if ((this.PropertyChanging != null))
			{
				// Passes this object as the sender, together with the shared empty-name arguments.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Every setter calls this after the field holds the new value, so handlers that read the
		/// property see the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new arguments object is created for each notification, carrying the literal
				// the setter passed in. Nothing checks that the name matches an existing property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
