/*
 * Maps one row of the dbo.NguoiLX_HoSo table for LINQ to SQL. Each column lives in a private field
 * behind a property. The setter skips equal values, raises PropertyChanging before the write, and
 * raises PropertyChanged with the property name after it. Links to other mapped rows sit in
 * EntityRef fields and one EntitySet. Their setters keep both sides in step: they take this row
 * out of the old partner's collection or back-reference, put it into the new one, and copy the
 * partner's key into the matching scalar field. Once a link has been loaded or assigned, the
 * matching scalar key setter throws ForeignKeyReferenceAlreadyHasValueException, so from then on
 * the key can only change through the link.
 */
#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Implementing both notification interfaces lets a LINQ to SQL change tracker copy a row's
	/// original values only when a change is announced, instead of comparing every column at submit
	/// time. The primary key is MaDK alone; IDs is a separate identity number filled in by the
	/// database.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLX_HoSo")]
	public class NguoiLX_HoSo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is built once and passed by every SendPropertyChanging call, so nothing is
		/// allocated per change. The changing event carries the same argument whichever property is
		/// about to change; the property name only travels with PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the primary key and also the key shared with the NguoiLX and NguoiLX_GPLX rows, so
		/// it ties the three together. The NguoiLX link setter overwrites it directly.
		/// </summary>
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _MaCSDT;
		
		private string _MaJaltaVo;
		
		private string _MaDVNhanHSo;
		
		/// <summary>
		/// A new instance holds DateTime's default value, which lies before the earliest date the
		/// SQL DateTime type accepts, so this field needs a real date before the row is inserted.
		/// The same holds for _NgayTao and _NgaySua.
		/// </summary>
		private System.DateTime _NgayNhanHSo;
		
		private string _NguoiNhanHSo;
		
		/// <summary>
		/// Nullable date: a null here is read and written as a NULL column, unlike the NOT NULL
		/// dates held in plain DateTime fields.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayHenTra;
		
		/// <summary>
		/// Plain int backing a NOT NULL column; it starts at 0 and becomes 0 again when the
		/// DM_LoaiHSo link is cleared.
		/// </summary>
		private int _MaLoaiHs;
		
		private string _TT_XuLy;
		
		private string _DuongDanAnh;
		
		private System.Nullable<int> _ChatLuongAnh;
		
		private System.Nullable<System.DateTime> _NgayThuNhanAnh;
		
		private string _NguoiThuNhanAnh;
		
		private string _SoGPLXDaCo;
		
		private string _HangGPLXDaCo;
		
		private string _DonViCapGPLXDaCo;
		
		private string _NoiCapGPLXDaCo;
		
		/// <summary>
		/// This field and the two after it hold dates as text in VarChar(100) columns, so the class
		/// neither parses nor checks them, and comparisons are string comparisons, not date
		/// comparisons.
		/// </summary>
		private string _NgayCapGPLXDaCo;
		
		private string _NgayHHGPLXDaCo;
		
		private string _NgayTTGPLXDaCo;
		
		private string _DonViHocLX;
		
		private System.Nullable<int> _NamHocLX;
		
		private string _HangGPLX;
		
		private System.Nullable<int> _SoNamLX;
		
		private System.Nullable<int> _SoKmLXAnToan;
		
		private System.Nullable<bool> _GiayCNSK;
		
		private string _LyDoCapDoi;
		
		private string _MucDichCapDoi;
		
		private System.Nullable<int> _NoiDungSH;
		
		private string _MaKhoaHoc;
		
		private string _HangDaoTao;
		
		private string _SoGiayCNTN;
		
		private string _SoCCN;
		
		private string _MaBC1;
		
		private System.Nullable<bool> _BC1_TuoiTS;
		
		private System.Nullable<bool> _BC1_ThamNien;
		
		private string _MaBC2;
		
		private System.Nullable<bool> _KetQuaBC2;
		
		private System.Nullable<int> _MaLyDoTCBC2;
		
		private string _MaKySH;
		
		private string _SoBD;
		
		private System.Nullable<int> _LanSH;
		
		private string _SoQDSH;
		
		private System.Nullable<System.DateTime> _NgayQDSH;
		
		private System.Nullable<int> _KetQua_LyThuyet;
		
		private string _NhanXet_LyThuyet;
		
		private System.Nullable<int> _KetQua_Hinh;
		
		private string _NhanXet_Hinh;
		
		private System.Nullable<int> _KetQua_Duong;
		
		private string _NhanXet_Duong;
		
		private string _KetQuaSH;
		
		private string _SoQDTT;
		
		private System.Nullable<System.DateTime> _NgayQDTT;
		
		private string _NguoiKy;
		
		private string _GhiChu;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private string _SoGPLXTmp;
		
		private System.Nullable<System.DateTime> _NgayKTBC1;
		
		private string _NguoiKTBC1;
		
		private System.Nullable<System.DateTime> _NgayKTBC2;
		
		private string _NguoiKTBC2;
		
		private string _MaIn;
		
		private System.Nullable<bool> _KetQuaDoiSanhTW;
		
		private string _GhiChuKQDSTW;
		
		private string _ChuKy;
		
		private System.Nullable<bool> _TrangThai;
		
		private string _MaHTCap;
		
		/// <summary>
		/// Filled by the database identity column, not by the caller; a new instance holds 0 until
		/// an insert has been submitted and the value read back.
		/// </summary>
		private long _IDs;
		
		private string _TT_XuLy_Old;
		
		private System.Nullable<bool> _KQ_BC1;
		
		private string _KQ_BC1_GhiChu;
		
		/// <summary>
		/// Non-nullable int for a NOT NULL column, so an unset instance is saved with 0.
		/// </summary>
		private int _Transfer_flag;
		
		private string _VaoSoCNNSo;
		
		private System.Nullable<System.DateTime> _NgayVaoSoCNN;
		
		private string _XepLoaiTotNghiep;
		
		private System.Nullable<System.DateTime> _NgayCapCCN;
		
		private string _SoQuyetDinhTN;
		
		private System.Nullable<System.DateTime> _NgayRaQDTN;
		
		private string _SoSoTN;
		
		private System.Nullable<System.DateTime> _NgayVaoSoTN;
		
		private System.Nullable<System.DateTime> _NgayInGiayTN;
		
		private string _NamcapLandau;
		
		private string _MaTrichNgang;
		
		private string _CoQuanQuanLyGPLX;
		
		private System.Nullable<int> _CHON_IN_GPLX;
		
		/// <summary>
		/// One-to-one partner found by the same MaDK value on both sides. Its association is not
		/// marked as a foreign key, so setting it copies no key into this row.
		/// </summary>
		private EntityRef<NguoiLX_GPLX> _NguoiLX_GPLX;
		
		/// <summary>
		/// Child collection of document rows sharing this row's MaDK. It is created in the
		/// constructor, so it is never null on an instance built here.
		/// </summary>
		private EntitySet<NguoiLXHS_GiayTo> _NguoiLXHS_GiayTos;
		
		private EntityRef<BaoCaoI> _BaoCaoI;
		
		/// <summary>
		/// Each of these three refs locks a different key setter once loaded or assigned:
		/// _DM_DonViGTVT locks MaCSDT, _DM_DonViGTVT1 locks MaJaltaVo and _DM_DonViGTVT2 locks
		/// MaDVNhanHSo.
		/// </summary>
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT;
		
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT1;
		
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT2;
		
		private EntityRef<DM_HangDT> _DM_HangDT;
		
		private EntityRef<DM_HangGPLX> _DM_HangGPLX;
		
		private EntityRef<DM_HTCapGPLX> _DM_HTCapGPLX;
		
		private EntityRef<DM_LoaiHSo> _DM_LoaiHSo;
		
		private EntityRef<DM_NoiDungSH> _DM_NoiDungSH;
		
		private EntityRef<DM_TrangThai> _DM_TrangThai;
		
		private EntityRef<KhoaHoc> _KhoaHoc;
		
		/// <summary>
		/// Parent link that owns MaDK. The MaDK setter checks only this ref before allowing a
		/// direct key change.
		/// </summary>
		private EntityRef<NguoiLX> _NguoiLX;

		/// <summary>
		/// A change tracker can subscribe here to snapshot the row before any field changes; raised
		/// through SendPropertyChanging with the shared argument.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after each real change with the property name, or with the link name for
		/// association setters.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Leaves every EntityRef empty and unloaded, so all scalar key setters work freely on a
		/// new instance until a link is assigned or a loader fills one.
		/// </summary>
		public NguoiLX_HoSo()
		{
			this._NguoiLX_GPLX = default(EntityRef<NguoiLX_GPLX>);
			// The two callbacks run whenever the set gains or loses a document. Through them each
			// child's back-reference is set to this row or cleared, so adding to the collection is
			// enough to link a child.
			this._NguoiLXHS_GiayTos = new EntitySet<NguoiLXHS_GiayTo>(new Action<NguoiLXHS_GiayTo>(this.attach_NguoiLXHS_GiayTos), new Action<NguoiLXHS_GiayTo>(this.detach_NguoiLXHS_GiayTos));
			this._BaoCaoI = default(EntityRef<BaoCaoI>);
			// A default EntityRef has no loader and no assigned value, so reading Entity returns
			// null and HasLoadedOrAssignedValue is false until something is assigned.
			this._DM_DonViGTVT = default(EntityRef<DM_DonViGTVT>);
			this._DM_DonViGTVT1 = default(EntityRef<DM_DonViGTVT>);
			this._DM_DonViGTVT2 = default(EntityRef<DM_DonViGTVT>);
			this._DM_HangDT = default(EntityRef<DM_HangDT>);
			this._DM_HangGPLX = default(EntityRef<DM_HangGPLX>);
			this._DM_HTCapGPLX = default(EntityRef<DM_HTCapGPLX>);
			this._DM_LoaiHSo = default(EntityRef<DM_LoaiHSo>);
			this._DM_NoiDungSH = default(EntityRef<DM_NoiDungSH>);
			this._DM_TrangThai = default(EntityRef<DM_TrangThai>);
			this._KhoaHoc = default(EntityRef<KhoaHoc>);
			this._NguoiLX = default(EntityRef<NguoiLX>);
		}
		
		/// <summary>
		/// Primary key column of up to 25 non-Unicode characters. Nothing here checks the length; a
		/// longer value is stopped only by the database column on submit.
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
				// String inequality compares values, so assigning an equal string raises no
				// events. Assigning an empty string over null does count as a change, because null
				// and an empty string differ.
				if ((this._MaDK != value))
				{
					// A loaded or assigned NguoiLX link owns this key. A direct change is refused
					// before any event fires, so the field and listeners stay untouched when it
					// throws.
					if (this._NguoiLX.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing event must come before the write so that a listening tracker
					// sees the old value; the changed event comes after, so listeners read the new
					// one.
					this.SendPropertyChanging();
					this._MaDK = value;
					this.SendPropertyChanged("MaDK");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL VarChar(18) with no link mapped, so this setter never throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._SoHoSo = value;
					this.SendPropertyChanged("SoHoSo");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL six-character key. Its setter is locked by _DM_DonViGTVT, and assigning
		/// DM_DonViGTVT writes it directly without raising an event named MaCSDT.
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
					if (this._DM_DonViGTVT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaCSDT = value;
					this.SendPropertyChanged("MaCSDT");
				}
			}
		}
		
		/// <summary>
		/// Same six-character width as the other unit keys; locked by _DM_DonViGTVT1 and rewritten
		/// by the DM_DonViGTVT1 setter.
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
					if (this._DM_DonViGTVT1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaJaltaVo = value;
					this.SendPropertyChanged("MaJaltaVo");
				}
			}
		}
		
		/// <summary>
		/// Locked by _DM_DonViGTVT2; assigning DM_DonViGTVT2 copies that unit's MaDV here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDVNhanHSo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDVNhanHSo
		{
			get
			{
				return this._MaDVNhanHSo;
			}
			set
			{
				if ((this._MaDVNhanHSo != value))
				{
					if (this._DM_DonViGTVT2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaDVNhanHSo = value;
					this.SendPropertyChanged("MaDVNhanHSo");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable DateTime, so the inequality check compares exact ticks; a value that
		/// differs only in milliseconds still counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayNhanHSo", DbType="DateTime NOT NULL")]
		public System.DateTime NgayNhanHSo
		{
			get
			{
				return this._NgayNhanHSo;
			}
			set
			{
				if ((this._NgayNhanHSo != value))
				{
					this.SendPropertyChanging();
					this._NgayNhanHSo = value;
					this.SendPropertyChanged("NgayNhanHSo");
				}
			}
		}
		
		/// <summary>
		/// NVarChar column, so it can hold Unicode text, up to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhanHSo", DbType="NVarChar(50)")]
		public string NguoiNhanHSo
		{
			get
			{
				return this._NguoiNhanHSo;
			}
			set
			{
				if ((this._NguoiNhanHSo != value))
				{
					this.SendPropertyChanging();
					this._NguoiNhanHSo = value;
					this.SendPropertyChanged("NguoiNhanHSo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHenTra", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHenTra
		{
			get
			{
				return this._NgayHenTra;
			}
			set
			{
				// Nullable comparison: null against null is equal and raises nothing; null against
				// a date, or two different dates, counts as a change. For example, setting null
				// twice in a row fires the events only the first time.
				if ((this._NgayHenTra != value))
				{
					this.SendPropertyChanging();
					this._NgayHenTra = value;
					this.SendPropertyChanged("NgayHenTra");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int key locked by _DM_LoaiHSo. For example, assigning a DM_LoaiHSo whose
		/// MaLoaiHs is 3 stores 3 here, and clearing that link stores 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLoaiHs", DbType="Int NOT NULL")]
		public int MaLoaiHs
		{
			get
			{
				return this._MaLoaiHs;
			}
			set
			{
				if ((this._MaLoaiHs != value))
				{
					if (this._DM_LoaiHSo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaLoaiHs = value;
					this.SendPropertyChanged("MaLoaiHs");
				}
			}
		}
		
		/// <summary>
		/// Two-character NOT NULL status code locked by _DM_TrangThai. It is a separate column from
		/// the nullable bit TrangThai and from TT_XuLy_Old.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TT_XuLy", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TT_XuLy
		{
			get
			{
				return this._TT_XuLy;
			}
			set
			{
				if ((this._TT_XuLy != value))
				{
					if (this._DM_TrangThai.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TT_XuLy = value;
					this.SendPropertyChanged("TT_XuLy");
				}
			}
		}
		
		/// <summary>
		/// Stores the text of a path in up to 255 Unicode characters; the class never touches the
		/// file it may name.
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
					this.SendPropertyChanging();
					this._DuongDanAnh = value;
					this.SendPropertyChanged("DuongDanAnh");
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no range check; any int or null is accepted and sent to the database
		/// as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChatLuongAnh", DbType="Int")]
		public System.Nullable<int> ChatLuongAnh
		{
			get
			{
				return this._ChatLuongAnh;
			}
			set
			{
				if ((this._ChatLuongAnh != value))
				{
					this.SendPropertyChanging();
					this._ChatLuongAnh = value;
					this.SendPropertyChanged("ChatLuongAnh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThuNhanAnh", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayThuNhanAnh
		{
			get
			{
				return this._NgayThuNhanAnh;
			}
			set
			{
				if ((this._NgayThuNhanAnh != value))
				{
					this.SendPropertyChanging();
					this._NgayThuNhanAnh = value;
					this.SendPropertyChanged("NgayThuNhanAnh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiThuNhanAnh", DbType="NVarChar(50)")]
		public string NguoiThuNhanAnh
		{
			get
			{
				return this._NguoiThuNhanAnh;
			}
			set
			{
				if ((this._NguoiThuNhanAnh != value))
				{
					this.SendPropertyChanging();
					this._NguoiThuNhanAnh = value;
					this.SendPropertyChanged("NguoiThuNhanAnh");
				}
			}
		}
		
		/// <summary>
		/// The previously held licence columns that follow are plain non-Unicode text with no
		/// links, so none of their setters can throw.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXDaCo", DbType="VarChar(100)")]
		public string SoGPLXDaCo
		{
			get
			{
				return this._SoGPLXDaCo;
			}
			set
			{
				if ((this._SoGPLXDaCo != value))
				{
					this.SendPropertyChanging();
					this._SoGPLXDaCo = value;
					this.SendPropertyChanged("SoGPLXDaCo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLXDaCo", DbType="VarChar(100)")]
		public string HangGPLXDaCo
		{
			get
			{
				return this._HangGPLXDaCo;
			}
			set
			{
				if ((this._HangGPLXDaCo != value))
				{
					this.SendPropertyChanging();
					this._HangGPLXDaCo = value;
					this.SendPropertyChanged("HangGPLXDaCo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViCapGPLXDaCo", DbType="VarChar(100)")]
		public string DonViCapGPLXDaCo
		{
			get
			{
				return this._DonViCapGPLXDaCo;
			}
			set
			{
				if ((this._DonViCapGPLXDaCo != value))
				{
					this.SendPropertyChanging();
					this._DonViCapGPLXDaCo = value;
					this.SendPropertyChanged("DonViCapGPLXDaCo");
				}
			}
		}
		
		/// <summary>
		/// NVarChar keeps Unicode characters that a VarChar column could only store through its
		/// code page; this one allows up to 500.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapGPLXDaCo", DbType="NVarChar(500)")]
		public string NoiCapGPLXDaCo
		{
			get
			{
				return this._NoiCapGPLXDaCo;
			}
			set
			{
				if ((this._NoiCapGPLXDaCo != value))
				{
					this.SendPropertyChanging();
					this._NoiCapGPLXDaCo = value;
					this.SendPropertyChanged("NoiCapGPLXDaCo");
				}
			}
		}
		
		/// <summary>
		/// Stored as text, so a value such as "2020-01-31" and the same day in another format are
		/// different strings and count as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLXDaCo", DbType="VarChar(100)")]
		public string NgayCapGPLXDaCo
		{
			get
			{
				return this._NgayCapGPLXDaCo;
			}
			set
			{
				if ((this._NgayCapGPLXDaCo != value))
				{
					this.SendPropertyChanging();
					this._NgayCapGPLXDaCo = value;
					this.SendPropertyChanged("NgayCapGPLXDaCo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPLXDaCo", DbType="VarChar(100)")]
		public string NgayHHGPLXDaCo
		{
			get
			{
				return this._NgayHHGPLXDaCo;
			}
			set
			{
				if ((this._NgayHHGPLXDaCo != value))
				{
					this.SendPropertyChanging();
					this._NgayHHGPLXDaCo = value;
					this.SendPropertyChanged("NgayHHGPLXDaCo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTGPLXDaCo", DbType="VarChar(100)")]
		public string NgayTTGPLXDaCo
		{
			get
			{
				return this._NgayTTGPLXDaCo;
			}
			set
			{
				if ((this._NgayTTGPLXDaCo != value))
				{
					this.SendPropertyChanging();
					this._NgayTTGPLXDaCo = value;
					this.SendPropertyChanged("NgayTTGPLXDaCo");
				}
			}
		}
		
		/// <summary>
		/// Same six-character width as the unit keys, but no link is mapped for it, so its setter
		/// never throws and nothing copies a unit code into it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViHocLX", DbType="VarChar(6)")]
		public string DonViHocLX
		{
			get
			{
				return this._DonViHocLX;
			}
			set
			{
				if ((this._DonViHocLX != value))
				{
					this.SendPropertyChanging();
					this._DonViHocLX = value;
					this.SendPropertyChanged("DonViHocLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocLX", DbType="Int")]
		public System.Nullable<int> NamHocLX
		{
			get
			{
				return this._NamHocLX;
			}
			set
			{
				if ((this._NamHocLX != value))
				{
					this.SendPropertyChanging();
					this._NamHocLX = value;
					this.SendPropertyChanged("NamHocLX");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL three-character key locked by _DM_HangGPLX. Clearing that link sets it to null,
		/// which the column refuses unless another value is assigned before submit.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoNamLX", DbType="Int")]
		public System.Nullable<int> SoNamLX
		{
			get
			{
				return this._SoNamLX;
			}
			set
			{
				if ((this._SoNamLX != value))
				{
					this.SendPropertyChanging();
					this._SoNamLX = value;
					this.SendPropertyChanged("SoNamLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKmLXAnToan", DbType="Int")]
		public System.Nullable<int> SoKmLXAnToan
		{
			get
			{
				return this._SoKmLXAnToan;
			}
			set
			{
				if ((this._SoKmLXAnToan != value))
				{
					this.SendPropertyChanging();
					this._SoKmLXAnToan = value;
					this.SendPropertyChanged("SoKmLXAnToan");
				}
			}
		}
		
		/// <summary>
		/// Nullable bit with three states (true, false, null), each stored distinctly in the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiayCNSK", DbType="Bit")]
		public System.Nullable<bool> GiayCNSK
		{
			get
			{
				return this._GiayCNSK;
			}
			set
			{
				if ((this._GiayCNSK != value))
				{
					this.SendPropertyChanging();
					this._GiayCNSK = value;
					this.SendPropertyChanged("GiayCNSK");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyDoCapDoi", DbType="NVarChar(50)")]
		public string LyDoCapDoi
		{
			get
			{
				return this._LyDoCapDoi;
			}
			set
			{
				if ((this._LyDoCapDoi != value))
				{
					this.SendPropertyChanging();
					this._LyDoCapDoi = value;
					this.SendPropertyChanged("LyDoCapDoi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucDichCapDoi", DbType="NVarChar(50)")]
		public string MucDichCapDoi
		{
			get
			{
				return this._MucDichCapDoi;
			}
			set
			{
				if ((this._MucDichCapDoi != value))
				{
					this.SendPropertyChanging();
					this._MucDichCapDoi = value;
					this.SendPropertyChanged("MucDichCapDoi");
				}
			}
		}
		
		/// <summary>
		/// Nullable int key locked by _DM_NoiDungSH. Clearing that link sets it to null, which is
		/// written as a NULL column, unlike the NOT NULL keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungSH", DbType="Int")]
		public System.Nullable<int> NoiDungSH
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
					this.SendPropertyChanging();
					this._NoiDungSH = value;
					this.SendPropertyChanged("NoiDungSH");
				}
			}
		}
		
		/// <summary>
		/// Up to 13 characters, locked by _KhoaHoc; assigning KhoaHoc copies that course row's MaKH
		/// into it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(13)")]
		public string MaKhoaHoc
		{
			get
			{
				return this._MaKhoaHoc;
			}
			set
			{
				if ((this._MaKhoaHoc != value))
				{
					if (this._KhoaHoc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaKhoaHoc = value;
					this.SendPropertyChanged("MaKhoaHoc");
				}
			}
		}
		
		/// <summary>
		/// Up to 20 characters, locked by _DM_HangDT; its partner key on the other table is
		/// MaHangDT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangDaoTao", DbType="VarChar(20)")]
		public string HangDaoTao
		{
			get
			{
				return this._HangDaoTao;
			}
			set
			{
				if ((this._HangDaoTao != value))
				{
					if (this._DM_HangDT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HangDaoTao = value;
					this.SendPropertyChanged("HangDaoTao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGiayCNTN", DbType="NVarChar(20)")]
		public string SoGiayCNTN
		{
			get
			{
				return this._SoGiayCNTN;
			}
			set
			{
				if ((this._SoGiayCNTN != value))
				{
					this.SendPropertyChanging();
					this._SoGiayCNTN = value;
					this.SendPropertyChanged("SoGiayCNTN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCCN", DbType="NVarChar(20)")]
		public string SoCCN
		{
			get
			{
				return this._SoCCN;
			}
			set
			{
				if ((this._SoCCN != value))
				{
					this.SendPropertyChanging();
					this._SoCCN = value;
					this.SendPropertyChanged("SoCCN");
				}
			}
		}
		
		/// <summary>
		/// Locked by _BaoCaoI. The matching key on the report row is named MaBCI, so the names
		/// differ across the link.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBC1", DbType="VarChar(18)")]
		public string MaBC1
		{
			get
			{
				return this._MaBC1;
			}
			set
			{
				if ((this._MaBC1 != value))
				{
					if (this._BaoCaoI.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaBC1 = value;
					this.SendPropertyChanged("MaBC1");
				}
			}
		}
		
		/// <summary>
		/// This and the following nullable bits are stored independently; no setter here derives
		/// one from another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC1_TuoiTS", DbType="Bit")]
		public System.Nullable<bool> BC1_TuoiTS
		{
			get
			{
				return this._BC1_TuoiTS;
			}
			set
			{
				if ((this._BC1_TuoiTS != value))
				{
					this.SendPropertyChanging();
					this._BC1_TuoiTS = value;
					this.SendPropertyChanged("BC1_TuoiTS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC1_ThamNien", DbType="Bit")]
		public System.Nullable<bool> BC1_ThamNien
		{
			get
			{
				return this._BC1_ThamNien;
			}
			set
			{
				if ((this._BC1_ThamNien != value))
				{
					this.SendPropertyChanging();
					this._BC1_ThamNien = value;
					this.SendPropertyChanged("BC1_ThamNien");
				}
			}
		}
		
		/// <summary>
		/// Unlike MaBC1, no link is mapped for this code, so its setter has no lock check and never
		/// throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBC2", DbType="VarChar(13)")]
		public string MaBC2
		{
			get
			{
				return this._MaBC2;
			}
			set
			{
				if ((this._MaBC2 != value))
				{
					this.SendPropertyChanging();
					this._MaBC2 = value;
					this.SendPropertyChanged("MaBC2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaBC2", DbType="Bit")]
		public System.Nullable<bool> KetQuaBC2
		{
			get
			{
				return this._KetQuaBC2;
			}
			set
			{
				if ((this._KetQuaBC2 != value))
				{
					this.SendPropertyChanging();
					this._KetQuaBC2 = value;
					this.SendPropertyChanged("KetQuaBC2");
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no mapped link, so any int is accepted and no lookup row is checked
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLyDoTCBC2", DbType="Int")]
		public System.Nullable<int> MaLyDoTCBC2
		{
			get
			{
				return this._MaLyDoTCBC2;
			}
			set
			{
				if ((this._MaLyDoTCBC2 != value))
				{
					this.SendPropertyChanging();
					this._MaLyDoTCBC2 = value;
					this.SendPropertyChanged("MaLyDoTCBC2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(12)")]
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
					this.SendPropertyChanging();
					this._MaKySH = value;
					this.SendPropertyChanged("MaKySH");
				}
			}
		}
		
		/// <summary>
		/// Only three characters wide; a longer value passes the setter and is stopped only by the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBD", DbType="VarChar(3)")]
		public string SoBD
		{
			get
			{
				return this._SoBD;
			}
			set
			{
				if ((this._SoBD != value))
				{
					this.SendPropertyChanging();
					this._SoBD = value;
					this.SendPropertyChanged("SoBD");
				}
			}
		}
		
		/// <summary>
		/// Nullable int; null and 0 are different values here and both trigger change events when
		/// they replace each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanSH", DbType="Int")]
		public System.Nullable<int> LanSH
		{
			get
			{
				return this._LanSH;
			}
			set
			{
				if ((this._LanSH != value))
				{
					this.SendPropertyChanging();
					this._LanSH = value;
					this.SendPropertyChanged("LanSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQDSH", DbType="NVarChar(20)")]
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
					this.SendPropertyChanging();
					this._SoQDSH = value;
					this.SendPropertyChanged("SoQDSH");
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
					this.SendPropertyChanging();
					this._NgayQDSH = value;
					this.SendPropertyChanged("NgayQDSH");
				}
			}
		}
		
		/// <summary>
		/// The three score and remark pairs that follow are independent columns. KetQuaSH is not
		/// computed from them anywhere in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQua_LyThuyet", DbType="Int")]
		public System.Nullable<int> KetQua_LyThuyet
		{
			get
			{
				return this._KetQua_LyThuyet;
			}
			set
			{
				if ((this._KetQua_LyThuyet != value))
				{
					this.SendPropertyChanging();
					this._KetQua_LyThuyet = value;
					this.SendPropertyChanged("KetQua_LyThuyet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet_LyThuyet", DbType="NVarChar(50)")]
		public string NhanXet_LyThuyet
		{
			get
			{
				return this._NhanXet_LyThuyet;
			}
			set
			{
				if ((this._NhanXet_LyThuyet != value))
				{
					this.SendPropertyChanging();
					this._NhanXet_LyThuyet = value;
					this.SendPropertyChanged("NhanXet_LyThuyet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQua_Hinh", DbType="Int")]
		public System.Nullable<int> KetQua_Hinh
		{
			get
			{
				return this._KetQua_Hinh;
			}
			set
			{
				if ((this._KetQua_Hinh != value))
				{
					this.SendPropertyChanging();
					this._KetQua_Hinh = value;
					this.SendPropertyChanged("KetQua_Hinh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet_Hinh", DbType="NVarChar(50)")]
		public string NhanXet_Hinh
		{
			get
			{
				return this._NhanXet_Hinh;
			}
			set
			{
				if ((this._NhanXet_Hinh != value))
				{
					this.SendPropertyChanging();
					this._NhanXet_Hinh = value;
					this.SendPropertyChanged("NhanXet_Hinh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQua_Duong", DbType="Int")]
		public System.Nullable<int> KetQua_Duong
		{
			get
			{
				return this._KetQua_Duong;
			}
			set
			{
				if ((this._KetQua_Duong != value))
				{
					this.SendPropertyChanging();
					this._KetQua_Duong = value;
					this.SendPropertyChanged("KetQua_Duong");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet_Duong", DbType="NVarChar(50)")]
		public string NhanXet_Duong
		{
			get
			{
				return this._NhanXet_Duong;
			}
			set
			{
				if ((this._NhanXet_Duong != value))
				{
					this.SendPropertyChanging();
					this._NhanXet_Duong = value;
					this.SendPropertyChanged("NhanXet_Duong");
				}
			}
		}
		
		/// <summary>
		/// Two-character result code kept as text with no link, so its setter never throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaSH", DbType="VarChar(2)")]
		public string KetQuaSH
		{
			get
			{
				return this._KetQuaSH;
			}
			set
			{
				if ((this._KetQuaSH != value))
				{
					this.SendPropertyChanging();
					this._KetQuaSH = value;
					this.SendPropertyChanged("KetQuaSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQDTT", DbType="NVarChar(20)")]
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
					this.SendPropertyChanging();
					this._SoQDTT = value;
					this.SendPropertyChanged("SoQDTT");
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
					this.SendPropertyChanging();
					this._NgayQDTT = value;
					this.SendPropertyChanged("NgayQDTT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy", DbType="NVarChar(50)")]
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
					this.SendPropertyChanging();
					this._NguoiKy = value;
					this.SendPropertyChanged("NguoiKy");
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
		/// Set only by callers; nothing in this class fills NguoiTao, NguoiSua, NgayTao or NgaySua
		/// automatically on change.
		/// </summary>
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
		/// NOT NULL creation date held in a plain DateTime, so the caller must assign it before
		/// insert.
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
		
		/// <summary>
		/// Not touched by the other setters; editing any other property leaves this date as it was.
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
					this.SendPropertyChanging();
					this._NgaySua = value;
					this.SendPropertyChanged("NgaySua");
				}
			}
		}
		
		/// <summary>
		/// Plain VarChar(20) with no link or lock.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXTmp", DbType="VarChar(20)")]
		public string SoGPLXTmp
		{
			get
			{
				return this._SoGPLXTmp;
			}
			set
			{
				if ((this._SoGPLXTmp != value))
				{
					this.SendPropertyChanging();
					this._SoGPLXTmp = value;
					this.SendPropertyChanged("SoGPLXTmp");
				}
			}
		}
		
		/// <summary>
		/// The two check dates and check user names that follow are plain nullable columns set only
		/// by callers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKTBC1", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKTBC1
		{
			get
			{
				return this._NgayKTBC1;
			}
			set
			{
				if ((this._NgayKTBC1 != value))
				{
					this.SendPropertyChanging();
					this._NgayKTBC1 = value;
					this.SendPropertyChanged("NgayKTBC1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKTBC1", DbType="NVarChar(50)")]
		public string NguoiKTBC1
		{
			get
			{
				return this._NguoiKTBC1;
			}
			set
			{
				if ((this._NguoiKTBC1 != value))
				{
					this.SendPropertyChanging();
					this._NguoiKTBC1 = value;
					this.SendPropertyChanged("NguoiKTBC1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKTBC2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKTBC2
		{
			get
			{
				return this._NgayKTBC2;
			}
			set
			{
				if ((this._NgayKTBC2 != value))
				{
					this.SendPropertyChanging();
					this._NgayKTBC2 = value;
					this.SendPropertyChanged("NgayKTBC2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKTBC2", DbType="NVarChar(50)")]
		public string NguoiKTBC2
		{
			get
			{
				return this._NguoiKTBC2;
			}
			set
			{
				if ((this._NguoiKTBC2 != value))
				{
					this.SendPropertyChanging();
					this._NguoiKTBC2 = value;
					this.SendPropertyChanged("NguoiKTBC2");
				}
			}
		}
		
		/// <summary>
		/// Unicode text of up to 255 characters with no link.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaIn", DbType="NVarChar(255)")]
		public string MaIn
		{
			get
			{
				return this._MaIn;
			}
			set
			{
				if ((this._MaIn != value))
				{
					this.SendPropertyChanging();
					this._MaIn = value;
					this.SendPropertyChanged("MaIn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaDoiSanhTW", DbType="Bit")]
		public System.Nullable<bool> KetQuaDoiSanhTW
		{
			get
			{
				return this._KetQuaDoiSanhTW;
			}
			set
			{
				if ((this._KetQuaDoiSanhTW != value))
				{
					this.SendPropertyChanging();
					this._KetQuaDoiSanhTW = value;
					this.SendPropertyChanged("KetQuaDoiSanhTW");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChuKQDSTW", DbType="NVarChar(255)")]
		public string GhiChuKQDSTW
		{
			get
			{
				return this._GhiChuKQDSTW;
			}
			set
			{
				if ((this._GhiChuKQDSTW != value))
				{
					this.SendPropertyChanging();
					this._GhiChuKQDSTW = value;
					this.SendPropertyChanged("GhiChuKQDSTW");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuKy", DbType="NVarChar(255)")]
		public string ChuKy
		{
			get
			{
				return this._ChuKy;
			}
			set
			{
				if ((this._ChuKy != value))
				{
					this.SendPropertyChanging();
					this._ChuKy = value;
					this.SendPropertyChanged("ChuKy");
				}
			}
		}
		
		/// <summary>
		/// Nullable bit separate from the two-character TT_XuLy code; changing one never changes
		/// the other here.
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
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
				}
			}
		}
		
		/// <summary>
		/// Locked by _DM_HTCapGPLX. The key name is the same on both sides of the link, and
		/// assigning the link copies the partner's value here.
		/// </summary>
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
					if (this._DM_HTCapGPLX.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaHTCap = value;
					this.SendPropertyChanged("MaHTCap");
				}
			}
		}
		
		/// <summary>
		/// Identity column that the database fills. IsDbGenerated keeps it out of insert
		/// statements, and AutoSync.Always makes LINQ to SQL read it back after both inserts and
		/// updates, so any value set by hand is replaced on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDs", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long IDs
		{
			get
			{
				return this._IDs;
			}
			set
			{
				// The setter still raises the usual events, so reading the value back after submit
				// can notify listeners as any other change does.
				if ((this._IDs != value))
				{
					this.SendPropertyChanging();
					this._IDs = value;
					this.SendPropertyChanged("IDs");
				}
			}
		}
		
		/// <summary>
		/// Plain two-character column. No code here copies the current TT_XuLy into it when the
		/// status changes, so callers must do it themselves.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TT_XuLy_Old", DbType="VarChar(2)")]
		public string TT_XuLy_Old
		{
			get
			{
				return this._TT_XuLy_Old;
			}
			set
			{
				if ((this._TT_XuLy_Old != value))
				{
					this.SendPropertyChanging();
					this._TT_XuLy_Old = value;
					this.SendPropertyChanged("TT_XuLy_Old");
				}
			}
		}
		
		/// <summary>
		/// Nullable bit plus the 50-character note that follows, both set only by callers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KQ_BC1", DbType="Bit")]
		public System.Nullable<bool> KQ_BC1
		{
			get
			{
				return this._KQ_BC1;
			}
			set
			{
				if ((this._KQ_BC1 != value))
				{
					this.SendPropertyChanging();
					this._KQ_BC1 = value;
					this.SendPropertyChanged("KQ_BC1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KQ_BC1_GhiChu", DbType="NVarChar(50)")]
		public string KQ_BC1_GhiChu
		{
			get
			{
				return this._KQ_BC1_GhiChu;
			}
			set
			{
				if ((this._KQ_BC1_GhiChu != value))
				{
					this.SendPropertyChanging();
					this._KQ_BC1_GhiChu = value;
					this.SendPropertyChanged("KQ_BC1_GhiChu");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int that starts at 0 on a new instance and changes only through this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transfer_flag", DbType="Int NOT NULL")]
		public int Transfer_flag
		{
			get
			{
				return this._Transfer_flag;
			}
			set
			{
				if ((this._Transfer_flag != value))
				{
					this.SendPropertyChanging();
					this._Transfer_flag = value;
					this.SendPropertyChanged("Transfer_flag");
				}
			}
		}
		
		/// <summary>
		/// The graduation and certificate columns that follow are independent nullable text and
		/// date fields with no links.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VaoSoCNNSo", DbType="NVarChar(150)")]
		public string VaoSoCNNSo
		{
			get
			{
				return this._VaoSoCNNSo;
			}
			set
			{
				if ((this._VaoSoCNNSo != value))
				{
					this.SendPropertyChanging();
					this._VaoSoCNNSo = value;
					this.SendPropertyChanged("VaoSoCNNSo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayVaoSoCNN", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayVaoSoCNN
		{
			get
			{
				return this._NgayVaoSoCNN;
			}
			set
			{
				if ((this._NgayVaoSoCNN != value))
				{
					this.SendPropertyChanging();
					this._NgayVaoSoCNN = value;
					this.SendPropertyChanged("NgayVaoSoCNN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XepLoaiTotNghiep", DbType="NVarChar(150)")]
		public string XepLoaiTotNghiep
		{
			get
			{
				return this._XepLoaiTotNghiep;
			}
			set
			{
				if ((this._XepLoaiTotNghiep != value))
				{
					this.SendPropertyChanging();
					this._XepLoaiTotNghiep = value;
					this.SendPropertyChanged("XepLoaiTotNghiep");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapCCN", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapCCN
		{
			get
			{
				return this._NgayCapCCN;
			}
			set
			{
				if ((this._NgayCapCCN != value))
				{
					this.SendPropertyChanging();
					this._NgayCapCCN = value;
					this.SendPropertyChanged("NgayCapCCN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQuyetDinhTN", DbType="NVarChar(50)")]
		public string SoQuyetDinhTN
		{
			get
			{
				return this._SoQuyetDinhTN;
			}
			set
			{
				if ((this._SoQuyetDinhTN != value))
				{
					this.SendPropertyChanging();
					this._SoQuyetDinhTN = value;
					this.SendPropertyChanged("SoQuyetDinhTN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayRaQDTN", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayRaQDTN
		{
			get
			{
				return this._NgayRaQDTN;
			}
			set
			{
				if ((this._NgayRaQDTN != value))
				{
					this.SendPropertyChanging();
					this._NgayRaQDTN = value;
					this.SendPropertyChanged("NgayRaQDTN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoSoTN", DbType="NVarChar(50)")]
		public string SoSoTN
		{
			get
			{
				return this._SoSoTN;
			}
			set
			{
				if ((this._SoSoTN != value))
				{
					this.SendPropertyChanging();
					this._SoSoTN = value;
					this.SendPropertyChanged("SoSoTN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayVaoSoTN", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayVaoSoTN
		{
			get
			{
				return this._NgayVaoSoTN;
			}
			set
			{
				if ((this._NgayVaoSoTN != value))
				{
					this.SendPropertyChanging();
					this._NgayVaoSoTN = value;
					this.SendPropertyChanged("NgayVaoSoTN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayInGiayTN", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayInGiayTN
		{
			get
			{
				return this._NgayInGiayTN;
			}
			set
			{
				if ((this._NgayInGiayTN != value))
				{
					this.SendPropertyChanging();
					this._NgayInGiayTN = value;
					this.SendPropertyChanged("NgayInGiayTN");
				}
			}
		}
		
		/// <summary>
		/// Held as four characters of text, not as a number, so a value like "0099" keeps its
		/// leading zeros.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamcapLandau", DbType="VarChar(4)")]
		public string NamcapLandau
		{
			get
			{
				return this._NamcapLandau;
			}
			set
			{
				if ((this._NamcapLandau != value))
				{
					this.SendPropertyChanging();
					this._NamcapLandau = value;
					this.SendPropertyChanged("NamcapLandau");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTrichNgang", DbType="NVarChar(30)")]
		public string MaTrichNgang
		{
			get
			{
				return this._MaTrichNgang;
			}
			set
			{
				if ((this._MaTrichNgang != value))
				{
					this.SendPropertyChanging();
					this._MaTrichNgang = value;
					this.SendPropertyChanged("MaTrichNgang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanQuanLyGPLX", DbType="VarChar(100)")]
		public string CoQuanQuanLyGPLX
		{
			get
			{
				return this._CoQuanQuanLyGPLX;
			}
			set
			{
				if ((this._CoQuanQuanLyGPLX != value))
				{
					this.SendPropertyChanging();
					this._CoQuanQuanLyGPLX = value;
					this.SendPropertyChanged("CoQuanQuanLyGPLX");
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no range check or link.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHON_IN_GPLX", DbType="Int")]
		public System.Nullable<int> CHON_IN_GPLX
		{
			get
			{
				return this._CHON_IN_GPLX;
			}
			set
			{
				if ((this._CHON_IN_GPLX != value))
				{
					this.SendPropertyChanging();
					this._CHON_IN_GPLX = value;
					this.SendPropertyChanged("CHON_IN_GPLX");
				}
			}
		}
		
		/// <summary>
		/// One-to-one association on MaDK with no foreign key on this side. Setting it rewires the
		/// partner's NguoiLX_HoSo back-reference but copies no key, so MaDK must already match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="NguoiLX_HoSo_NguoiLX_GPLX", Storage="_NguoiLX_GPLX", ThisKey="MaDK", OtherKey="MaDK", IsUnique=true, IsForeignKey=false)]
		public NguoiLX_GPLX NguoiLX_GPLX
		{
			get
			{
				return this._NguoiLX_GPLX.Entity;
			}
			set
			{
				// Reading Entity can run the deferred load of the partner row if the ref has a
				// loader that has not run yet.
				NguoiLX_GPLX previousValue = this._NguoiLX_GPLX.Entity;
				// Runs when the partner differs, or when the ref has never been loaded or
				// assigned. The second case lets a first assignment, even of null, go through and
				// mark the ref as assigned.
				if (((previousValue != value) 
							|| (this._NguoiLX_GPLX.HasLoadedOrAssignedValue == false)))
				{
					// Raised before either side changes so that a tracker records this row's state
					// as it was.
					this.SendPropertyChanging();
					// The own ref is cleared before the old partner is told. If the partner's
					// setter mirrors this one and calls back with null, that call finds the ref
					// empty, its guard stops it, and the two setters do not loop.
					if ((previousValue != null))
					{
						this._NguoiLX_GPLX.Entity = null;
						previousValue.NguoiLX_HoSo = null;
					}
					// Setting Entity also marks the ref as assigned, even when value is null.
					this._NguoiLX_GPLX.Entity = value;
					// The new partner is told only after this ref already holds it, so a mirrored
					// call back with this row sees no change and returns.
					if ((value != null))
					{
						value.NguoiLX_HoSo = this;
					}
					this.SendPropertyChanged("NguoiLX_GPLX");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link from this row's MaDK to each document's MaDK. The set itself is the
		/// stored field, so the getter hands out the live collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="NguoiLX_HoSo_NguoiLXHS_GiayTo", Storage="_NguoiLXHS_GiayTos", ThisKey="MaDK", OtherKey="MaDK")]
		public EntitySet<NguoiLXHS_GiayTo> NguoiLXHS_GiayTos
		{
			get
			{
				return this._NguoiLXHS_GiayTos;
			}
			set
			{
				// Assign replaces the set's contents with the given items. Each removed item goes
				// through detach_NguoiLXHS_GiayTos and each added one through
				// attach_NguoiLXHS_GiayTos, so back-references follow.
				this._NguoiLXHS_GiayTos.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign-key link from MaBC1 to the report row's MaBCI. Once loaded or assigned, it locks
		/// the MaBC1 setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaoCaoI_NguoiLX_HoSo", Storage="_BaoCaoI", ThisKey="MaBC1", OtherKey="MaBCI", IsForeignKey=true)]
		public BaoCaoI BaoCaoI
		{
			get
			{
				return this._BaoCaoI.Entity;
			}
			set
			{
				BaoCaoI previousValue = this._BaoCaoI.Entity;
				if (((previousValue != value) 
							|| (this._BaoCaoI.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BaoCaoI.Entity = null;
						// The row is removed from the old report's collection after this ref is
						// cleared, so a callback from that collection finds nothing left to undo.
						previousValue.NguoiLX_HoSos.Remove(this);
					}
					this._BaoCaoI.Entity = value;
					if ((value != null))
					{
						// The row is added to the new report's collection, and then the report's
						// key is copied straight into the field. For example, a report with MaBCI
						// "R1" leaves MaBC1 as "R1". No event named MaBC1 is raised; only
						// "BaoCaoI".
						value.NguoiLX_HoSos.Add(this);
						this._MaBC1 = value.MaBCI;
					}
					else
					{
						// Clearing the link also clears the key to null, so the row no longer
						// points at any report.
						this._MaBC1 = default(string);
					}
					this.SendPropertyChanged("BaoCaoI");
				}
			}
		}
		
		/// <summary>
		/// Three separate links point at the same unit table through different keys: MaCSDT,
		/// MaJaltaVo and MaDVNhanHSo. Each one pairs with its own collection on the unit
		/// (NguoiLX_HoSos, NguoiLX_HoSos1, NguoiLX_HoSos2). Mixing them up would file the row under
		/// the wrong role.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_NguoiLX_HoSo", Storage="_DM_DonViGTVT", ThisKey="MaCSDT", OtherKey="MaDV", IsForeignKey=true)]
		public DM_DonViGTVT DM_DonViGTVT
		{
			get
			{
				return this._DM_DonViGTVT.Entity;
			}
			set
			{
				DM_DonViGTVT previousValue = this._DM_DonViGTVT.Entity;
				// Same rewiring pattern as BaoCaoI, but against the unit's NguoiLX_HoSos
				// collection.
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_DonViGTVT.Entity = null;
						previousValue.NguoiLX_HoSos.Remove(this);
					}
					this._DM_DonViGTVT.Entity = value;
					if ((value != null))
					{
						value.NguoiLX_HoSos.Add(this);
						// For example, a unit whose MaDV is "U01" leaves MaCSDT as "U01", written
						// to the field directly without the MaCSDT lock check or event.
						this._MaCSDT = value.MaDV;
					}
					else
					{
						this._MaCSDT = default(string);
					}
					this.SendPropertyChanged("DM_DonViGTVT");
				}
			}
		}
		
		/// <summary>
		/// Second role on the same unit table, keyed by MaJaltaVo and paired with the unit's
		/// NguoiLX_HoSos1 collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_NguoiLX_HoSo1", Storage="_DM_DonViGTVT1", ThisKey="MaJaltaVo", OtherKey="MaDV", IsForeignKey=true)]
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
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_DonViGTVT1.Entity = null;
						// Only NguoiLX_HoSos1 is touched, so a unit that also holds this row in
						// another role keeps it in that other collection.
						previousValue.NguoiLX_HoSos1.Remove(this);
					}
					this._DM_DonViGTVT1.Entity = value;
					if ((value != null))
					{
						value.NguoiLX_HoSos1.Add(this);
						this._MaJaltaVo = value.MaDV;
					}
					else
					{
						// MaJaltaVo is NOT NULL, so a cleared link has to be replaced before the
						// row is saved.
						this._MaJaltaVo = default(string);
					}
					this.SendPropertyChanged("DM_DonViGTVT1");
				}
			}
		}
		
		/// <summary>
		/// Third role on the unit table, keyed by MaDVNhanHSo and paired with NguoiLX_HoSos2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_NguoiLX_HoSo2", Storage="_DM_DonViGTVT2", ThisKey="MaDVNhanHSo", OtherKey="MaDV", IsForeignKey=true)]
		public DM_DonViGTVT DM_DonViGTVT2
		{
			get
			{
				return this._DM_DonViGTVT2.Entity;
			}
			set
			{
				DM_DonViGTVT previousValue = this._DM_DonViGTVT2.Entity;
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_DonViGTVT2.Entity = null;
						previousValue.NguoiLX_HoSos2.Remove(this);
					}
					this._DM_DonViGTVT2.Entity = value;
					if ((value != null))
					{
						value.NguoiLX_HoSos2.Add(this);
						this._MaDVNhanHSo = value.MaDV;
					}
					else
					{
						this._MaDVNhanHSo = default(string);
					}
					this.SendPropertyChanged("DM_DonViGTVT2");
				}
			}
		}
		
		/// <summary>
		/// Links HangDaoTao to the partner's MaHangDT; assigning it locks the HangDaoTao setter
		/// from then on.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangDT_NguoiLX_HoSo", Storage="_DM_HangDT", ThisKey="HangDaoTao", OtherKey="MaHangDT", IsForeignKey=true)]
		public DM_HangDT DM_HangDT
		{
			get
			{
				return this._DM_HangDT.Entity;
			}
			set
			{
				DM_HangDT previousValue = this._DM_HangDT.Entity;
				if (((previousValue != value) 
							|| (this._DM_HangDT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_HangDT.Entity = null;
						previousValue.NguoiLX_HoSos.Remove(this);
					}
					this._DM_HangDT.Entity = value;
					if ((value != null))
					{
						value.NguoiLX_HoSos.Add(this);
						this._HangDaoTao = value.MaHangDT;
					}
					else
					{
						this._HangDaoTao = default(string);
					}
					this.SendPropertyChanged("DM_HangDT");
				}
			}
		}
		
		/// <summary>
		/// Links HangGPLX to the partner's MaHang. Assigning null writes null into a NOT NULL key,
		/// so a replacement value must come before submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangGPLX_NguoiLX_HoSo", Storage="_DM_HangGPLX", ThisKey="HangGPLX", OtherKey="MaHang", IsForeignKey=true)]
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
						previousValue.NguoiLX_HoSos.Remove(this);
					}
					this._DM_HangGPLX.Entity = value;
					if ((value != null))
					{
						value.NguoiLX_HoSos.Add(this);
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
		
		/// <summary>
		/// Both sides use a key named MaHTCap, so the copy below reads the partner's MaHTCap into
		/// this row's field of the same name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HTCapGPLX_NguoiLX_HoSo", Storage="_DM_HTCapGPLX", ThisKey="MaHTCap", OtherKey="MaHTCap", IsForeignKey=true)]
		public DM_HTCapGPLX DM_HTCapGPLX
		{
			get
			{
				return this._DM_HTCapGPLX.Entity;
			}
			set
			{
				DM_HTCapGPLX previousValue = this._DM_HTCapGPLX.Entity;
				if (((previousValue != value) 
							|| (this._DM_HTCapGPLX.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_HTCapGPLX.Entity = null;
						previousValue.NguoiLX_HoSos.Remove(this);
					}
					this._DM_HTCapGPLX.Entity = value;
					if ((value != null))
					{
						value.NguoiLX_HoSos.Add(this);
						this._MaHTCap = value.MaHTCap;
					}
					else
					{
						this._MaHTCap = default(string);
					}
					this.SendPropertyChanged("DM_HTCapGPLX");
				}
			}
		}
		
		/// <summary>
		/// Int key copied by value. For example, a partner with MaLoaiHs 5 leaves MaLoaiHs 5 here,
		/// and clearing the link leaves 0 rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_LoaiHSo_NguoiLX_HoSo", Storage="_DM_LoaiHSo", ThisKey="MaLoaiHs", OtherKey="MaLoaiHs", IsForeignKey=true)]
		public DM_LoaiHSo DM_LoaiHSo
		{
			get
			{
				return this._DM_LoaiHSo.Entity;
			}
			set
			{
				DM_LoaiHSo previousValue = this._DM_LoaiHSo.Entity;
				if (((previousValue != value) 
							|| (this._DM_LoaiHSo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_LoaiHSo.Entity = null;
						previousValue.NguoiLX_HoSos.Remove(this);
					}
					this._DM_LoaiHSo.Entity = value;
					if ((value != null))
					{
						value.NguoiLX_HoSos.Add(this);
						this._MaLoaiHs = value.MaLoaiHs;
					}
					else
					{
						this._MaLoaiHs = default(int);
					}
					this.SendPropertyChanged("DM_LoaiHSo");
				}
			}
		}
		
		/// <summary>
		/// Copies the partner's MaNoiDungSH into the nullable NoiDungSH. Clearing the link leaves
		/// null, so the column is saved as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_NoiDungSH_NguoiLX_HoSo", Storage="_DM_NoiDungSH", ThisKey="NoiDungSH", OtherKey="MaNoiDungSH", IsForeignKey=true)]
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
						previousValue.NguoiLX_HoSos.Remove(this);
					}
					this._DM_NoiDungSH.Entity = value;
					if ((value != null))
					{
						value.NguoiLX_HoSos.Add(this);
						this._NoiDungSH = value.MaNoiDungSH;
					}
					else
					{
						this._NoiDungSH = default(Nullable<int>);
					}
					this.SendPropertyChanged("DM_NoiDungSH");
				}
			}
		}
		
		/// <summary>
		/// Links the status code TT_XuLy to the partner's MaTT. Assigning a status row rewrites
		/// TT_XuLy without raising an event named TT_XuLy.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_TrangThai_NguoiLX_HoSo", Storage="_DM_TrangThai", ThisKey="TT_XuLy", OtherKey="MaTT", IsForeignKey=true)]
		public DM_TrangThai DM_TrangThai
		{
			get
			{
				return this._DM_TrangThai.Entity;
			}
			set
			{
				DM_TrangThai previousValue = this._DM_TrangThai.Entity;
				if (((previousValue != value) 
							|| (this._DM_TrangThai.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_TrangThai.Entity = null;
						previousValue.NguoiLX_HoSos.Remove(this);
					}
					this._DM_TrangThai.Entity = value;
					if ((value != null))
					{
						value.NguoiLX_HoSos.Add(this);
						this._TT_XuLy = value.MaTT;
					}
					else
					{
						this._TT_XuLy = default(string);
					}
					this.SendPropertyChanged("DM_TrangThai");
				}
			}
		}
		
		/// <summary>
		/// Copies the course row's MaKH into MaKhoaHoc and moves this row between the courses'
		/// NguoiLX_HoSos collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KhoaHoc_NguoiLX_HoSo", Storage="_KhoaHoc", ThisKey="MaKhoaHoc", OtherKey="MaKH", IsForeignKey=true)]
		public KhoaHoc KhoaHoc
		{
			get
			{
				return this._KhoaHoc.Entity;
			}
			set
			{
				KhoaHoc previousValue = this._KhoaHoc.Entity;
				if (((previousValue != value) 
							|| (this._KhoaHoc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KhoaHoc.Entity = null;
						previousValue.NguoiLX_HoSos.Remove(this);
					}
					this._KhoaHoc.Entity = value;
					if ((value != null))
					{
						value.NguoiLX_HoSos.Add(this);
						this._MaKhoaHoc = value.MaKH;
					}
					else
					{
						this._MaKhoaHoc = default(string);
					}
					this.SendPropertyChanged("KhoaHoc");
				}
			}
		}
		
		/// <summary>
		/// Parent link on MaDK. DeleteOnNull makes LINQ to SQL delete this row on submit when the
		/// link is set to null instead of leaving it without a parent. DeleteRule declares a
		/// cascade from the parent for the database schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="NguoiLX_NguoiLX_HoSo", Storage="_NguoiLX", ThisKey="MaDK", OtherKey="MaDK", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public NguoiLX NguoiLX
		{
			get
			{
				return this._NguoiLX.Entity;
			}
			set
			{
				NguoiLX previousValue = this._NguoiLX.Entity;
				if (((previousValue != value) 
							|| (this._NguoiLX.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._NguoiLX.Entity = null;
						// The old parent's single back-reference is cleared, not a collection,
						// because each parent holds at most one such row.
						previousValue.NguoiLX_HoSo = null;
					}
					this._NguoiLX.Entity = value;
					if ((value != null))
					{
						value.NguoiLX_HoSo = this;
						// The parent's MaDK becomes this row's primary key value, so reassigning
						// the parent changes this row's identity key as well.
						this._MaDK = value.MaDK;
					}
					else
					{
						// Clearing the parent clears MaDK to null as well; with DeleteOnNull the
						// row is then due for deletion on submit.
						this._MaDK = default(string);
					}
					this.SendPropertyChanged("NguoiLX");
				}
			}
		}
		
		/// <summary>
		/// Called by every setter before its write. With no subscribers it does nothing, so rows
		/// used outside a tracking context pay no cost beyond the null check.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a fresh argument on each call carrying the exact property or link name that
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// EntitySet calls this when a document joins the collection. Raising the changing event
		/// first lets a tracker see this row as modified, and setting the child's back-reference
		/// keeps both sides pointing at each other.
		/// </summary>
		private void attach_NguoiLXHS_GiayTos(NguoiLXHS_GiayTo entity)
		{
			// Announced on this parent even though no column of this row changes, because the
			// relationship set is part of the parent's tracked state.
			this.SendPropertyChanging();
			entity.NguoiLX_HoSo = this;
		}
		
		/// <summary>
		/// EntitySet calls this when a document leaves the collection. Clearing the child's
		/// NguoiLX_HoSo keeps the child from still pointing at a parent that no longer lists it.
		/// </summary>
		private void detach_NguoiLXHS_GiayTos(NguoiLXHS_GiayTo entity)
		{
			this.SendPropertyChanging();
			entity.NguoiLX_HoSo = null;
		}
	}
}
#pragma warning restore 1591
