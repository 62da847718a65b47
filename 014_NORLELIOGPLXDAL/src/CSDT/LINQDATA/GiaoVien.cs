/*
 * Maps one row of dbo.GiaoVien for LINQ to SQL. Each column property keeps its value in a private
 * field and, only when the new value differs, raises PropertyChanging before the write and
 * PropertyChanged with the property name after it. Four foreign-key columns are paired with
 * EntityRef associations: DM_DonViGTVT twice, DM_DVHC and DM_HangGPLX. Child KhoaHoc_GiaoVien rows
 * are held in an EntitySet. Once a reference is loaded or assigned, its key column can no longer
 * be set directly; the reference setter copies the parent's key into the field and keeps the
 * parent's back collection in step.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GiaoVien")]
	public class GiaoVien : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every change notification, so PropertyChanging never names the
		/// property being changed; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each ColumnAttribute's Storage names one of these fields, so LINQ to SQL can read and
		/// write the field directly when it loads a row, without going through the setters or
		/// raising their events.
		/// </summary>
		private string _MaGV;
		
		private string _MaJaltaVo;
		
		private string _MaCSDT;
		
		private string _HoTenDem;
		
		private string _TenGV;
		
		private string _NgaySinh;
		
		private string _AnhCD;
		
		private string _SoCMT;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		/// <summary>
		/// Nullable char matches a nullable Char(1) column, and null stands for a database NULL;
		/// the five Char(1) fields further down follow the same pattern.
		/// </summary>
		private System.Nullable<char> _GioiTinh;
		
		private string _DienThoai;
		
		private string _HinhThuc_TuyenDung;
		
		private string _TrinhDo_VanHoa;
		
		private string _TrinhDo_ChuyenMon;
		
		private string _TrinhDo_SuPham;
		
		private string _HangGPLX;
		
		/// <summary>
		/// Non-nullable, matching a NOT NULL column, so a new instance holds default(DateTime)
		/// until it is set.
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
		
		private string _CacHangGPLXDuocDT;
		
		private System.Nullable<char> _CauTaoSuaChua;
		
		private System.Nullable<char> _DaoDucLaixe;
		
		private System.Nullable<char> _NghiepVuVanTai;
		
		private System.Nullable<char> _LuatGTDB;
		
		private System.Nullable<char> _KyThuatLaixe;
		
		/// <summary>
		/// The two DM_DonViGTVT references point at the same parent type but use different key
		/// columns: MaJaltaVo for the first, MaCSDT for the second.
		/// </summary>
		private EntitySet<KhoaHoc_GiaoVien> _KhoaHoc_GiaoViens;
		
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT;
		
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT1;
		
		private EntityRef<DM_DVHC> _DM_DVHC;
		
		private EntityRef<DM_HangGPLX> _DM_HangGPLX;
		
		/// <summary>
		/// Passing the attach and detach callbacks means that adding a child to, or removing one
		/// from, the collection updates that child's GiaoVien reference. Each EntityRef starts as
		/// default, with no loaded or assigned value, so the foreign-key column setters accept
		/// changes until a reference is set.
		/// </summary>
		public GiaoVien()
		{
			this._KhoaHoc_GiaoViens = new EntitySet<KhoaHoc_GiaoVien>(new Action<KhoaHoc_GiaoVien>(this.attach_KhoaHoc_GiaoViens), new Action<KhoaHoc_GiaoVien>(this.detach_KhoaHoc_GiaoViens));
			this._DM_DonViGTVT = default(EntityRef<DM_DonViGTVT>);
			this._DM_DonViGTVT1 = default(EntityRef<DM_DonViGTVT>);
			this._DM_DVHC = default(EntityRef<DM_DVHC>);
			this._DM_HangGPLX = default(EntityRef<DM_HangGPLX>);
		}
		
		/// <summary>
		/// Primary key, and also the ThisKey of the KhoaHoc_GiaoViens association, so child rows
		/// match on this value. Its setter has no foreign-key guard.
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
				// Assigning an equal value raises no events, so nothing records a change. Strings
				// compare by value, so setting "A" over "A" does nothing.
				if ((this._MaGV != value))
				{
					this.SendPropertyChanging();
					this._MaGV = value;
					this.SendPropertyChanged("MaGV");
				}
			}
		}
		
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
					// Once DM_DonViGTVT is loaded or assigned, changing only the key would leave
					// it out of step with the reference, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. The key then changes only
					// through the DM_DonViGTVT setter, which copies MaDV.
					if (this._DM_DonViGTVT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaJaltaVo = value;
					this.SendPropertyChanged("MaJaltaVo");
				}
			}
		}
		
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
					// Same guard, tied to the second reference, DM_DonViGTVT1.
					if (this._DM_DonViGTVT1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaCSDT = value;
					this.SendPropertyChanged("MaCSDT");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._HoTenDem = value;
					this.SendPropertyChanged("HoTenDem");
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
					this.SendPropertyChanging();
					this._TenGV = value;
					this.SendPropertyChanged("TenGV");
				}
			}
		}
		
		/// <summary>
		/// Held as a string of at most 8 characters rather than a DateTime, unlike NgayCapGPLX;
		/// nothing here parses or checks its content.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NgaySinh = value;
					this.SendPropertyChanged("NgaySinh");
				}
			}
		}
		
		/// <summary>
		/// Columns whose DbType lacks NOT NULL, like this one, accept null; the NOT NULL string
		/// columns also declare CanBeNull=false.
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
					this.SendPropertyChanging();
					this._AnhCD = value;
					this.SendPropertyChanged("AnhCD");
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
					this.SendPropertyChanging();
					this._SoCMT = value;
					this.SendPropertyChanged("SoCMT");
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
					this.SendPropertyChanging();
					this._NoiCT = value;
					this.SendPropertyChanged("NoiCT");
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
					// NoiCT_MaDVHC and NoiCT_MaDVQL together form the key to DM_DVHC, so both
					// setters are guarded by the same reference.
					if (this._DM_DVHC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NoiCT_MaDVHC = value;
					this.SendPropertyChanged("NoiCT_MaDVHC");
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
					if (this._DM_DVHC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NoiCT_MaDVQL = value;
					this.SendPropertyChanged("NoiCT_MaDVQL");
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
				// Lifted comparison: null against null counts as equal, while null against a char
				// does not, so clearing a set value raises both events.
				if ((this._GioiTinh != value))
				{
					this.SendPropertyChanging();
					this._GioiTinh = value;
					this.SendPropertyChanged("GioiTinh");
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
					this.SendPropertyChanging();
					this._DienThoai = value;
					this.SendPropertyChanged("DienThoai");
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
					this.SendPropertyChanging();
					this._HinhThuc_TuyenDung = value;
					this.SendPropertyChanged("HinhThuc_TuyenDung");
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
					this.SendPropertyChanging();
					this._TrinhDo_VanHoa = value;
					this.SendPropertyChanged("TrinhDo_VanHoa");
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
					this.SendPropertyChanging();
					this._TrinhDo_ChuyenMon = value;
					this.SendPropertyChanged("TrinhDo_ChuyenMon");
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
					this.SendPropertyChanging();
					this._TrinhDo_SuPham = value;
					this.SendPropertyChanged("TrinhDo_SuPham");
				}
			}
		}
		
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
					if (this._DM_HangGPLX.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HangGPLX = value;
					this.SendPropertyChanged("HangGPLX");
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
				// DateTime comparison uses the full tick value, so only the exact same instant
				// skips the events.
				if ((this._NgayCapGPLX != value))
				{
					this.SendPropertyChanging();
					this._NgayCapGPLX = value;
					this.SendPropertyChanged("NgayCapGPLX");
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
				// Nullable int: a change from null to 0 counts as a change and raises both events.
				if ((this._ThamNien_LaiXe != value))
				{
					this.SendPropertyChanging();
					this._ThamNien_LaiXe = value;
					this.SendPropertyChanged("ThamNien_LaiXe");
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
					this.SendPropertyChanging();
					this._SoQD_GCN = value;
					this.SendPropertyChanged("SoQD_GCN");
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
					this.SendPropertyChanging();
					this._NgayQD_GCN = value;
					this.SendPropertyChanged("NgayQD_GCN");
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
					this.SendPropertyChanging();
					this._LoaiHinh_DaoTao = value;
					this.SendPropertyChanged("LoaiHinh_DaoTao");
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
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, which is false on a new instance.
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
				if ((this._NgaySua != value))
				{
					this.SendPropertyChanging();
					this._NgaySua = value;
					this.SendPropertyChanged("NgaySua");
				}
			}
		}
		
		/// <summary>
		/// A plain string column. It has no association and no link to the HangGPLX key used by
		/// DM_HangGPLX.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CacHangGPLXDuocDT", DbType="NVarChar(50)")]
		public string CacHangGPLXDuocDT
		{
			get
			{
				return this._CacHangGPLXDuocDT;
			}
			set
			{
				if ((this._CacHangGPLXDuocDT != value))
				{
					this.SendPropertyChanging();
					this._CacHangGPLXDuocDT = value;
					this.SendPropertyChanged("CacHangGPLXDuocDT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CauTaoSuaChua", DbType="Char(1)")]
		public System.Nullable<char> CauTaoSuaChua
		{
			get
			{
				return this._CauTaoSuaChua;
			}
			set
			{
				if ((this._CauTaoSuaChua != value))
				{
					this.SendPropertyChanging();
					this._CauTaoSuaChua = value;
					this.SendPropertyChanged("CauTaoSuaChua");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaoDucLaixe", DbType="Char(1)")]
		public System.Nullable<char> DaoDucLaixe
		{
			get
			{
				return this._DaoDucLaixe;
			}
			set
			{
				if ((this._DaoDucLaixe != value))
				{
					this.SendPropertyChanging();
					this._DaoDucLaixe = value;
					this.SendPropertyChanged("DaoDucLaixe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NghiepVuVanTai", DbType="Char(1)")]
		public System.Nullable<char> NghiepVuVanTai
		{
			get
			{
				return this._NghiepVuVanTai;
			}
			set
			{
				if ((this._NghiepVuVanTai != value))
				{
					this.SendPropertyChanging();
					this._NghiepVuVanTai = value;
					this.SendPropertyChanged("NghiepVuVanTai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuatGTDB", DbType="Char(1)")]
		public System.Nullable<char> LuatGTDB
		{
			get
			{
				return this._LuatGTDB;
			}
			set
			{
				if ((this._LuatGTDB != value))
				{
					this.SendPropertyChanging();
					this._LuatGTDB = value;
					this.SendPropertyChanged("LuatGTDB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KyThuatLaixe", DbType="Char(1)")]
		public System.Nullable<char> KyThuatLaixe
		{
			get
			{
				return this._KyThuatLaixe;
			}
			set
			{
				if ((this._KyThuatLaixe != value))
				{
					this.SendPropertyChanging();
					this._KyThuatLaixe = value;
					this.SendPropertyChanged("KyThuatLaixe");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link matching this row's MaGV to each child's MaGV. The setter calls Assign
		/// instead of replacing the field, so the same EntitySet is kept and its attach and detach
		/// callbacks run as its contents are replaced.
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
				this._KhoaHoc_GiaoViens.Assign(value);
			}
		}
		
		/// <summary>
		/// Marked IsForeignKey: MaJaltaVo on this row holds the parent's MaDV.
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
				// Runs when a different parent object is given, or when the reference has never
				// been loaded or assigned. Example: on a new instance, setting DM_DonViGTVT to
				// null still enters this block, sets MaJaltaVo's field to null and marks the
				// reference as assigned. From then on the MaJaltaVo setter throws on any change.
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old parent is released first, so this row leaves that parent's GiaoViens
					// collection before it joins the new one.
					if ((previousValue != null))
					{
						this._DM_DonViGTVT.Entity = null;
						previousValue.GiaoViens.Remove(this);
					}
					this._DM_DonViGTVT.Entity = value;
					if ((value != null))
					{
						value.GiaoViens.Add(this);
						// Writes the backing field, not the MaJaltaVo property. That setter would
						// throw now that the reference has a value, and no separate MaJaltaVo
						// change event is raised.
						this._MaJaltaVo = value.MaDV;
					}
					else
					{
						// With no parent, the key field is cleared to null as well, so the column
						// and the reference still agree.
						this._MaJaltaVo = default(string);
					}
					this.SendPropertyChanged("DM_DonViGTVT");
				}
			}
		}
		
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
				// Same table and key column as DM_DonViGTVT, reached through MaCSDT instead of
				// MaJaltaVo. It is kept in the parent's GiaoViens1 collection, not GiaoViens.
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT1.HasLoadedOrAssignedValue == false)))
				{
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
						// Copied to the field directly for the same reason as MaJaltaVo above.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DVHC_GiaoVien", Storage="_DM_DVHC", ThisKey="NoiCT_MaDVHC,NoiCT_MaDVQL", OtherKey="MaDvhc,MaDVQL", IsForeignKey=true)]
		public DM_DVHC DM_DVHC
		{
			get
			{
				return this._DM_DVHC.Entity;
			}
			set
			{
				// The same pattern applied to a two-column key; both parts are copied or cleared
				// together.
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
						// Example: a parent with MaDvhc "01" and MaDVQL "02" leaves NoiCT_MaDVHC
						// "01" and NoiCT_MaDVQL "02" on this row.
						this._NoiCT_MaDVHC = value.MaDvhc;
						this._NoiCT_MaDVQL = value.MaDVQL;
					}
					else
					{
						this._NoiCT_MaDVHC = default(string);
						this._NoiCT_MaDVQL = default(string);
					}
					this.SendPropertyChanged("DM_DVHC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangGPLX_GiaoVien", Storage="_DM_HangGPLX", ThisKey="HangGPLX", OtherKey="MaHang", IsForeignKey=true)]
		public DM_HangGPLX DM_HangGPLX
		{
			get
			{
				return this._DM_HangGPLX.Entity;
			}
			set
			{
				// Links to DM_HangGPLX through the single HangGPLX column, which is set from the
				// parent's MaHang.
				DM_HangGPLX previousValue = this._DM_HangGPLX.Entity;
				if (((previousValue != value) 
							|| (this._DM_HangGPLX.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_HangGPLX.Entity = null;
						previousValue.GiaoViens.Remove(this);
					}
					this._DM_HangGPLX.Entity = value;
					if ((value != null))
					{
						value.GiaoViens.Add(this);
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only when a handler is attached. Every setter calls it before writing its field,
		/// so a LINQ to SQL change tracker listening here can record the original values first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new args object is built on each call so that it carries
		/// the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Invoked by the EntitySet when a child is added: this row first reports a change, then
		/// sets the child's GiaoVien reference to itself.
		/// </summary>
		private void attach_KhoaHoc_GiaoViens(KhoaHoc_GiaoVien entity)
		{
			this.SendPropertyChanging();
			entity.GiaoVien = this;
		}
		
		/// <summary>
		/// Invoked when a child is removed from the set; the child's GiaoVien reference is cleared
		/// to null.
		/// </summary>
		private void detach_KhoaHoc_GiaoViens(KhoaHoc_GiaoVien entity)
		{
			this.SendPropertyChanging();
			entity.GiaoVien = null;
		}
	}
}
