/*
 * Describes one row of a stored-procedure result for LINQ to SQL, mapping each column through a
 * ColumnAttribute whose Storage names the private field the data context fills. The row starts
 * with MaKySH and HangGPLX and then holds integer tallies in three prefixed groups, SHLT_, SHH_
 * and SHD_, alongside overall totals. It ends with a note and the same audit columns, with the
 * same DbTypes, as usp_Khoahoc_SelectKhoaHoc_KySHResult. Every tally is kept as returned, because
 * no member adds, checks or reconciles them.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    /// <summary>
    /// A mutable plain class that does not override Equals, so rows with equal tallies are still
    /// different objects.
    /// </summary>
    public class usp_KySH_BBTH_SelectAllResult1
    {
        
        /// <summary>
        /// Like every string field here, it is null on an instance made with new and holds a value
        /// only once set.
        /// </summary>
        private string _MaKySH;
        
        private string _HangGPLX;
        
        /// <summary>
        /// _NoiDungSH and _TongSoDK are plain int because their columns are NOT NULL. They read 0
        /// before materialization, while the other tallies read null.
        /// </summary>
        private int _NoiDungSH;
        
        private int _TongSoDK;
        
        /// <summary>
        /// From here through _TongSoDat the tallies are int?, and adding them follows lifted
        /// arithmetic, so 12 + null gives null. Use GetValueOrDefault() where a null should count
        /// as 0.
        /// </summary>
        private System.Nullable<int> _TongSoDuSH;
        
        private System.Nullable<int> _TongSoVang;
        
        /// <summary>
        /// The SHLT_ group has TongSo, Dat and Rot, while the SHH_ and SHD_ groups also have
        /// ChuaSH, so code that loops over the three groups must handle that extra member.
        /// </summary>
        private System.Nullable<int> _SHLT_TongSo;
        
        private System.Nullable<int> _SHLT_Dat;
        
        private System.Nullable<int> _SHLT_Rot;
        
        private System.Nullable<int> _SHH_TongSo;
        
        private System.Nullable<int> _SHH_Dat;
        
        private System.Nullable<int> _SHH_Rot;
        
        /// <summary>
        /// Nothing checks that SHH_TongSo equals SHH_Dat + SHH_Rot + SHH_ChuaSH. For example, 10,
        /// 6, 3 and 1 are stored as given, and so would be 10, 6, 3 and 5.
        /// </summary>
        private System.Nullable<int> _SHH_ChuaSH;
        
        private System.Nullable<int> _SHD_TongSo;
        
        private System.Nullable<int> _SHD_Dat;
        
        private System.Nullable<int> _SHD_Rot;
        
        private System.Nullable<int> _SHD_ChuaSH;
        
        private System.Nullable<int> _TongSoDat;
        
        private string _GhiChu;
        
        private string _NguoiTao;
        
        private string _NguoiSua;
        
        private System.DateTime _NgayTao;
        
        private System.DateTime _NgaySua;

        /// <summary>
        /// Parameterless constructor that LINQ to SQL needs in order to create each row before
        /// writing its fields; every field starts at its default.
        /// </summary>
        public usp_KySH_BBTH_SelectAllResult1()
        {
        }
        
        /// <summary>
        /// DbType and CanBeNull=false describe the column only. The setter accepts null or strings
        /// longer than ten characters, and Storage must match the field name exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
        public string MaKySH
        {
            get
            {
                return this._MaKySH;
            }
            set
            {
                // String != compares contents ordinally, so an equal string from another object
                // causes no write. With no change events raised, the check has no other effect.
                if ((this._MaKySH != value))
                {
                    this._MaKySH = value;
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
                    this._HangGPLX = value;
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL maps to int, so no CanBeNull flag is needed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungSH", DbType="Int NOT NULL")]
        public int NoiDungSH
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoDK", DbType="Int NOT NULL")]
        public int TongSoDK
        {
            get
            {
                return this._TongSoDK;
            }
            set
            {
                // Example: with _TongSoDK at 0 and a value of 0, nothing is written; with a value
                // of 25, the field becomes 25.
                if ((this._TongSoDK != value))
                {
                    this._TongSoDK = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoDuSH", DbType="Int")]
        public System.Nullable<int> TongSoDuSH
        {
            get
            {
                return this._TongSoDuSH;
            }
            set
            {
                // Lifted comparison: when _TongSoDuSH is null and the value is null they are
                // equal, so nothing is written; null and 0 differ, so 0 is stored.
                if ((this._TongSoDuSH != value))
                {
                    this._TongSoDuSH = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoVang", DbType="Int")]
        public System.Nullable<int> TongSoVang
        {
            get
            {
                return this._TongSoVang;
            }
            set
            {
                if ((this._TongSoVang != value))
                {
                    this._TongSoVang = value;
                }
            }
        }
        
        /// <summary>
        /// SHLT_TongSo and the other tallies are separate columns, so changing SHLT_Dat does not
        /// update SHLT_TongSo or TongSoDat.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHLT_TongSo", DbType="Int")]
        public System.Nullable<int> SHLT_TongSo
        {
            get
            {
                return this._SHLT_TongSo;
            }
            set
            {
                if ((this._SHLT_TongSo != value))
                {
                    this._SHLT_TongSo = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHLT_Dat", DbType="Int")]
        public System.Nullable<int> SHLT_Dat
        {
            get
            {
                return this._SHLT_Dat;
            }
            set
            {
                if ((this._SHLT_Dat != value))
                {
                    this._SHLT_Dat = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHLT_Rot", DbType="Int")]
        public System.Nullable<int> SHLT_Rot
        {
            get
            {
                return this._SHLT_Rot;
            }
            set
            {
                if ((this._SHLT_Rot != value))
                {
                    this._SHLT_Rot = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHH_TongSo", DbType="Int")]
        public System.Nullable<int> SHH_TongSo
        {
            get
            {
                return this._SHH_TongSo;
            }
            set
            {
                if ((this._SHH_TongSo != value))
                {
                    this._SHH_TongSo = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHH_Dat", DbType="Int")]
        public System.Nullable<int> SHH_Dat
        {
            get
            {
                return this._SHH_Dat;
            }
            set
            {
                if ((this._SHH_Dat != value))
                {
                    this._SHH_Dat = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHH_Rot", DbType="Int")]
        public System.Nullable<int> SHH_Rot
        {
            get
            {
                return this._SHH_Rot;
            }
            set
            {
                if ((this._SHH_Rot != value))
                {
                    this._SHH_Rot = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHH_ChuaSH", DbType="Int")]
        public System.Nullable<int> SHH_ChuaSH
        {
            get
            {
                return this._SHH_ChuaSH;
            }
            set
            {
                if ((this._SHH_ChuaSH != value))
                {
                    this._SHH_ChuaSH = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHD_TongSo", DbType="Int")]
        public System.Nullable<int> SHD_TongSo
        {
            get
            {
                return this._SHD_TongSo;
            }
            set
            {
                if ((this._SHD_TongSo != value))
                {
                    this._SHD_TongSo = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHD_Dat", DbType="Int")]
        public System.Nullable<int> SHD_Dat
        {
            get
            {
                return this._SHD_Dat;
            }
            set
            {
                if ((this._SHD_Dat != value))
                {
                    this._SHD_Dat = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHD_Rot", DbType="Int")]
        public System.Nullable<int> SHD_Rot
        {
            get
            {
                return this._SHD_Rot;
            }
            set
            {
                if ((this._SHD_Rot != value))
                {
                    this._SHD_Rot = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHD_ChuaSH", DbType="Int")]
        public System.Nullable<int> SHD_ChuaSH
        {
            get
            {
                return this._SHD_ChuaSH;
            }
            set
            {
                if ((this._SHD_ChuaSH != value))
                {
                    this._SHD_ChuaSH = value;
                }
            }
        }
        
        /// <summary>
        /// Holds the column as returned; it is not derived here from SHLT_Dat, SHH_Dat or SHD_Dat.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoDat", DbType="Int")]
        public System.Nullable<int> TongSoDat
        {
            get
            {
                return this._TongSoDat;
            }
            set
            {
                if ((this._TongSoDat != value))
                {
                    this._TongSoDat = value;
                }
            }
        }
        
        /// <summary>
        /// GhiChu, NguoiTao and NguoiSua allow NULL, unlike NgayTao and NgaySua, so a row can carry
        /// dates without names.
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
                    this._GhiChu = value;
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
                    this._NguoiTao = value;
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
                    this._NguoiSua = value;
                }
            }
        }
        
        /// <summary>
        /// DateTime NOT NULL maps to non-nullable DateTime, which reads DateTime.MinValue on a new
        /// instance until set.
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
                    this._NgayTao = value;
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
                // DateTime != compares ticks only, so a value with equal ticks but a different
                // Kind is not written.
                if ((this._NgaySua != value))
                {
                    this._NgaySua = value;
                }
            }
        }
    }
}
