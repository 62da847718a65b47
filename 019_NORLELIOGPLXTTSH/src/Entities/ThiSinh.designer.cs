#pragma warning disable 1591

namespace NORLELIO.GPLX.TTSH.Entities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ThiSinh")]
	public class ThiSinh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaKySH;
		
		private string _SoBaoDanh;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _MaCSDT;
		
		private string _MaJaltaVo;
		
		private string _MaTTSH;
		
		private string _HoVaTenDem;
		
		private string _TenTS;
		
		private string _NgaySinh;
		
		private System.Nullable<char> _GioiTinh;
		
		private string _QuocTich;
		
		private string _SoCMT;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private System.Nullable<bool> _GiayCNSK;
		
		private string _HangGPLX;
		
		private string _HangGPLX_HienCo;
		
		private string _SoGPLX_HienCo;
		
		private string _CoQuanQLGPLX_HienCo;
		
		private string _NgayHH_HienCo;
		
		private string _NgayTT_HienCo;
		
		private System.Nullable<int> _SoNamLX;
		
		private System.Nullable<int> _SoKmLX;
		
		private string _SoCCN;
		
		private string _SoGiayCNTN;
		
		private System.Nullable<int> _LyDoSH;
		
		private System.Nullable<int> _NoiDungSH;
		
		private string _GhiChu;
		
		private string _KetQuaSH;
		
		private System.Nullable<int> _KetQuaSHLT;
		
		private string _NhanXet_LyThuyet;
		
		private System.Nullable<int> _KetQuaSHTH;
		
		private string _NhanXet_Hinh;
		
		private System.Nullable<int> _KetQuaSHD;
		
		private string _NhanXet_Duong;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private string _DuongDanAnh;
		
		private string _MaKhoaHoc;
		
		private string _SoQDSH;
		
		private System.Nullable<System.DateTime> _NgayQDSH;
		
		private string _NguoiQDSH;
		
		private System.Nullable<bool> _UpdateImage;
		
		private System.Nullable<int> _ChatLuongAnh;
		
		private string _HoVaTen;
		
		private EntitySet<ThiSinh_KQSH> _ThiSinh_KQSHes;
		
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT;
		
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT1;
		
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT2;
		
		private EntityRef<DM_DVHC> _DM_DVHC;
		
		private EntityRef<DM_HangGPLX> _DM_HangGPLX;
		
		private EntityRef<DM_NoiDungSH> _DM_NoiDungSH;
		
		private EntityRef<KySH> _KySH;

/// <summary>
  /// Gán giá trị khởi tạo mặc định
/// </summary>
    public ThiSinh()
		{
			this._ThiSinh_KQSHes = new EntitySet<ThiSinh_KQSH>(new Action<ThiSinh_KQSH>(this.attach_ThiSinh_KQSHes), new Action<ThiSinh_KQSH>(this.detach_ThiSinh_KQSHes));
			this._DM_DonViGTVT = default(EntityRef<DM_DonViGTVT>);
			this._DM_DonViGTVT1 = default(EntityRef<DM_DonViGTVT>);
			this._DM_DonViGTVT2 = default(EntityRef<DM_DonViGTVT>);
			this._DM_DVHC = default(EntityRef<DM_DVHC>);
			this._DM_HangGPLX = default(EntityRef<DM_HangGPLX>);
			this._DM_NoiDungSH = default(EntityRef<DM_NoiDungSH>);
			this._KySH = default(EntityRef<KySH>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					if (this._KySH.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaKySH = value;
					this.SendPropertyChanged("MaKySH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBaoDanh", DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SoBaoDanh
		{
			get
			{
				return this._SoBaoDanh;
			}
			set
			{
				if ((this._SoBaoDanh != value))
				{
					this.SendPropertyChanging();
					this._SoBaoDanh = value;
					this.SendPropertyChanged("SoBaoDanh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK
		{
			get
			{
				return this._MaDK;
			}
			set
			{
				if ((this._MaDK != value))
				{
					this.SendPropertyChanging();
					this._MaDK = value;
					this.SendPropertyChanged("MaDK");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(100)")]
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
					if (this._DM_DonViGTVT2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaCSDT = value;
					this.SendPropertyChanged("MaCSDT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaJaltaVo", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTTSH", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
					if (this._DM_DonViGTVT1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaTTSH = value;
					this.SendPropertyChanged("MaTTSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTenDem", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string HoVaTenDem
		{
			get
			{
				return this._HoVaTenDem;
			}
			set
			{
				if ((this._HoVaTenDem != value))
				{
					this.SendPropertyChanging();
					this._HoVaTenDem = value;
					this.SendPropertyChanged("HoVaTenDem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenTS", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string TenTS
		{
			get
			{
				return this._TenTS;
			}
			set
			{
				if ((this._TenTS != value))
				{
					this.SendPropertyChanging();
					this._TenTS = value;
					this.SendPropertyChanged("TenTS");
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
					this.SendPropertyChanging();
					this._NgaySinh = value;
					this.SendPropertyChanged("NgaySinh");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich", DbType="VarChar(3)")]
		public string QuocTich
		{
			get
			{
				return this._QuocTich;
			}
			set
			{
				if ((this._QuocTich != value))
				{
					this.SendPropertyChanging();
					this._QuocTich = value;
					this.SendPropertyChanged("QuocTich");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._SoCMT = value;
					this.SendPropertyChanged("SoCMT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVHC", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX_HienCo", DbType="VarChar(100)")]
		public string HangGPLX_HienCo
		{
			get
			{
				return this._HangGPLX_HienCo;
			}
			set
			{
				if ((this._HangGPLX_HienCo != value))
				{
					this.SendPropertyChanging();
					this._HangGPLX_HienCo = value;
					this.SendPropertyChanged("HangGPLX_HienCo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLX_HienCo", DbType="VarChar(100)")]
		public string SoGPLX_HienCo
		{
			get
			{
				return this._SoGPLX_HienCo;
			}
			set
			{
				if ((this._SoGPLX_HienCo != value))
				{
					this.SendPropertyChanging();
					this._SoGPLX_HienCo = value;
					this.SendPropertyChanged("SoGPLX_HienCo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanQLGPLX_HienCo", DbType="VarChar(100)")]
		public string CoQuanQLGPLX_HienCo
		{
			get
			{
				return this._CoQuanQLGPLX_HienCo;
			}
			set
			{
				if ((this._CoQuanQLGPLX_HienCo != value))
				{
					this.SendPropertyChanging();
					this._CoQuanQLGPLX_HienCo = value;
					this.SendPropertyChanged("CoQuanQLGPLX_HienCo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHH_HienCo", DbType="VarChar(100)")]
		public string NgayHH_HienCo
		{
			get
			{
				return this._NgayHH_HienCo;
			}
			set
			{
				if ((this._NgayHH_HienCo != value))
				{
					this.SendPropertyChanging();
					this._NgayHH_HienCo = value;
					this.SendPropertyChanged("NgayHH_HienCo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_HienCo", DbType="VarChar(100)")]
		public string NgayTT_HienCo
		{
			get
			{
				return this._NgayTT_HienCo;
			}
			set
			{
				if ((this._NgayTT_HienCo != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_HienCo = value;
					this.SendPropertyChanged("NgayTT_HienCo");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKmLX", DbType="Int")]
		public System.Nullable<int> SoKmLX
		{
			get
			{
				return this._SoKmLX;
			}
			set
			{
				if ((this._SoKmLX != value))
				{
					this.SendPropertyChanging();
					this._SoKmLX = value;
					this.SendPropertyChanged("SoKmLX");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyDoSH", DbType="Int")]
		public System.Nullable<int> LyDoSH
		{
			get
			{
				return this._LyDoSH;
			}
			set
			{
				if ((this._LyDoSH != value))
				{
					this.SendPropertyChanging();
					this._LyDoSH = value;
					this.SendPropertyChanged("LyDoSH");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaSHLT", DbType="Int")]
		public System.Nullable<int> KetQuaSHLT
		{
			get
			{
				return this._KetQuaSHLT;
			}
			set
			{
				if ((this._KetQuaSHLT != value))
				{
					this.SendPropertyChanging();
					this._KetQuaSHLT = value;
					this.SendPropertyChanged("KetQuaSHLT");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaSHTH", DbType="Int")]
		public System.Nullable<int> KetQuaSHTH
		{
			get
			{
				return this._KetQuaSHTH;
			}
			set
			{
				if ((this._KetQuaSHTH != value))
				{
					this.SendPropertyChanging();
					this._KetQuaSHTH = value;
					this.SendPropertyChanged("KetQuaSHTH");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaSHD", DbType="Int")]
		public System.Nullable<int> KetQuaSHD
		{
			get
			{
				return this._KetQuaSHD;
			}
			set
			{
				if ((this._KetQuaSHD != value))
				{
					this.SendPropertyChanging();
					this._KetQuaSHD = value;
					this.SendPropertyChanged("KetQuaSHD");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(20)")]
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
					this.SendPropertyChanging();
					this._MaKhoaHoc = value;
					this.SendPropertyChanged("MaKhoaHoc");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiQDSH", DbType="NVarChar(50)")]
		public string NguoiQDSH
		{
			get
			{
				return this._NguoiQDSH;
			}
			set
			{
				if ((this._NguoiQDSH != value))
				{
					this.SendPropertyChanging();
					this._NguoiQDSH = value;
					this.SendPropertyChanged("NguoiQDSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateImage", DbType="Bit")]
		public System.Nullable<bool> UpdateImage
		{
			get
			{
				return this._UpdateImage;
			}
			set
			{
				if ((this._UpdateImage != value))
				{
					this.SendPropertyChanging();
					this._UpdateImage = value;
					this.SendPropertyChanged("UpdateImage");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._HoVaTen = value;
					this.SendPropertyChanged("HoVaTen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ThiSinh_ThiSinh_KQSH", Storage="_ThiSinh_KQSHes", ThisKey="MaKySH,SoBaoDanh", OtherKey="MaKySH,SoBaoDanh")]
		public EntitySet<ThiSinh_KQSH> ThiSinh_KQSHes
		{
			get
			{
				return this._ThiSinh_KQSHes;
			}
			set
			{
				this._ThiSinh_KQSHes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_ThiSinh", Storage="_DM_DonViGTVT", ThisKey="MaJaltaVo", OtherKey="MaDV", IsForeignKey=true)]
		public DM_DonViGTVT DM_DonViGTVT
		{
			get
			{
				return this._DM_DonViGTVT.Entity;
			}
			set
			{
				DM_DonViGTVT previousValue = this._DM_DonViGTVT.Entity;
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_DonViGTVT.Entity = null;
						previousValue.ThiSinhs.Remove(this);
					}
					this._DM_DonViGTVT.Entity = value;
					if ((value != null))
					{
						value.ThiSinhs.Add(this);
						this._MaJaltaVo = value.MaDV;
					}
					else
					{
						this._MaJaltaVo = default(string);
					}
					this.SendPropertyChanged("DM_DonViGTVT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_ThiSinh1", Storage="_DM_DonViGTVT1", ThisKey="MaTTSH", OtherKey="MaDV", IsForeignKey=true)]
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
						previousValue.ThiSinhs1.Remove(this);
					}
					this._DM_DonViGTVT1.Entity = value;
					if ((value != null))
					{
						value.ThiSinhs1.Add(this);
						this._MaTTSH = value.MaDV;
					}
					else
					{
						this._MaTTSH = default(string);
					}
					this.SendPropertyChanged("DM_DonViGTVT1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_ThiSinh2", Storage="_DM_DonViGTVT2", ThisKey="MaCSDT", OtherKey="MaDV", IsForeignKey=true)]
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
						previousValue.ThiSinhs2.Remove(this);
					}
					this._DM_DonViGTVT2.Entity = value;
					if ((value != null))
					{
						value.ThiSinhs2.Add(this);
						this._MaCSDT = value.MaDV;
					}
					else
					{
						this._MaCSDT = default(string);
					}
					this.SendPropertyChanged("DM_DonViGTVT2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DVHC_ThiSinh", Storage="_DM_DVHC", ThisKey="NoiCT_MaDVHC,NoiCT_MaDVQL", OtherKey="MaDvhc,MaDVQL", IsForeignKey=true)]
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
						previousValue.ThiSinhs.Remove(this);
					}
					this._DM_DVHC.Entity = value;
					if ((value != null))
					{
						value.ThiSinhs.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangGPLX_ThiSinh", Storage="_DM_HangGPLX", ThisKey="HangGPLX", OtherKey="MaHang", IsForeignKey=true)]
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
						previousValue.ThiSinhs.Remove(this);
					}
					this._DM_HangGPLX.Entity = value;
					if ((value != null))
					{
						value.ThiSinhs.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_NoiDungSH_ThiSinh", Storage="_DM_NoiDungSH", ThisKey="NoiDungSH", OtherKey="MaNoiDungSH", IsForeignKey=true)]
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
						previousValue.ThiSinhs.Remove(this);
					}
					this._DM_NoiDungSH.Entity = value;
					if ((value != null))
					{
						value.ThiSinhs.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KySH_ThiSinh", Storage="_KySH", ThisKey="MaKySH", OtherKey="MaKySH", IsForeignKey=true)]
		public KySH KySH
		{
			get
			{
				return this._KySH.Entity;
			}
			set
			{
				KySH previousValue = this._KySH.Entity;
				if (((previousValue != value) 
							|| (this._KySH.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KySH.Entity = null;
						previousValue.ThiSinhs.Remove(this);
					}
					this._KySH.Entity = value;
					if ((value != null))
					{
						value.ThiSinhs.Add(this);
						this._MaKySH = value.MaKySH;
					}
					else
					{
						this._MaKySH = default(string);
					}
					this.SendPropertyChanged("KySH");
				}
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
		
		private void attach_ThiSinh_KQSHes(ThiSinh_KQSH entity)
		{
			this.SendPropertyChanging();
			entity.ThiSinh = this;
		}
		
		private void detach_ThiSinh_KQSHes(ThiSinh_KQSH entity)
		{
			this.SendPropertyChanging();
			entity.ThiSinh = null;
		}
	}
}
#pragma warning restore 1591
