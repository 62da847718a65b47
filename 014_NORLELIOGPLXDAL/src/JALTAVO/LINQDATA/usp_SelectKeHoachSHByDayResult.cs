/*
 * Represents one row that LINQ to SQL reads from a result set, matching each column to the
 * property of the same name and writing the private field named by Storage. Its columns include
 * two NOT NULL Int values and a NOT NULL DateTime, all typed as non-nullable C# values, so a NULL
 * in any of them makes materialization fail. The class holds data only. Its setters skip equal
 * values and check nothing else.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    /// <summary>
    /// This type has no base class, events or overridden equality. Renaming a property changes the
    /// column name it binds to, because no Name is given.
    /// </summary>
    public class usp_SelectKeHoachSHByDayResult
    {
        private string _MaKHSH;

        private string _MaKySH;

        private string _MaTTSH;

        private string _ThangNam;

        /// <summary>
        /// A newly constructed row holds DateTime.MinValue here until a value is written.
        /// </summary>
        private System.DateTime _NgayLap;

        private string _NguoiKy;

        private string _ChucVuNguoiKy;

        /// <summary>
        /// Defaults to 0 before materialization, which cannot be told apart from a returned 0.
        /// </summary>
        private int _NgayTrongThang;

        private string _ThuTrongTuan;

        private string _PhuTrachHoSoCapDoi;

        private string _PhuTrachHoSoSatHach;

        private int _SoLuongThiSinh;

        private string _TrungTamSatHach;

        private string _ChuTichHoiDongSatHach;

        private string _ToTruongToSatHach;

        private string _DanhSachKeHoachVien;

        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor to create rows.
        /// </summary>
        public usp_SelectKeHoachSHByDayResult()
        {
        }

        /// <summary>
        /// VarChar(19) NOT NULL, the same declaration as MaKHSH in
        /// usp_KeHoachSH_SHV_SelectByMaKHResult, so rows of the two results can be matched on this
        /// string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaKHSH", DbType = "VarChar(19) NOT NULL", CanBeNull = false)]
        public string MaKHSH
        {
            get
            {
                return this._MaKHSH;
            }
            set
            {
                if ((this._MaKHSH != value))
                {
                    this._MaKHSH = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaKySH", DbType = "VarChar(10) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaTTSH", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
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
                    this._MaTTSH = value;
                }
            }
        }

        /// <summary>
        /// VarChar(6) is kept as a string, so ordering by this property is a text comparison with
        /// no date parsing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ThangNam", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
        public string ThangNam
        {
            get
            {
                return this._ThangNam;
            }
            set
            {
                if ((this._ThangNam != value))
                {
                    this._ThangNam = value;
                }
            }
        }

        /// <summary>
        /// The NOT NULL DateTime column maps to a non-nullable DateTime, and a NULL here makes
        /// materialization fail.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayLap", DbType = "DateTime NOT NULL")]
        public System.DateTime NgayLap
        {
            get
            {
                return this._NgayLap;
            }
            set
            {
                // DateTime != compares only Ticks, so assigning an equal instant with a different
                // Kind leaves the stored value and its Kind unchanged.
                if ((this._NgayLap != value))
                {
                    this._NgayLap = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiKy", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChucVuNguoiKy", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string ChucVuNguoiKy
        {
            get
            {
                return this._ChucVuNguoiKy;
            }
            set
            {
                if ((this._ChucVuNguoiKy != value))
                {
                    this._ChucVuNguoiKy = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL maps to a plain int. A NULL from the result cannot be stored and fails
        /// materialization.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTrongThang", DbType = "Int NOT NULL")]
        public int NgayTrongThang
        {
            get
            {
                return this._NgayTrongThang;
            }
            set
            {
                if ((this._NgayTrongThang != value))
                {
                    this._NgayTrongThang = value;
                }
            }
        }

        /// <summary>
        /// VarChar(2) NOT NULL typed as string. The two-character width is not enforced by the
        /// setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ThuTrongTuan", DbType = "VarChar(2) NOT NULL", CanBeNull = false)]
        public string ThuTrongTuan
        {
            get
            {
                return this._ThuTrongTuan;
            }
            set
            {
                if ((this._ThuTrongTuan != value))
                {
                    this._ThuTrongTuan = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(1000) without NOT NULL, so this property may be null on any row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PhuTrachHoSoCapDoi", DbType = "NVarChar(1000)")]
        public string PhuTrachHoSoCapDoi
        {
            get
            {
                return this._PhuTrachHoSoCapDoi;
            }
            set
            {
                if ((this._PhuTrachHoSoCapDoi != value))
                {
                    this._PhuTrachHoSoCapDoi = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PhuTrachHoSoSatHach", DbType = "NVarChar(1000)")]
        public string PhuTrachHoSoSatHach
        {
            get
            {
                return this._PhuTrachHoSoSatHach;
            }
            set
            {
                if ((this._PhuTrachHoSoSatHach != value))
                {
                    this._PhuTrachHoSoSatHach = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL maps to a non-nullable int, the same as NgayTrongThang. A new instance
        /// holds 0 here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoLuongThiSinh", DbType = "Int NOT NULL")]
        public int SoLuongThiSinh
        {
            get
            {
                return this._SoLuongThiSinh;
            }
            set
            {
                // A plain int comparison: assigning the current count skips the write, and any
                // other value replaces it.
                if ((this._SoLuongThiSinh != value))
                {
                    this._SoLuongThiSinh = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrungTamSatHach", DbType = "NVarChar(1000)")]
        public string TrungTamSatHach
        {
            get
            {
                return this._TrungTamSatHach;
            }
            set
            {
                if ((this._TrungTamSatHach != value))
                {
                    this._TrungTamSatHach = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChuTichHoiDongSatHach", DbType = "NVarChar(1000)")]
        public string ChuTichHoiDongSatHach
        {
            get
            {
                return this._ChuTichHoiDongSatHach;
            }
            set
            {
                if ((this._ChuTichHoiDongSatHach != value))
                {
                    this._ChuTichHoiDongSatHach = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToTruongToSatHach", DbType = "NVarChar(1000)")]
        public string ToTruongToSatHach
        {
            get
            {
                return this._ToTruongToSatHach;
            }
            set
            {
                if ((this._ToTruongToSatHach != value))
                {
                    this._ToTruongToSatHach = value;
                }
            }
        }

        /// <summary>
        /// This column is declared as non-Unicode VarChar(256), while the neighboring text columns
        /// are NVarChar(1000). The property itself accepts any string and any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DanhSachKeHoachVien", DbType = "VarChar(256)")]
        public string DanhSachKeHoachVien
        {
            get
            {
                return this._DanhSachKeHoachVien;
            }
            set
            {
                // The string comparison is by content, so reassigning identical text skips the
                // write.
                if ((this._DanhSachKeHoachVien != value))
                {
                    this._DanhSachKeHoachVien = value;
                }
            }
        }
    }
}
