/*
 * Maps one row of the dbo.GiaoVien table to an object that LINQ to SQL can track and save. Every
 * column setter ignores an unchanged value; otherwise it runs the partial Changing hook, raises
 * PropertyChanging, writes the field, raises PropertyChanged and runs the Changed hook, so the
 * change tracker is told before the old value is lost. Three foreign-key references, two to
 * DM_DonViGTVT and one composite key to DM_DVHC, keep their key columns in step. Assigning an
 * entity copies its key into the backing field, and once a reference is loaded or assigned,
 * writing that key column directly throws. KhoaHoc_GiaoViens is the many side of a link on MaGV,
 * and its attach and detach callbacks set each child's back reference.
 */
#pragma warning disable 1591

using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GiaoVien")]
	public partial class GiaoVien : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused for every PropertyChanging event, so setters allocate
		/// nothing for it. Its empty property name tells handlers only that this object is about to
		/// change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the primary key. The KhoaHoc_GiaoViens association also matches this value against
		/// each child's MaGV.
		/// </summary>
		private string _MaGV;
		
		private string _MaJaltaVo;
		
		private string _MaCSDT;
		
		private string _HoTenDem;
		
		private string _TenGV;
		
		/// <summary>
		/// The birth date is held as text in a VarChar(8) column, not as a DateTime, so nothing in
		/// this class checks its format or range.
		/// </summary>
		private string _NgaySinh;
		
		private string _AnhCD;
		
		private string _SoCMT;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		/// <summary>
		/// A null value maps to a NULL in the Char(1) column.
		/// </summary>
		private System.Nullable<char> _GioiTinh;
		
		private string _DienThoai;
		
		private string _HinhThuc_TuyenDung;
		
		private string _TrinhDo_VanHoa;
		
		private string _TrinhDo_ChuyenMon;
		
		private string _TrinhDo_SuPham;
		
		private string _HangGPLX;
		
		/// <summary>
		/// Not nullable, so a new object holds default(DateTime) until a caller sets it. The NOT
		/// NULL DateTime column gives no null fallback, and that default is earlier than the first
		/// value SQL Server's DateTime type accepts.
		/// </summary>
		private System.DateTime _NgayCapGPLX;
		
		private System.Nullable<int> _ThamNien_LaiXe;
		
		private string _SoQD_GCN;
		
		private System.Nullable<System.DateTime> _NgayQD_GCN;
		
		private string _LoaiHinh_DaoTao;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		/// <summary>
		/// Holds the KhoaHoc_GiaoVien rows whose MaGV matches this row's MaGV. The constructor
		/// creates it with the attach and detach callbacks wired in.
		/// </summary>
		private EntitySet<KhoaHoc_GiaoVien> _KhoaHoc_GiaoViens;
		
		/// <summary>
		/// Reference to the DM_DonViGTVT row selected by MaJaltaVo. Its HasLoadedOrAssignedValue
		/// flag decides whether the MaJaltaVo setter may run.
		/// </summary>
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT;
		
		/// <summary>
		/// A second reference to DM_DonViGTVT, selected by MaCSDT instead. It guards the MaCSDT
		/// setter the same way.
		/// </summary>
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT1;
		
		/// <summary>
		/// Reference to the DM_DVHC row selected by the pair NoiCT_MaDVHC and NoiCT_MaDVQL. It
		/// guards both of those setters at once.
		/// </summary>
		private EntityRef<DM_DVHC> _DM_DVHC;
		
		#region Extensibility Method Definitions
    
		/// <summary>
		/// If no other part of the class supplies a body for these partial methods, the compiler
		/// drops the declarations and every call to them, so the hooks cost nothing. LINQ to SQL
		/// calls OnLoaded after it fills an object from a query and OnValidate before it submits a
		/// change.
		/// </summary>
		partial void OnLoaded();
    
		partial void OnValidate(System.Data.Linq.ChangeAction action);
    
		partial void OnCreated();
    
		/// <summary>
		/// Each Changing hook receives the proposed value while the field still holds the old one.
		/// The matching Changed hook runs after the field is written and PropertyChanged has been
		/// raised.
		/// </summary>
		partial void OnMaGVChanging(string value);
    
		partial void OnMaGVChanged();
    
		partial void OnMaJaltaVoChanging(string value);
    
		partial void OnMaJaltaVoChanged();
    
		partial void OnMaCSDTChanging(string value);
    
		partial void OnMaCSDTChanged();
    
		partial void OnHoTenDemChanging(string value);
    
		partial void OnHoTenDemChanged();
    
		partial void OnTenGVChanging(string value);
    
		partial void OnTenGVChanged();
    
		partial void OnNgaySinhChanging(string value);
    
		partial void OnNgaySinhChanged();
    
		partial void OnAnhCDChanging(string value);
    
		partial void OnAnhCDChanged();
    
		partial void OnSoCMTChanging(string value);
    
		partial void OnSoCMTChanged();
    
		partial void OnNoiCTChanging(string value);
    
		partial void OnNoiCTChanged();
    
		partial void OnNoiCT_MaDVHCChanging(string value);
    
		partial void OnNoiCT_MaDVHCChanged();
    
		partial void OnNoiCT_MaDVQLChanging(string value);
    
		partial void OnNoiCT_MaDVQLChanged();
    
		partial void OnGioiTinhChanging(System.Nullable<char> value);
    
		partial void OnGioiTinhChanged();
    
		partial void OnDienThoaiChanging(string value);
    
		partial void OnDienThoaiChanged();
    
		partial void OnHinhThuc_TuyenDungChanging(string value);
    
		partial void OnHinhThuc_TuyenDungChanged();
    
		partial void OnTrinhDo_VanHoaChanging(string value);
    
		partial void OnTrinhDo_VanHoaChanged();
    
		partial void OnTrinhDo_ChuyenMonChanging(string value);
    
		partial void OnTrinhDo_ChuyenMonChanged();
    
		partial void OnTrinhDo_SuPhamChanging(string value);
    
		partial void OnTrinhDo_SuPhamChanged();
    
		partial void OnHangGPLXChanging(string value);
    
		partial void OnHangGPLXChanged();
    
		partial void OnNgayCapGPLXChanging(System.DateTime value);
    
		partial void OnNgayCapGPLXChanged();
    
		partial void OnThamNien_LaiXeChanging(System.Nullable<int> value);
    
		partial void OnThamNien_LaiXeChanged();
    
		partial void OnSoQD_GCNChanging(string value);
    
		partial void OnSoQD_GCNChanged();
    
		partial void OnNgayQD_GCNChanging(System.Nullable<System.DateTime> value);
    
		partial void OnNgayQD_GCNChanged();
    
		partial void OnLoaiHinh_DaoTaoChanging(string value);
    
		partial void OnLoaiHinh_DaoTaoChanged();
    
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
		#endregion
		
		/// <summary>
		/// The EntitySet is given the attach and detach callbacks, so adding a child or removing
		/// one also updates that child's GiaoVien reference. The three EntityRefs start out empty,
		/// so HasLoadedOrAssignedValue is false and the key columns can be set freely until a
		/// reference is loaded or assigned. OnCreated runs last, so the hook sees these fields
		/// already set up.
		/// </summary>
		public GiaoVien()
		{
			this._KhoaHoc_GiaoViens = new EntitySet<KhoaHoc_GiaoVien>(new Action<KhoaHoc_GiaoVien>(this.attach_KhoaHoc_GiaoViens), new Action<KhoaHoc_GiaoVien>(this.detach_KhoaHoc_GiaoViens));
			this._DM_DonViGTVT = default(EntityRef<DM_DonViGTVT>);
			this._DM_DonViGTVT1 = default(EntityRef<DM_DonViGTVT>);
			this._DM_DVHC = default(EntityRef<DM_DVHC>);
			OnCreated();
		}
		
		/// <summary>
		/// Unlike the foreign-key columns, this setter has no reference guard. The != test is an
		/// ordinal string comparison, so changing only the letter case counts as a change and
		/// raises the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaGV", DbType="VarChar(8) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaGV
		{
			get
			{
				return this._MaGV;
			}
			set
			{
				// An equal value returns at once, so no events fire and the tracker does not mark
				// the object as modified.
				if ((this._MaGV != value))
				{
					this.OnMaGVChanging(value);
					// PropertyChanging must be raised before the field is written, so a listening
					// tracker can still capture the original values.
					this.SendPropertyChanging();
					this._MaGV = value;
					this.SendPropertyChanged("MaGV");
					this.OnMaGVChanged();
				}
			}
		}
		
		/// <summary>
		/// Key column for the DM_DonViGTVT reference. The DM_DonViGTVT setter also writes it,
		/// straight to the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaJaltaVo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaJaltaVo
		{
			get
			{
				return this._MaJaltaVo;
			}
			set
			{
				if ((this._MaJaltaVo != value))
				{
					// Once the managing-authority reference has been loaded or assigned, the key
					// may only change through DM_DonViGTVT; setting MaJaltaVo directly would let
					// the key and the loaded entity disagree, so LINQ to SQL throws instead.
					if (this._DM_DonViGTVT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMaJaltaVoChanging(value);
					this.SendPropertyChanging();
					this._MaJaltaVo = value;
					this.SendPropertyChanged("MaJaltaVo");
					this.OnMaJaltaVoChanged();
				}
			}
		}
		
		/// <summary>
		/// Key column for DM_DonViGTVT1. For example, after gv.DM_DonViGTVT1 = unit, writing
		/// gv.MaCSDT = unit.MaDV passes, because the equality test returns first. Any other value
		/// throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaCSDT
		{
			get
			{
				return this._MaCSDT;
			}
			set
			{
				if ((this._MaCSDT != value))
				{
					// Once DM_DonViGTVT1 is loaded or assigned, the key may only change through
					// that reference, so the key and the entity cannot disagree.
					if (this._DM_DonViGTVT1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMaCSDTChanging(value);
					this.SendPropertyChanging();
					this._MaCSDT = value;
					this.SendPropertyChanged("MaCSDT");
					this.OnMaCSDTChanged();
				}
			}
		}
		
		/// <summary>
		/// Required Unicode column limited to 50 characters. The length is enforced only by the
		/// database, not here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoTenDem", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenGV", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenGV
		{
			get
			{
				return this._TenGV;
			}
			set
			{
				if ((this._TenGV != value))
				{
					this.OnTenGVChanging(value);
					this.SendPropertyChanging();
					this._TenGV = value;
					this.SendPropertyChanged("TenGV");
					this.OnTenGVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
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
		/// An optional column, so null is a valid value and is written as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnhCD", DbType="NVarChar(150)")]
		public string AnhCD
		{
			get
			{
				return this._AnhCD;
			}
			set
			{
				if ((this._AnhCD != value))
				{
					this.OnAnhCDChanging(value);
					this.SendPropertyChanging();
					this._AnhCD = value;
					this.SendPropertyChanged("AnhCD");
					this.OnAnhCDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMT", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(50)")]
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
		
		/// <summary>
		/// First half of the composite key to DM_DVHC. It shares its guard with NoiCT_MaDVQL,
		/// because changing either half alone would point at a different DM_DVHC row.
		/// </summary>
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
					// This checks the same _DM_DVHC flag as the NoiCT_MaDVQL setter, so both
					// halves become read-only together once the reference is loaded or assigned.
					if (this._DM_DVHC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnNoiCT_MaDVHCChanging(value);
					this.SendPropertyChanging();
					this._NoiCT_MaDVHC = value;
					this.SendPropertyChanged("NoiCT_MaDVHC");
					this.OnNoiCT_MaDVHCChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key. The DM_DVHC setter copies it together with
		/// NoiCT_MaDVHC from the assigned entity.
		/// </summary>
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
					if (this._DM_DVHC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnNoiCT_MaDVQLChanging(value);
					this.SendPropertyChanging();
					this._NoiCT_MaDVQL = value;
					this.SendPropertyChanged("NoiCT_MaDVQL");
					this.OnNoiCT_MaDVQLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1)")]
		public System.Nullable<char> GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				// Lifted nullable comparison: null against 'x' counts as a change, while null
				// against null does not, so clearing an already-null value raises no events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DienThoai", DbType="VarChar(50)")]
		public string DienThoai
		{
			get
			{
				return this._DienThoai;
			}
			set
			{
				if ((this._DienThoai != value))
				{
					this.OnDienThoaiChanging(value);
					this.SendPropertyChanging();
					this._DienThoai = value;
					this.SendPropertyChanged("DienThoai");
					this.OnDienThoaiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HinhThuc_TuyenDung", DbType="VarChar(2)")]
		public string HinhThuc_TuyenDung
		{
			get
			{
				return this._HinhThuc_TuyenDung;
			}
			set
			{
				if ((this._HinhThuc_TuyenDung != value))
				{
					this.OnHinhThuc_TuyenDungChanging(value);
					this.SendPropertyChanging();
					this._HinhThuc_TuyenDung = value;
					this.SendPropertyChanged("HinhThuc_TuyenDung");
					this.OnHinhThuc_TuyenDungChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrinhDo_VanHoa", DbType="NVarChar(50)")]
		public string TrinhDo_VanHoa
		{
			get
			{
				return this._TrinhDo_VanHoa;
			}
			set
			{
				if ((this._TrinhDo_VanHoa != value))
				{
					this.OnTrinhDo_VanHoaChanging(value);
					this.SendPropertyChanging();
					this._TrinhDo_VanHoa = value;
					this.SendPropertyChanged("TrinhDo_VanHoa");
					this.OnTrinhDo_VanHoaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrinhDo_ChuyenMon", DbType="NVarChar(50)")]
		public string TrinhDo_ChuyenMon
		{
			get
			{
				return this._TrinhDo_ChuyenMon;
			}
			set
			{
				if ((this._TrinhDo_ChuyenMon != value))
				{
					this.OnTrinhDo_ChuyenMonChanging(value);
					this.SendPropertyChanging();
					this._TrinhDo_ChuyenMon = value;
					this.SendPropertyChanged("TrinhDo_ChuyenMon");
					this.OnTrinhDo_ChuyenMonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrinhDo_SuPham", DbType="NVarChar(50)")]
		public string TrinhDo_SuPham
		{
			get
			{
				return this._TrinhDo_SuPham;
			}
			set
			{
				if ((this._TrinhDo_SuPham != value))
				{
					this.OnTrinhDo_SuPhamChanging(value);
					this.SendPropertyChanging();
					this._TrinhDo_SuPham = value;
					this.SendPropertyChanged("TrinhDo_SuPham");
					this.OnTrinhDo_SuPhamChanged();
				}
			}
		}
		
		/// <summary>
		/// Required column limited to three characters. It has no association, so any value is
		/// accepted here.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLX", DbType="DateTime NOT NULL")]
		public System.DateTime NgayCapGPLX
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThamNien_LaiXe", DbType="Int")]
		public System.Nullable<int> ThamNien_LaiXe
		{
			get
			{
				return this._ThamNien_LaiXe;
			}
			set
			{
				// Comparing null with 0 counts as a change, so the setter treats setting 0 and
				// clearing the value as different edits.
				if ((this._ThamNien_LaiXe != value))
				{
					this.OnThamNien_LaiXeChanging(value);
					this.SendPropertyChanging();
					this._ThamNien_LaiXe = value;
					this.SendPropertyChanged("ThamNien_LaiXe");
					this.OnThamNien_LaiXeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQD_GCN", DbType="NVarChar(30)")]
		public string SoQD_GCN
		{
			get
			{
				return this._SoQD_GCN;
			}
			set
			{
				if ((this._SoQD_GCN != value))
				{
					this.OnSoQD_GCNChanging(value);
					this.SendPropertyChanging();
					this._SoQD_GCN = value;
					this.SendPropertyChanged("SoQD_GCN");
					this.OnSoQD_GCNChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQD_GCN", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQD_GCN
		{
			get
			{
				return this._NgayQD_GCN;
			}
			set
			{
				if ((this._NgayQD_GCN != value))
				{
					this.OnNgayQD_GCNChanging(value);
					this.SendPropertyChanging();
					this._NgayQD_GCN = value;
					this.SendPropertyChanged("NgayQD_GCN");
					this.OnNgayQD_GCNChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiHinh_DaoTao", DbType="VarChar(2)")]
		public string LoaiHinh_DaoTao
		{
			get
			{
				return this._LoaiHinh_DaoTao;
			}
			set
			{
				if ((this._LoaiHinh_DaoTao != value))
				{
					this.OnLoaiHinh_DaoTaoChanging(value);
					this.SendPropertyChanging();
					this._LoaiHinh_DaoTao = value;
					this.SendPropertyChanged("LoaiHinh_DaoTao");
					this.OnLoaiHinh_DaoTaoChanged();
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
		/// Bit column, and a new object starts as false. Because the setter skips equal values,
		/// setting false on a new object raises no events.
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
		/// Required creation timestamp. This class never fills it itself, so it keeps
		/// default(DateTime) unless a caller or a hook sets it.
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
		
		/// <summary>
		/// Required modification timestamp. Like NgayTao, nothing in this class updates it when
		/// other properties change.
		/// </summary>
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
		/// The many side of the link on MaGV. Enumerating the set can load matching
		/// KhoaHoc_GiaoVien rows on first use.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GiaoVien_KhoaHoc_GiaoVien", Storage="_KhoaHoc_GiaoViens", ThisKey="MaGV", OtherKey="MaGV")]
		public EntitySet<KhoaHoc_GiaoVien> KhoaHoc_GiaoViens
		{
			get
			{
				return this._KhoaHoc_GiaoViens;
			}
			set
			{
				// Assign replaces the set's contents, not the set object, so the attach and detach
				// callbacks wired in the constructor still run for the affected items.
				this._KhoaHoc_GiaoViens.Assign(value);
			}
		}
		
		/// <summary>
		/// MaJaltaVo and MaCSDT both point at DM_DonViGTVT.MaDV; this association uses MaJaltaVo and
		/// pairs with the parent's GiaoViens collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_GiaoVien", Storage="_DM_DonViGTVT", ThisKey="MaJaltaVo", OtherKey="MaDV", IsForeignKey=true)]
		public DM_DonViGTVT DM_DonViGTVT
		{
			get
			{
				return this._DM_DonViGTVT.Entity;
			}
			set
			{
				DM_DonViGTVT previousValue = this._DM_DonViGTVT.Entity;
				// The second test lets the body run even when both values are null on a reference
				// never loaded. For example, on a new object, DM_DonViGTVT = null enters the body,
				// marks the reference as assigned, and sets _MaJaltaVo to null. After that, the
				// MaJaltaVo setter throws.
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal from the old parent's
						// collection. Any callback that the removal makes into this setter then
						// finds no previous value and stops at the check above.
						this._DM_DonViGTVT.Entity = null;
						previousValue.GiaoViens.Remove(this);
					}
					// The new entity is stored before it is added to the parent's collection. A
					// re-entry from that Add then sees the same value on a reference that already
					// has a value and does nothing.
					this._DM_DonViGTVT.Entity = value;
					if ((value != null))
					{
						value.GiaoViens.Add(this);
						// The key field is written directly, bypassing the MaJaltaVo setter,
						// because that setter would throw now that the reference has an assigned
						// value.
						this._MaJaltaVo = value.MaDV;
					}
					else
					{
						// Clearing the reference also clears the key, so the key column never
						// keeps a value that points at a parent this object has left.
						this._MaJaltaVo = default(string);
					}
					// Listeners are told the reference property changed, but not MaJaltaVo, even
					// though the key field changed too.
					this.SendPropertyChanged("DM_DonViGTVT");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as DM_DonViGTVT, but it uses MaCSDT and the parent's GiaoViens1 collection.
		/// Both references may point to the same DM_DonViGTVT row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_GiaoVien1", Storage="_DM_DonViGTVT1", ThisKey="MaCSDT", OtherKey="MaDV", IsForeignKey=true)]
		public DM_DonViGTVT DM_DonViGTVT1
		{
			get
			{
				return this._DM_DonViGTVT1.Entity;
			}
			set
			{
				DM_DonViGTVT previousValue = this._DM_DonViGTVT1.Entity;
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT1.HasLoadedOrAssignedValue == false)))
				{
					// Raised before any field changes, as in the column setters, so the tracker
					// captures the old key.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_DonViGTVT1.Entity = null;
						previousValue.GiaoViens1.Remove(this);
					}
					this._DM_DonViGTVT1.Entity = value;
					if ((value != null))
					{
						value.GiaoViens1.Add(this);
						// Written to the field for the same reason as MaJaltaVo: the guarded MaCSDT
						// setter would throw here.
						this._MaCSDT = value.MaDV;
					}
					else
					{
						this._MaCSDT = default(string);
					}
					this.SendPropertyChanged("DM_DonViGTVT1");
				}
			}
		}
		
		/// <summary>
		/// Composite-key reference. Both key columns move together with the entity, so the pair
		/// always names the row the reference points to.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DVHC_GiaoVien", Storage="_DM_DVHC", ThisKey="NoiCT_MaDVHC,NoiCT_MaDVQL", OtherKey="MaDvhc,MaDVQL", IsForeignKey=true)]
		public DM_DVHC DM_DVHC
		{
			get
			{
				return this._DM_DVHC.Entity;
			}
			set
			{
				DM_DVHC previousValue = this._DM_DVHC.Entity;
				if (((previousValue != value) 
							|| (this._DM_DVHC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_DVHC.Entity = null;
						previousValue.GiaoViens.Remove(this);
					}
					this._DM_DVHC.Entity = value;
					if ((value != null))
					{
						value.GiaoViens.Add(this);
						// Both halves are copied from the same entity. For example, an entity with
						// MaDvhc a and MaDVQL b leaves NoiCT_MaDVHC = a and NoiCT_MaDVQL = b,
						// bypassing the guarded setters.
						this._NoiCT_MaDVHC = value.MaDvhc;
						this._NoiCT_MaDVQL = value.MaDVQL;
					}
					else
					{
						// Setting null clears both halves, leaving no partial key behind.
						this._NoiCT_MaDVHC = default(string);
						this._NoiCT_MaDVQL = default(string);
					}
					this.SendPropertyChanged("DM_DVHC");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached. Every setter calls it before writing, and so
		/// do the child-collection callbacks.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the name of the member that changed. The association setters
		/// pass the reference name, not the names of the key columns they also wrote.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a KhoaHoc_GiaoVien is added to KhoaHoc_GiaoViens. This object raises
		/// PropertyChanging first, then points the child's GiaoVien reference at itself, so both
		/// sides of the link agree.
		/// </summary>
		private void attach_KhoaHoc_GiaoViens(KhoaHoc_GiaoVien entity)
		{
			this.SendPropertyChanging();
			entity.GiaoVien = this;
		}
		
		/// <summary>
		/// Called when a child is removed from the set. It clears the child's GiaoVien reference so
		/// the child no longer points back at this object.
		/// </summary>
		private void detach_KhoaHoc_GiaoViens(KhoaHoc_GiaoVien entity)
		{
			this.SendPropertyChanging();
			entity.GiaoVien = null;
		}
	}
}
#pragma warning restore 1591
