/*
 * Carries one row of a query result made of key, count, note and audit columns, with the counts
 * grouped under the SHLT_, SHH_ and SHD_ prefixes. LINQ to SQL creates an instance with the
 * parameterless constructor and writes each column into the private field named by the property's
 * ColumnAttribute Storage, bypassing the setters. The setters copy a value in only when it differs
 * from the current one, with no notification or validation. The class derives nothing from the
 * counts it holds.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    public class usp_KySH_BBTH_SelectResult
    {
        
        /// <summary>
        /// Storage for MaKySH, declared VarChar(10) NOT NULL. It is null until filled, and its
        /// length is not checked on the C# side.
        /// </summary>
        private string _MaKySH;
        
        private string _HangGPLX;
        
        /// <summary>
        /// NoiDungSH and TongSoDK are plain int because their columns are Int NOT NULL. A hand-made
        /// instance holds 0 for both, which readers cannot tell apart from a stored zero.
        /// </summary>
        private int _NoiDungSH;
        
        private int _TongSoDK;
        
        /// <summary>
        /// The counts from here to _TongSoDat come from nullable Int columns, so NULL stays null
        /// rather than becoming 0. Sums need care: 3 + null with the lifted + yields null, not 3.
        /// </summary>
        private System.Nullable<int> _TongSoDuSH;
        
        private System.Nullable<int> _TongSoVang;
        
        /// <summary>
        /// The SHLT_ group has TongSo, Dat and Rot but no ChuaSH, unlike the SHH_ and SHD_ groups
        /// below. Nothing here ties TongSo to Dat + Rot.
        /// </summary>
        private System.Nullable<int> _SHLT_TongSo;
        
        private System.Nullable<int> _SHLT_Dat;
        
        private System.Nullable<int> _SHLT_Rot;
        
        private System.Nullable<int> _SHH_TongSo;
        
        private System.Nullable<int> _SHH_Dat;
        
        private System.Nullable<int> _SHH_Rot;
        
        /// <summary>
        /// SHH_ChuaSH and SHD_ChuaSH are the extra count that each of these two groups carries
        /// beyond TongSo, Dat and Rot.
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
        /// The constructor must be parameterless so LINQ to SQL can create the object before
        /// writing fields. Until then, ints hold 0, nullable fields and strings hold null, and
        /// dates hold DateTime.MinValue.
        /// </summary>
        public usp_KySH_BBTH_SelectResult()
        {
        }
        
        /// <summary>
        /// Storage names _MaKySH, so rows fill the field directly. CanBeNull=false tells the mapper
        /// the column is never NULL, but the setter itself still accepts null.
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
        /// An Int NOT NULL column is mapped to int, so no CanBeNull is given, since int cannot be
        /// null.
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
                // This is a plain value test. Assigning 7 over 7 leaves the field untouched, which
                // matches what the assignment would have produced.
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
                // This is a lifted comparison. A null field and a value of 0 count as unequal, so
                // 0 is stored and the property then reports HasValue as true.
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
        /// TongSoDat is held as its own column and is not computed from the Dat fields of the three
        /// groups. Changing one of those through a setter leaves TongSoDat as it was.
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
        /// GhiChu is NVarChar(255) and nullable, so a row with no note gives a null string.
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
        /// This is a non-nullable DateTime for a NOT NULL column. Readers get a value with no
        /// HasValue check, and a hand-built instance holds DateTime.MinValue.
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
                // DateTime != compares ticks and ignores Kind. A Utc and a Local value with equal
                // ticks therefore count as equal, and the second one is not stored.
                if ((this._NgaySua != value))
                {
                    this._NgaySua = value;
                }
            }
        }
    }
}
