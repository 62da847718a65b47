/*
 * Holds one row of a result set read through LINQ to SQL. Each public property carries a
 * ColumnAttribute whose Storage names the private field behind it, and LINQ to SQL writes that
 * field directly when it builds a row, so the setters do not run at that point. Callers then read
 * values through the getters. A later set replaces the field only when the new value compares
 * unequal to the old one. Instances share no state and need no call order, and the empty
 * constructor leaves each field at its CLR default until a row fills it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
    /// <summary>
    /// There is no TableAttribute and no change-notification interface, so an instance only holds
    /// values: changing a property records nothing, and nothing in this class writes it back to a
    /// table.
    /// </summary>
    public class usp_NguoiLX_HoSo_SearchYCTNResult
    {

        /// <summary>
        /// This field is the Storage target of the MaDK property below. LINQ to SQL looks the field
        /// up by the name in that Storage string, so renaming the field without changing the string
        /// would leave the column with no field to load into.
        /// </summary>
        private string _MaDK;

        private string _SoHoSo;

        private string _MaCSDT;

        private string _MaJaltaVo;

        private string _MaDVNhanHSo;

        /// <summary>
        /// A non-nullable DateTime starts at DateTime.MinValue. An instance made with new and never
        /// filled therefore reports MinValue for this column, not null.
        /// </summary>
        private System.DateTime _NgayNhanHSo;

        private string _NguoiNhanHSo;

        /// <summary>
        /// Nullable fields such as this one start as null. That is also how a database NULL in the
        /// column appears after a row is loaded.
        /// </summary>
        private System.Nullable<System.DateTime> _NgayHenTra;

        /// <summary>
        /// The column is Int NOT NULL, so the field is a plain int. It reads 0 before a row is
        /// loaded, the same as a stored zero.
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
        /// The column is VarChar(100), so the field is a string and not a DateTime. This class does
        /// no date parsing on it.
        /// </summary>
        private string _NgayCapGPLXDaCo;

        private string _NgayHHGPLXDaCo;

        private string _NgayTTGPLXDaCo;

        private string _DonViHocLX;

        private System.Nullable<int> _NamHocLX;

        private string _HangGPLX;

        private System.Nullable<int> _SoNamLX;

        private System.Nullable<int> _SoKmLXAnToan;

        /// <summary>
        /// Bit columns that allow NULL map to bool?, which has three states: true, false, and null
        /// for a database NULL.
        /// </summary>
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
        /// BigInt maps to long, so the full signed 64-bit range of the column fits. A value above
        /// 2147483647 would not fit an int.
        /// </summary>
        private long _IDs;

        private string _TT_XuLy_Old;

        private System.Nullable<bool> _KQ_BC1;

        private string _KQ_BC1_GhiChu;

        /// <summary>
        /// Int NOT NULL maps to a plain int that reads 0 until a row is loaded.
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

        /// <summary>
        /// The constructor body is empty. LINQ to SQL needs a public parameterless constructor to
        /// create the object before it writes the fields, so adding another constructor without
        /// keeping this one would stop rows from loading.
        /// </summary>
        public usp_NguoiLX_HoSo_SearchYCTNResult()
        {
        }

        /// <summary>
        /// No Name is given, so the column is matched by the member name MaDK, and the returned
        /// column must use that name. CanBeNull = false and NOT NULL describe the column only: the
        /// string can still be null on a new instance. The limit of 25 characters is not checked
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDK", DbType = "VarChar(25) NOT NULL", CanBeNull = false)]
        public string MaDK
        {
            // Returns the stored field as it is, with no trimming or conversion.
            get
            {
                return this._MaDK;
            }
            // String != is an ordinal value comparison. Setting "ab" when the field holds "AB"
            // assigns, because case differs. An equal string held in a different instance skips
            // the assignment and keeps the old instance.
            set
            {
                if ((this._MaDK != value))
                {
                    this._MaDK = value;
                }
            }
        }

        /// <summary>
        /// VarChar(18) NOT NULL. As with the other non-null string columns, the setter does not
        /// reject null or check length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHoSo", DbType = "VarChar(18) NOT NULL", CanBeNull = false)]
        public string SoHoSo
        {
            get
            {
                return this._SoHoSo;
            }
            // Setting null while the field holds text makes != true, so null is stored.
            set
            {
                if ((this._SoHoSo != value))
                {
                    this._SoHoSo = value;
                }
            }
        }

        /// <summary>
        /// VarChar(6) NOT NULL. The six-character limit exists only in the DbType metadata, and
        /// this property neither truncates nor checks it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaCSDT", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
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
                    this._MaCSDT = value;
                }
            }
        }

        /// <summary>
        /// Same non-null six-character string mapping as MaCSDT, loaded into _MaJaltaVo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaJaltaVo", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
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
                    this._MaJaltaVo = value;
                }
            }
        }

        /// <summary>
        /// A third VarChar(6) NOT NULL column, again matched to the result by the member name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDVNhanHSo", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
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
                    this._MaDVNhanHSo = value;
                }
            }
        }

        /// <summary>
        /// DateTime NOT NULL maps to a plain DateTime, which as a value type can never hold null,
        /// so CanBeNull is not set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayNhanHSo", DbType = "DateTime NOT NULL")]
        public System.DateTime NgayNhanHSo
        {
            get
            {
                return this._NgayNhanHSo;
            }
            // DateTime != compares ticks only and ignores Kind. Setting a value with the same
            // ticks but a different Kind skips the assignment, so the old Kind stays.
            set
            {
                if ((this._NgayNhanHSo != value))
                {
                    this._NgayNhanHSo = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) without NOT NULL. CanBeNull keeps its default, so a database NULL arrives
        /// as a null string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiNhanHSo", DbType = "NVarChar(50)")]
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
                    this._NguoiNhanHSo = value;
                }
            }
        }

        /// <summary>
        /// The DateTime column allows NULL, so the property is DateTime?. HasValue is false when
        /// the row held NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayHenTra", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayHenTra
        {
            get
            {
                return this._NgayHenTra;
            }
            // The lifted != on DateTime? treats two nulls as equal and skips the assignment. A
            // null against a value, or two values with different ticks, assigns.
            set
            {
                if ((this._NgayHenTra != value))
                {
                    this._NgayHenTra = value;
                }
            }
        }

        /// <summary>
        /// Plain int, because the column is Int NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaLoaiHs", DbType = "Int NOT NULL")]
        public int MaLoaiHs
        {
            get
            {
                return this._MaLoaiHs;
            }
            // For int, != compares numerically. Setting 3 when the field holds 3 does nothing, and
            // setting 4 replaces it.
            set
            {
                if ((this._MaLoaiHs != value))
                {
                    this._MaLoaiHs = value;
                }
            }
        }

        /// <summary>
        /// VarChar(2) NOT NULL. The column fits at most two characters, but this setter still
        /// accepts a string of three or more.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TT_XuLy", DbType = "VarChar(2) NOT NULL", CanBeNull = false)]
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
                    this._TT_XuLy = value;
                }
            }
        }

        /// <summary>
        /// NVarChar stores Unicode text, unlike the VarChar columns in this class. On the CLR side
        /// both are plain strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DuongDanAnh", DbType = "NVarChar(255)")]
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
                    this._DuongDanAnh = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int. Reading .Value when the row held NULL throws InvalidOperationException, so
        /// check HasValue or use GetValueOrDefault, which gives 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChatLuongAnh", DbType = "Int")]
        public System.Nullable<int> ChatLuongAnh
        {
            get
            {
                return this._ChatLuongAnh;
            }
            // Lifted comparison on int?: if the field is null and the value is 5, the result is
            // true and 5 is stored. If the field is 5 and the value is 5, it is false and nothing
            // changes.
            set
            {
                if ((this._ChatLuongAnh != value))
                {
                    this._ChatLuongAnh = value;
                }
            }
        }

        /// <summary>
        /// Nullable DateTime, following the same null and Kind rules as the other DateTime?
        /// setters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayThuNhanAnh", DbType = "DateTime")]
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
                    this._NgayThuNhanAnh = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) that allows NULL, so the string may be null after loading.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiThuNhanAnh", DbType = "NVarChar(50)")]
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
                    this._NguoiThuNhanAnh = value;
                }
            }
        }

        /// <summary>
        /// VarChar(100) that allows NULL. It is a string column, so any digits it holds stay text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGPLXDaCo", DbType = "VarChar(100)")]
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
                    this._SoGPLXDaCo = value;
                }
            }
        }

        /// <summary>
        /// VarChar(100) that allows NULL, loaded into _HangGPLXDaCo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLXDaCo", DbType = "VarChar(100)")]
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
                    this._HangGPLXDaCo = value;
                }
            }
        }

        /// <summary>
        /// VarChar(100) that allows NULL, loaded into _DonViCapGPLXDaCo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DonViCapGPLXDaCo", DbType = "VarChar(100)")]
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
                    this._DonViCapGPLXDaCo = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(500) is the widest column in this class. The width is still only metadata, with
        /// no length check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCapGPLXDaCo", DbType = "NVarChar(500)")]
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
                    this._NoiCapGPLXDaCo = value;
                }
            }
        }

        /// <summary>
        /// This column is text, not DateTime, so comparing or sorting the property compares
        /// characters, not calendar order. For example, ordinal comparison puts "10" before "9".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayCapGPLXDaCo", DbType = "VarChar(100)")]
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
                    this._NgayCapGPLXDaCo = value;
                }
            }
        }

        /// <summary>
        /// Same text mapping as NgayCapGPLXDaCo. Converting to DateTime is left to callers and can
        /// fail on text that does not parse.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayHHGPLXDaCo", DbType = "VarChar(100)")]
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
                    this._NgayHHGPLXDaCo = value;
                }
            }
        }

        /// <summary>
        /// Third VarChar(100) text column of this group, with the same string comparison rules in
        /// its setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTTGPLXDaCo", DbType = "VarChar(100)")]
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
                    this._NgayTTGPLXDaCo = value;
                }
            }
        }

        /// <summary>
        /// VarChar(6) but nullable, unlike the earlier six-character columns that are NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DonViHocLX", DbType = "VarChar(6)")]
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
                    this._DonViHocLX = value;
                }
            }
        }

        /// <summary>
        /// Int NULL maps to int?, where null means the row had no value, which is distinct from 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NamHocLX", DbType = "Int")]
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
                    this._NamHocLX = value;
                }
            }
        }

        /// <summary>
        /// VarChar(100) NOT NULL with CanBeNull = false. The other VarChar(100) columns above allow
        /// NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLX", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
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
                    this._HangGPLX = value;
                }
            }
        }

        /// <summary>
        /// Int NULL maps to int?, so a missing value and 0 stay distinguishable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoNamLX", DbType = "Int")]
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
                    this._SoNamLX = value;
                }
            }
        }

        /// <summary>
        /// Int NULL maps to int?. Because the column is Int, values are limited to the 32-bit
        /// signed range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoKmLXAnToan", DbType = "Int")]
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
                    this._SoKmLXAnToan = value;
                }
            }
        }

        /// <summary>
        /// bool? in a test: GiayCNSK == true is false for both false and null, so a check should
        /// state which of those two cases it means.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GiayCNSK", DbType = "Bit")]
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
                    this._GiayCNSK = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LyDoCapDoi", DbType = "NVarChar(50)")]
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
                    this._LyDoCapDoi = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) that allows NULL, loaded into _MucDichCapDoi.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MucDichCapDoi", DbType = "NVarChar(50)")]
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
                    this._MucDichCapDoi = value;
                }
            }
        }

        /// <summary>
        /// Int NULL maps to int?, so the value is either null or a 32-bit integer.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiDungSH", DbType = "Int")]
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
                    this._NoiDungSH = value;
                }
            }
        }

        /// <summary>
        /// VarChar(13) that allows NULL, the same width as the column behind MaBC2.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaKhoaHoc", DbType = "VarChar(13)")]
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
                    this._MaKhoaHoc = value;
                }
            }
        }

        /// <summary>
        /// VarChar(20) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangDaoTao", DbType = "VarChar(20)")]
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
                    this._HangDaoTao = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(20) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGiayCNTN", DbType = "NVarChar(20)")]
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
                    this._SoGiayCNTN = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(20) that allows NULL, the same mapping as SoGiayCNTN.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCCN", DbType = "NVarChar(20)")]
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
                    this._SoCCN = value;
                }
            }
        }

        /// <summary>
        /// VarChar(18) that allows NULL, the same width as the NOT NULL column behind SoHoSo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaBC1", DbType = "VarChar(18)")]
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
                    this._MaBC1 = value;
                }
            }
        }

        /// <summary>
        /// Bit NULL maps to bool?, with three states.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BC1_TuoiTS", DbType = "Bit")]
        public System.Nullable<bool> BC1_TuoiTS
        {
            get
            {
                return this._BC1_TuoiTS;
            }
            // The lifted != on bool? treats null and false as unequal, so moving from null to
            // false assigns.
            set
            {
                if ((this._BC1_TuoiTS != value))
                {
                    this._BC1_TuoiTS = value;
                }
            }
        }

        /// <summary>
        /// Bit NULL maps to bool?, loaded into _BC1_ThamNien.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BC1_ThamNien", DbType = "Bit")]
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
                    this._BC1_ThamNien = value;
                }
            }
        }

        /// <summary>
        /// VarChar(13) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaBC2", DbType = "VarChar(13)")]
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
                    this._MaBC2 = value;
                }
            }
        }

        /// <summary>
        /// Bit NULL maps to bool?. A null here is distinct from false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KetQuaBC2", DbType = "Bit")]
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
                    this._KetQuaBC2 = value;
                }
            }
        }

        /// <summary>
        /// Int NULL maps to int?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaLyDoTCBC2", DbType = "Int")]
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
                    this._MaLyDoTCBC2 = value;
                }
            }
        }

        /// <summary>
        /// VarChar(10) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaKySH", DbType = "VarChar(10)")]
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
                    this._MaKySH = value;
                }
            }
        }

        /// <summary>
        /// VarChar(3) that allows NULL. Because the value is text, "007" keeps its leading zeros,
        /// which an int would drop.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoBD", DbType = "VarChar(3)")]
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
                    this._SoBD = value;
                }
            }
        }

        /// <summary>
        /// Int NULL maps to int?, where null stands for no value in the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LanSH", DbType = "Int")]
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
                    this._LanSH = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(20) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoQDSH", DbType = "NVarChar(20)")]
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
                    this._SoQDSH = value;
                }
            }
        }

        /// <summary>
        /// DateTime NULL maps to DateTime?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayQDSH", DbType = "DateTime")]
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
                    this._NgayQDSH = value;
                }
            }
        }

        /// <summary>
        /// Int NULL maps to int?. The NVarChar(50) column that follows is a separate field, and
        /// nothing here keeps the two consistent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KetQua_LyThuyet", DbType = "Int")]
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
                    this._KetQua_LyThuyet = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NhanXet_LyThuyet", DbType = "NVarChar(50)")]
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
                    this._NhanXet_LyThuyet = value;
                }
            }
        }

        /// <summary>
        /// Int NULL maps to int?, with the same shape as KetQua_LyThuyet.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KetQua_Hinh", DbType = "Int")]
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
                    this._KetQua_Hinh = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NhanXet_Hinh", DbType = "NVarChar(50)")]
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
                    this._NhanXet_Hinh = value;
                }
            }
        }

        /// <summary>
        /// Int NULL maps to int?, with the same shape as the two previous integer columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KetQua_Duong", DbType = "Int")]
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
                    this._KetQua_Duong = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NhanXet_Duong", DbType = "NVarChar(50)")]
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
                    this._NhanXet_Duong = value;
                }
            }
        }

        /// <summary>
        /// VarChar(2) that allows NULL, unlike the VarChar(2) NOT NULL column behind TT_XuLy.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KetQuaSH", DbType = "VarChar(2)")]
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
                    this._KetQuaSH = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(20) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoQDTT", DbType = "NVarChar(20)")]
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
                    this._SoQDTT = value;
                }
            }
        }

        /// <summary>
        /// DateTime NULL maps to DateTime?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayQDTT", DbType = "DateTime")]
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
                    this._NgayQDTT = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiKy", DbType = "NVarChar(50)")]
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
                    this._NguoiKy = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(255) that allows NULL. Length is not checked in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GhiChu", DbType = "NVarChar(255)")]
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
                    this._GhiChu = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(30) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiTao", DbType = "NVarChar(30)")]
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
                    this._NguoiTao = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(30) that allows NULL, the same mapping as NguoiTao.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiSua", DbType = "NVarChar(30)")]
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
                    this._NguoiSua = value;
                }
            }
        }

        /// <summary>
        /// DateTime NOT NULL. A default instance holds DateTime.MinValue until a row fills it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTao", DbType = "DateTime NOT NULL")]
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
                    this._NgayTao = value;
                }
            }
        }

        /// <summary>
        /// DateTime NOT NULL. Like NgayTao, it is never null, and the setter uses the tick-only
        /// DateTime comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySua", DbType = "DateTime NOT NULL")]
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
                    this._NgaySua = value;
                }
            }
        }

        /// <summary>
        /// VarChar(20) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGPLXTmp", DbType = "VarChar(20)")]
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
                    this._SoGPLXTmp = value;
                }
            }
        }

        /// <summary>
        /// DateTime NULL maps to DateTime?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayKTBC1", DbType = "DateTime")]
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
                    this._NgayKTBC1 = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiKTBC1", DbType = "NVarChar(50)")]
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
                    this._NguoiKTBC1 = value;
                }
            }
        }

        /// <summary>
        /// DateTime NULL maps to DateTime?, with the same mapping as NgayKTBC1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayKTBC2", DbType = "DateTime")]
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
                    this._NgayKTBC2 = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiKTBC2", DbType = "NVarChar(50)")]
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
                    this._NguoiKTBC2 = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(255) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaIn", DbType = "NVarChar(255)")]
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
                    this._MaIn = value;
                }
            }
        }

        /// <summary>
        /// Bit NULL maps to bool?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KetQuaDoiSanhTW", DbType = "Bit")]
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
                    this._KetQuaDoiSanhTW = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(255) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GhiChuKQDSTW", DbType = "NVarChar(255)")]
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
                    this._GhiChuKQDSTW = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(255) that allows NULL, loaded into _ChuKy.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChuKy", DbType = "NVarChar(255)")]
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
                    this._ChuKy = value;
                }
            }
        }

        /// <summary>
        /// Bit NULL maps to bool?. As with the other bool? members, null is a separate state from
        /// false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrangThai", DbType = "Bit")]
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
                    this._TrangThai = value;
                }
            }
        }

        /// <summary>
        /// VarChar(5) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaHTCap", DbType = "VarChar(5)")]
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
                    this._MaHTCap = value;
                }
            }
        }

        /// <summary>
        /// BigInt NOT NULL maps to long, which defaults to 0 on a new instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDs", DbType = "BigInt NOT NULL")]
        public long IDs
        {
            get
            {
                return this._IDs;
            }
            // For long, != compares numerically, so only a different number replaces the field.
            set
            {
                if ((this._IDs != value))
                {
                    this._IDs = value;
                }
            }
        }

        /// <summary>
        /// VarChar(2) that allows NULL, the same width as the column behind TT_XuLy.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TT_XuLy_Old", DbType = "VarChar(2)")]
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
                    this._TT_XuLy_Old = value;
                }
            }
        }

        /// <summary>
        /// Bit NULL maps to bool?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KQ_BC1", DbType = "Bit")]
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
                    this._KQ_BC1 = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KQ_BC1_GhiChu", DbType = "NVarChar(50)")]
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
                    this._KQ_BC1_GhiChu = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL maps to a plain int, so 0 from a new instance cannot be told apart from a
        /// stored zero.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Transfer_flag", DbType = "Int NOT NULL")]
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
                    this._Transfer_flag = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(150) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VaoSoCNNSo", DbType = "NVarChar(150)")]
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
                    this._VaoSoCNNSo = value;
                }
            }
        }

        /// <summary>
        /// DateTime NULL maps to DateTime?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayVaoSoCNN", DbType = "DateTime")]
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
                    this._NgayVaoSoCNN = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(150) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_XepLoaiTotNghiep", DbType = "NVarChar(150)")]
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
                    this._XepLoaiTotNghiep = value;
                }
            }
        }

        /// <summary>
        /// DateTime NULL maps to DateTime?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayCapCCN", DbType = "DateTime")]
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
                    this._NgayCapCCN = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoQuyetDinhTN", DbType = "NVarChar(50)")]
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
                    this._SoQuyetDinhTN = value;
                }
            }
        }

        /// <summary>
        /// DateTime NULL maps to DateTime?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayRaQDTN", DbType = "DateTime")]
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
                    this._NgayRaQDTN = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) that allows NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoSoTN", DbType = "NVarChar(50)")]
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
                    this._SoSoTN = value;
                }
            }
        }

        /// <summary>
        /// DateTime NULL maps to DateTime?. HasValue is false when the column held NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayVaoSoTN", DbType = "DateTime")]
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
                    this._NgayVaoSoTN = value;
                }
            }
        }

        /// <summary>
        /// DateTime NULL maps to DateTime?. Its setter follows the same lifted comparison: two
        /// nulls skip the assignment, and equal ticks skip it even when Kind differs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayInGiayTN", DbType = "DateTime")]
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
                    this._NgayInGiayTN = value;
                }
            }
        }
    }
}
