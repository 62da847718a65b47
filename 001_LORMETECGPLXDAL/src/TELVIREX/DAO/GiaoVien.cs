/*
 * Maps the dbo.GiaoVien table for LINQ to SQL: one object per row keyed by MaGV, with a
 * one-to-many link to KhoaHoc_GiaoVien rows and a many-to-one link to a DM_DVHC row through the
 * pair NoiCT_MaDVHC and NoiCT_MaDVQL. Scalar setters skip equal values; otherwise they raise
 * PropertyChanging, store the value, then raise PropertyChanged. Once the DM_DVHC reference is
 * loaded or assigned, the two key columns can change only by assigning DM_DVHC, whose setter also
 * updates the parent's GiaoViens collection. The child collection calls back on add and remove to
 * point each child at this object or clear it.
 */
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
	using LORMETEC.GPLX.DAL.DanhMuc.DAO;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GiaoVien")]
	public class GiaoVien : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name serves every PropertyChanging
		/// event, so the event never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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
		/// Nullable char fields map Char(1) columns. The lifted != in their setters treats null and
		/// any character as different and two nulls as equal, so clearing an already-null value
		/// raises no events.
		/// </summary>
		private System.Nullable<char> _GioiTinh;
		
		private string _DienThoai;
		
		private string _HinhThuc_TuyenDung;
		
		private string _TrinhDo_VanHoa;
		
		private string _TrinhDo_ChuyenMon;
		
		private string _TrinhDo_SuPham;
		
		private string _HangGPLX;
		
		/// <summary>
		/// Non-nullable DateTime fields start at DateTime.MinValue on a new object. A SQL Server
		/// datetime column cannot hold dates before 1753, so NgayCapGPLX, NgayTao and NgaySua need
		/// real values before an insert.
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
		/// Child rows joined on MaGV; the set is created in the constructor with attach and detach
		/// hooks.
		/// </summary>
		private EntitySet<KhoaHoc_GiaoVien> _KhoaHoc_GiaoViens;
		
		/// <summary>
		/// Reference to the DM_DVHC row; it stays empty until LINQ to SQL loads it or it is set
		/// through the DM_DVHC property.
		/// </summary>
		private EntityRef<DM_DVHC> _DM_DVHC;

		public GiaoVien()
		{
			// The two callbacks run when an item is added to or removed from the set, keeping each
			// child's GiaoVien side in step with its membership.
			this._KhoaHoc_GiaoViens = new EntitySet<KhoaHoc_GiaoVien>(new Action<KhoaHoc_GiaoVien>(this.attach_KhoaHoc_GiaoViens), new Action<KhoaHoc_GiaoVien>(this.detach_KhoaHoc_GiaoViens));
			// Starting empty leaves HasLoadedOrAssignedValue false, which lets the two key setters
			// below accept values on a new object.
			this._DM_DVHC = default(EntityRef<DM_DVHC>);
		}

		/// <summary>
		/// Primary key and the join key for KhoaHoc_GiaoViens. The setter neither checks the
		/// 8-character limit nor touches the MaGV of children already in the set.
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
				if ((this._MaGV != value))
				{
					this.SendPropertyChanging();
					this._MaGV = value;
					this.SendPropertyChanged("MaGV");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and at most 6 characters, but the setter takes any string, including null, so
		/// only the database enforces either rule.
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
		/// Stored as text of up to 8 characters rather than as a date; nothing here parses it or
		/// checks its format.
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
		
		/// <summary>
		/// First half of the composite key to DM_DVHC, matched against its MaDvhc.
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
					// Once the reference has been loaded or assigned, changing the key directly
					// would make it disagree with the referenced row, so the setter throws; assign
					// DM_DVHC instead. Assigning an equal value returns before this check and
					// never throws.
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
		
		/// <summary>
		/// Second half of the key, matched against MaDVQL and guarded the same way. Both halves
		/// must be set before the reference is loaded or assigned.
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
		
		/// <summary>
		/// Shares its column name with the key of GPLX_MatSau, but here it is VarChar(3) and no
		/// association is mapped on it.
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
				if ((this._NgayCapGPLX != value))
				{
					this.SendPropertyChanging();
					this._NgayCapGPLX = value;
					this.SendPropertyChanged("NgayCapGPLX");
				}
			}
		}
		
		/// <summary>
		/// Nullable int: null and 0 count as different values, so setting 0 over null raises both
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThamNien_LaiXe", DbType="Int")]
		public System.Nullable<int> ThamNien_LaiXe
		{
			get
			{
				return this._ThamNien_LaiXe;
			}
			set
			{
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
		/// Bit NOT NULL; a new object holds false until this is set.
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
		
		/// <summary>
		/// Nothing in this class fills NgayTao or NgaySua; callers must set them.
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
		/// One-to-many link: the KhoaHoc_GiaoVien rows whose MaGV equals this object's MaGV.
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
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the hooks given in the constructor keep applying to its items.
				this._KhoaHoc_GiaoViens.Assign(value);
			}
		}
		
		/// <summary>
		/// Many-to-one link on the foreign-key side: NoiCT_MaDVHC and NoiCT_MaDVQL pair, in that
		/// order, with MaDvhc and MaDVQL of DM_DVHC.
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
				// Proceeds when the value differs, or when the reference was never loaded or
				// assigned. Even assigning null to an untouched reference therefore runs and marks
				// it as assigned.
				if (((previousValue != value) 
							|| (this._DM_DVHC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection changes. If
						// that removal calls back into this setter, it finds both the previous and
						// the new value null on an assigned reference and does nothing more.
						this._DM_DVHC.Entity = null;
						previousValue.GiaoViens.Remove(this);
					}
					// The new reference is stored before this object is added to the new parent's
					// collection. A call back into this setter from that Add sees the same value
					// on an assigned reference and returns at once.
					this._DM_DVHC.Entity = value;
					if ((value != null))
					{
						value.GiaoViens.Add(this);
						// Keys are written to the backing fields rather than through the
						// properties, because the key setters would throw now that the reference
						// is assigned; no separate change events are raised for them. Example: a
						// DM_DVHC with MaDvhc "01" and MaDVQL "02" leaves NoiCT_MaDVHC "01" and
						// NoiCT_MaDVQL "02".
						this._NoiCT_MaDVHC = value.MaDvhc;
						this._NoiCT_MaDVQL = value.MaDVQL;
					}
					else
					{
						// Clearing the reference also sets both key columns to null.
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
		/// Runs before any field changes, including from the collection hooks, so a tracking
		/// DataContext can take its snapshot first.
		/// </summary>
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
		/// <summary>
		/// Runs when a child enters KhoaHoc_GiaoViens: it raises PropertyChanging on this object,
		/// then points the child's GiaoVien at this object.
		/// </summary>
		private void attach_KhoaHoc_GiaoViens(KhoaHoc_GiaoVien entity)
		{
			this.SendPropertyChanging();
			entity.GiaoVien = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the set: it raises PropertyChanging, then clears the child's
		/// GiaoVien, which is how removal from the collection reaches the child object.
		/// </summary>
		private void detach_KhoaHoc_GiaoViens(KhoaHoc_GiaoVien entity)
		{
			this.SendPropertyChanging();
			entity.GiaoVien = null;
		}
	}
}
#pragma warning restore 1591
