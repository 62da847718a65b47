/*
 * Maps one row of table dbo.KySH onto a LINQ to SQL entity and keeps the DataContext's change
 * tracker informed of edits. Every column setter compares the incoming value with the stored one;
 * only when they differ does it raise PropertyChanging, write the backing field, then raise
 * PropertyChanged with the property name. Two associations link the row to other entities. The
 * KySH_DonVis collection holds the child KySH_DonVi rows, with attach and detach callbacks that
 * set each child's back-reference. The DM_DonViGTVT reference holds the parent, and its setter
 * keeps the MaTTSH key column and the parent's KySHes collection in step with it.
 */
#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.Talvovik
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The DataContext builds its mapping from this attribute and the Column and Association
	/// attributes below, so a renamed table or column must be changed here as well.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KySH")]
	public class KySH : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance serves every changing notification, so raising PropertyChanging
		/// allocates nothing, and listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each Column attribute names one of these fields as Storage, so values loaded from the
		/// database are written straight into the fields without running the setters or raising any
		/// notifications.
		/// </summary>
		private string _MaKySH;
		
		private string _MaTTSH;
		
		/// <summary>
		/// A non-nullable DateTime matching a NOT NULL column; on a new instance it holds
		/// DateTime.MinValue until it is assigned.
		/// </summary>
		private System.DateTime _NgaySH;
		
		/// <summary>
		/// Nullable&lt;int&gt; fields map Int columns that allow NULL, so a database NULL reads
		/// back as null rather than 0.
		/// </summary>
		private System.Nullable<int> _GioSH;
		
		private string _SoQD;
		
		private System.Nullable<System.DateTime> _NgayQD;
		
		private string _NguoiQD;
		
		private string _ChuTich_HDSH;
		
		private string _PhoChuTich_HDSH;
		
		private string _UV_GD_TTSH;
		
		private string _UV_ToTruong;
		
		private string _UV_ThuKy;
		
		private System.Nullable<int> _TongSoDK;
		
		private System.Nullable<int> _SoDuSH;
		
		private System.Nullable<int> _SoDat;
		
		private System.Nullable<int> _SoKhongDat;
		
		private System.Nullable<int> _SoVang;
		
		private System.Nullable<int> _SoVangThiHinh;
		
		private System.Nullable<int> _SoVangThiDuong;
		
		private System.Nullable<int> _SoDuSHLanDau;
		
		private System.Nullable<int> _SoDatSHLanDau;
		
		private System.Nullable<int> _TyLeDat;
		
		private string _SoViPham;
		
		private System.Nullable<int> _SHHaiLan;
		
		private string _NX_ThucHien_QuyChe;
		
		private string _NX_TrinhDo_CBSH;
		
		private string _NX_CoSo_VCKT;
		
		private string _NX_DamBao_AnToan;
		
		private string _NX_VanDe_Khac;
		
		private string _NhanXet;
		
		private System.Nullable<int> _LePhi_LyThuyet;
		
		private System.Nullable<int> _LePhi_ThiHinh;
		
		private System.Nullable<int> _LePhi_ThiDuong;
		
		private System.Nullable<int> _LePhi_CapGPLX;
		
		private string _GhiChu;
		
		private System.Nullable<int> _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		/// <summary>
		/// NgayTao and NgaySua are NOT NULL and start as DateTime.MinValue, which lies below the
		/// range of the SQL datetime type, so both must be assigned before a new row is inserted.
		/// </summary>
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private string _SoQDTT;
		
		private System.Nullable<System.DateTime> _NgayQDTT;
		
		private string _TenKySH;
		
		private System.Nullable<int> _TT_Xuly;
		
		/// <summary>
		/// Child rows whose MaKySH equals this row's MaKySH; the field is created once in the
		/// constructor and never replaced.
		/// </summary>
		private EntitySet<KySH_DonVi> _KySH_DonVis;
		
		/// <summary>
		/// The parent entity matched through MaTTSH; its HasLoadedOrAssignedValue flag governs
		/// whether MaTTSH may still be set directly.
		/// </summary>
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT;

		public KySH()
		{
			// The two callbacks run whenever an item enters or leaves the collection, and they
			// update the item's KySH reference so both ends of the relationship agree.
			this._KySH_DonVis = new EntitySet<KySH_DonVi>(new Action<KySH_DonVi>(this.attach_KySH_DonVis), new Action<KySH_DonVi>(this.detach_KySH_DonVis));
			// A default EntityRef has neither loaded nor been assigned a value, so until then the
			// MaTTSH setter accepts raw key changes.
			this._DM_DonViGTVT = default(EntityRef<DM_DonViGTVT>);
		}
		
		/// <summary>
		/// The primary key, and therefore the identity the DataContext tracks this object by; the
		/// setter does not check the VarChar(12) limit, so a longer value fails only when the
		/// database is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKySH
		{
			get
			{
				return this._MaKySH;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises no events and
				// leaves the entity unmarked as changed.
				if ((this._MaKySH != value))
				{
					// PropertyChanging must come before the field write so that a tracker
					// listening to it can still record the original value.
					this.SendPropertyChanging();
					this._MaKySH = value;
					this.SendPropertyChanged("MaKySH");
				}
			}
		}
		
		/// <summary>
		/// Foreign key column matching DM_DonViGTVT.MaDV; it can be edited directly only while the
		/// parent reference is untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTTSH", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaTTSH
		{
			get
			{
				return this._MaTTSH;
			}
			set
			{
				if ((this._MaTTSH != value))
				{
					// Once the parent has been loaded or assigned, a direct key change would leave
					// MaTTSH and DM_DonViGTVT disagreeing, so the key must then be changed by
					// assigning the DM_DonViGTVT property instead.
					if (this._DM_DonViGTVT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaTTSH = value;
					this.SendPropertyChanged("MaTTSH");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable column; the comparison below is a plain DateTime equality, so setting the
		/// same instant raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH
		{
			get
			{
				return this._NgaySH;
			}
			set
			{
				if ((this._NgaySH != value))
				{
					this.SendPropertyChanging();
					this._NgaySH = value;
					this.SendPropertyChanged("NgaySH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioSH", DbType="Int")]
		public System.Nullable<int> GioSH
		{
			get
			{
				return this._GioSH;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null equals null, but null differs from 0,
				// so replacing null with 0 does raise both notifications.
				if ((this._GioSH != value))
				{
					this.SendPropertyChanging();
					this._GioSH = value;
					this.SendPropertyChanged("GioSH");
				}
			}
		}
		
		/// <summary>
		/// Length limits in DbType such as NVarChar(20) are enforced only by the database, never by
		/// these setters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQD", DbType="NVarChar(20)")]
		public string SoQD
		{
			get
			{
				return this._SoQD;
			}
			set
			{
				if ((this._SoQD != value))
				{
					this.SendPropertyChanging();
					this._SoQD = value;
					this.SendPropertyChanged("SoQD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQD", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQD
		{
			get
			{
				return this._NgayQD;
			}
			set
			{
				if ((this._NgayQD != value))
				{
					this.SendPropertyChanging();
					this._NgayQD = value;
					this.SendPropertyChanged("NgayQD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiQD", DbType="NVarChar(50)")]
		public string NguoiQD
		{
			get
			{
				return this._NguoiQD;
			}
			set
			{
				if ((this._NguoiQD != value))
				{
					this.SendPropertyChanging();
					this._NguoiQD = value;
					this.SendPropertyChanged("NguoiQD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuTich_HDSH", DbType="NVarChar(50)")]
		public string ChuTich_HDSH
		{
			get
			{
				return this._ChuTich_HDSH;
			}
			set
			{
				if ((this._ChuTich_HDSH != value))
				{
					this.SendPropertyChanging();
					this._ChuTich_HDSH = value;
					this.SendPropertyChanged("ChuTich_HDSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoChuTich_HDSH", DbType="NVarChar(50)")]
		public string PhoChuTich_HDSH
		{
			get
			{
				return this._PhoChuTich_HDSH;
			}
			set
			{
				if ((this._PhoChuTich_HDSH != value))
				{
					this.SendPropertyChanging();
					this._PhoChuTich_HDSH = value;
					this.SendPropertyChanged("PhoChuTich_HDSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UV_GD_TTSH", DbType="NVarChar(50)")]
		public string UV_GD_TTSH
		{
			get
			{
				return this._UV_GD_TTSH;
			}
			set
			{
				if ((this._UV_GD_TTSH != value))
				{
					this.SendPropertyChanging();
					this._UV_GD_TTSH = value;
					this.SendPropertyChanged("UV_GD_TTSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UV_ToTruong", DbType="NVarChar(50)")]
		public string UV_ToTruong
		{
			get
			{
				return this._UV_ToTruong;
			}
			set
			{
				if ((this._UV_ToTruong != value))
				{
					this.SendPropertyChanging();
					this._UV_ToTruong = value;
					this.SendPropertyChanged("UV_ToTruong");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UV_ThuKy", DbType="NVarChar(50)")]
		public string UV_ThuKy
		{
			get
			{
				return this._UV_ThuKy;
			}
			set
			{
				if ((this._UV_ThuKy != value))
				{
					this.SendPropertyChanging();
					this._UV_ThuKy = value;
					this.SendPropertyChanged("UV_ThuKy");
				}
			}
		}
		
		/// <summary>
		/// This Int column and the ones that follow are stored independently; the class derives
		/// none of them from another, so any consistency between the counts is up to the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoDK", DbType="Int")]
		public System.Nullable<int> TongSoDK
		{
			get
			{
				return this._TongSoDK;
			}
			set
			{
				if ((this._TongSoDK != value))
				{
					this.SendPropertyChanging();
					this._TongSoDK = value;
					this.SendPropertyChanged("TongSoDK");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDuSH", DbType="Int")]
		public System.Nullable<int> SoDuSH
		{
			get
			{
				return this._SoDuSH;
			}
			set
			{
				if ((this._SoDuSH != value))
				{
					this.SendPropertyChanging();
					this._SoDuSH = value;
					this.SendPropertyChanged("SoDuSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDat", DbType="Int")]
		public System.Nullable<int> SoDat
		{
			get
			{
				return this._SoDat;
			}
			set
			{
				if ((this._SoDat != value))
				{
					this.SendPropertyChanging();
					this._SoDat = value;
					this.SendPropertyChanged("SoDat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKhongDat", DbType="Int")]
		public System.Nullable<int> SoKhongDat
		{
			get
			{
				return this._SoKhongDat;
			}
			set
			{
				if ((this._SoKhongDat != value))
				{
					this.SendPropertyChanging();
					this._SoKhongDat = value;
					this.SendPropertyChanged("SoKhongDat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVang", DbType="Int")]
		public System.Nullable<int> SoVang
		{
			get
			{
				return this._SoVang;
			}
			set
			{
				if ((this._SoVang != value))
				{
					this.SendPropertyChanging();
					this._SoVang = value;
					this.SendPropertyChanged("SoVang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVangThiHinh", DbType="Int")]
		public System.Nullable<int> SoVangThiHinh
		{
			get
			{
				return this._SoVangThiHinh;
			}
			set
			{
				if ((this._SoVangThiHinh != value))
				{
					this.SendPropertyChanging();
					this._SoVangThiHinh = value;
					this.SendPropertyChanged("SoVangThiHinh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVangThiDuong", DbType="Int")]
		public System.Nullable<int> SoVangThiDuong
		{
			get
			{
				return this._SoVangThiDuong;
			}
			set
			{
				if ((this._SoVangThiDuong != value))
				{
					this.SendPropertyChanging();
					this._SoVangThiDuong = value;
					this.SendPropertyChanged("SoVangThiDuong");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDuSHLanDau", DbType="Int")]
		public System.Nullable<int> SoDuSHLanDau
		{
			get
			{
				return this._SoDuSHLanDau;
			}
			set
			{
				if ((this._SoDuSHLanDau != value))
				{
					this.SendPropertyChanging();
					this._SoDuSHLanDau = value;
					this.SendPropertyChanged("SoDuSHLanDau");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDatSHLanDau", DbType="Int")]
		public System.Nullable<int> SoDatSHLanDau
		{
			get
			{
				return this._SoDatSHLanDau;
			}
			set
			{
				if ((this._SoDatSHLanDau != value))
				{
					this.SendPropertyChanging();
					this._SoDatSHLanDau = value;
					this.SendPropertyChanged("SoDatSHLanDau");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TyLeDat", DbType="Int")]
		public System.Nullable<int> TyLeDat
		{
			get
			{
				return this._TyLeDat;
			}
			set
			{
				if ((this._TyLeDat != value))
				{
					this.SendPropertyChanging();
					this._TyLeDat = value;
					this.SendPropertyChanged("TyLeDat");
				}
			}
		}
		
		/// <summary>
		/// Although it sits among the numeric columns, this one is mapped as a string of up to 100
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoViPham", DbType="NVarChar(100)")]
		public string SoViPham
		{
			get
			{
				return this._SoViPham;
			}
			set
			{
				if ((this._SoViPham != value))
				{
					this.SendPropertyChanging();
					this._SoViPham = value;
					this.SendPropertyChanged("SoViPham");
				}
			}
		}
		
		/// <summary>
		/// Like the other nullable Int columns, null here means the database column is NULL, not
		/// zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHHaiLan", DbType="Int")]
		public System.Nullable<int> SHHaiLan
		{
			get
			{
				return this._SHHaiLan;
			}
			set
			{
				if ((this._SHHaiLan != value))
				{
					this.SendPropertyChanging();
					this._SHHaiLan = value;
					this.SendPropertyChanged("SHHaiLan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_ThucHien_QuyChe", DbType="NVarChar(50)")]
		public string NX_ThucHien_QuyChe
		{
			get
			{
				return this._NX_ThucHien_QuyChe;
			}
			set
			{
				if ((this._NX_ThucHien_QuyChe != value))
				{
					this.SendPropertyChanging();
					this._NX_ThucHien_QuyChe = value;
					this.SendPropertyChanged("NX_ThucHien_QuyChe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_TrinhDo_CBSH", DbType="NVarChar(50)")]
		public string NX_TrinhDo_CBSH
		{
			get
			{
				return this._NX_TrinhDo_CBSH;
			}
			set
			{
				if ((this._NX_TrinhDo_CBSH != value))
				{
					this.SendPropertyChanging();
					this._NX_TrinhDo_CBSH = value;
					this.SendPropertyChanged("NX_TrinhDo_CBSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_CoSo_VCKT", DbType="NVarChar(50)")]
		public string NX_CoSo_VCKT
		{
			get
			{
				return this._NX_CoSo_VCKT;
			}
			set
			{
				if ((this._NX_CoSo_VCKT != value))
				{
					this.SendPropertyChanging();
					this._NX_CoSo_VCKT = value;
					this.SendPropertyChanged("NX_CoSo_VCKT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_DamBao_AnToan", DbType="NVarChar(50)")]
		public string NX_DamBao_AnToan
		{
			get
			{
				return this._NX_DamBao_AnToan;
			}
			set
			{
				if ((this._NX_DamBao_AnToan != value))
				{
					this.SendPropertyChanging();
					this._NX_DamBao_AnToan = value;
					this.SendPropertyChanged("NX_DamBao_AnToan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_VanDe_Khac", DbType="NVarChar(50)")]
		public string NX_VanDe_Khac
		{
			get
			{
				return this._NX_VanDe_Khac;
			}
			set
			{
				if ((this._NX_VanDe_Khac != value))
				{
					this.SendPropertyChanging();
					this._NX_VanDe_Khac = value;
					this.SendPropertyChanged("NX_VanDe_Khac");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet", DbType="NVarChar(100)")]
		public string NhanXet
		{
			get
			{
				return this._NhanXet;
			}
			set
			{
				if ((this._NhanXet != value))
				{
					this.SendPropertyChanging();
					this._NhanXet = value;
					this.SendPropertyChanged("NhanXet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_LyThuyet", DbType="Int")]
		public System.Nullable<int> LePhi_LyThuyet
		{
			get
			{
				return this._LePhi_LyThuyet;
			}
			set
			{
				if ((this._LePhi_LyThuyet != value))
				{
					this.SendPropertyChanging();
					this._LePhi_LyThuyet = value;
					this.SendPropertyChanged("LePhi_LyThuyet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_ThiHinh", DbType="Int")]
		public System.Nullable<int> LePhi_ThiHinh
		{
			get
			{
				return this._LePhi_ThiHinh;
			}
			set
			{
				if ((this._LePhi_ThiHinh != value))
				{
					this.SendPropertyChanging();
					this._LePhi_ThiHinh = value;
					this.SendPropertyChanged("LePhi_ThiHinh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_ThiDuong", DbType="Int")]
		public System.Nullable<int> LePhi_ThiDuong
		{
			get
			{
				return this._LePhi_ThiDuong;
			}
			set
			{
				if ((this._LePhi_ThiDuong != value))
				{
					this.SendPropertyChanging();
					this._LePhi_ThiDuong = value;
					this.SendPropertyChanged("LePhi_ThiDuong");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_CapGPLX", DbType="Int")]
		public System.Nullable<int> LePhi_CapGPLX
		{
			get
			{
				return this._LePhi_CapGPLX;
			}
			set
			{
				if ((this._LePhi_CapGPLX != value))
				{
					this.SendPropertyChanging();
					this._LePhi_CapGPLX = value;
					this.SendPropertyChanged("LePhi_CapGPLX");
				}
			}
		}
		
		/// <summary>
		/// The widest text column in the entity, up to 255 characters.
		/// </summary>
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
		/// A nullable Int; the class assigns no meaning to particular values and applies no check
		/// to them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Int")]
		public System.Nullable<int> TrangThai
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
		/// The setter does not fill this in automatically; whatever value is assigned is what gets
		/// saved.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQDTT", DbType="NVarChar(50)")]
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
		
		/// <summary>
		/// Nullable, unlike NgayTao and NgaySua, so an unset value is saved as NULL.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenKySH", DbType="NVarChar(50)")]
		public string TenKySH
		{
			get
			{
				return this._TenKySH;
			}
			set
			{
				if ((this._TenKySH != value))
				{
					this.SendPropertyChanging();
					this._TenKySH = value;
					this.SendPropertyChanged("TenKySH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TT_Xuly", DbType="Int")]
		public System.Nullable<int> TT_Xuly
		{
			get
			{
				return this._TT_Xuly;
			}
			set
			{
				if ((this._TT_Xuly != value))
				{
					this.SendPropertyChanging();
					this._TT_Xuly = value;
					this.SendPropertyChanged("TT_Xuly");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link from this row's MaKySH to KySH_DonVi.MaKySH; this side does not hold
		/// the foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KySH_KySH_DonVi", Storage="_KySH_DonVis", ThisKey="MaKySH", OtherKey="MaKySH")]
		public EntitySet<KySH_DonVi> KySH_DonVis
		{
			get
			{
				return this._KySH_DonVis;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet rather than the field, so
				// the attach and detach callbacks run for the items added and removed.
				this._KySH_DonVis.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the one holding the key: MaTTSH here refers to MaDV on
		/// the parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_KySH", Storage="_DM_DonViGTVT", ThisKey="MaTTSH", OtherKey="MaDV", IsForeignKey=true)]
		public DM_DonViGTVT DM_DonViGTVT
		{
			get
			{
				// Reading Entity can trigger a deferred load of the parent when the owning
				// DataContext has deferred loading enabled.
				return this._DM_DonViGTVT.Entity;
			}
			set
			{
				DM_DonViGTVT previousValue = this._DM_DonViGTVT.Entity;
				// The second condition lets an assignment go ahead even when it equals the current
				// Entity, such as null on an unloaded reference, so the reference is still marked
				// as assigned.
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old parent is detached on both sides, first this entity's reference
						// and then the old parent's KySHes collection, before the new one is
						// attached.
						this._DM_DonViGTVT.Entity = null;
						previousValue.KySHes.Remove(this);
					}
					this._DM_DonViGTVT.Entity = value;
					if ((value != null))
					{
						value.KySHes.Add(this);
						// The key is written to the field rather than through MaTTSH, because the
						// reference was just assigned and that setter would now throw
						// ForeignKeyReferenceAlreadyHasValueException.
						this._MaTTSH = value.MaDV;
					}
					else
					{
						// Clearing the parent leaves MaTTSH null, which the NOT NULL mapping does
						// not accept, so a parent must be assigned again before the row can be
						// saved.
						this._MaTTSH = default(string);
					}
					// Only the association name is reported, even though MaTTSH changed as well;
					// listeners watching MaTTSH get no separate event.
					this.SendPropertyChanged("DM_DonViGTVT");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers this does nothing; a DataContext tracking the entity subscribes so
		/// it can capture original values before the first change.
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
				// Unlike the changing event, each call allocates new arguments carrying the name
				// of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a KySH_DonVi is added to KySH_DonVis; this entity raises its own changing
		/// notification, then points the child's KySH reference back at this row.
		/// </summary>
		private void attach_KySH_DonVis(KySH_DonVi entity)
		{
			this.SendPropertyChanging();
			entity.KySH = this;
		}
		
		/// <summary>
		/// Runs when a KySH_DonVi leaves KySH_DonVis; this entity raises its changing notification
		/// and the child's KySH reference is cleared to null.
		/// </summary>
		private void detach_KySH_DonVis(KySH_DonVi entity)
		{
			this.SendPropertyChanging();
			entity.KySH = null;
		}
	}
}
