/*
 * Holds row types that LINQ to SQL fills from query results: three shapes sharing the same five
 * document columns, one of which adds a nullable page number, and two shapes with three
 * administrative-unit string columns. Each property's ColumnAttribute names its backing field in
 * Storage, so the mapper writes that field directly and the property setter runs only when
 * application code assigns a value. No type here validates, converts, trims or raises change
 * notifications. The classes only carry column values between the data context and its callers.
 */
namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
    /// <summary>
    /// Row type with a nullable BigInt page number ahead of the five columns it shares with the two
    /// classes below. That extra column is the only difference in shape between them.
    /// </summary>
    public class usp_NguoiLXHS_GiayTo_Search_HSGTResult
    {

        #region Private Fields

        /// <summary>
        /// Nullable because the mapped BigInt column lacks NOT NULL. A row with no page number
        /// leaves this null rather than 0, so callers must check HasValue before reading Value.
        /// </summary>
        private System.Nullable<long> _PageNumber;

        private int _MaGT;

        private string _MaDK;

        private string _SoHoSo;

        private string _TenGT;

        private bool _TrangThai;

        #endregion

        /// <summary>
        /// LINQ to SQL creates result objects through a parameterless constructor and then fills
        /// the fields. Until then every field holds its default: null strings, 0, false.
        /// </summary>
        public usp_NguoiLXHS_GiayTo_Search_HSGTResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PageNumber", DbType = "BigInt")]
        public System.Nullable<long> PageNumber
        {
            get
            {
                return this._PageNumber;
            }
            set
            {
                // The guard only skips storing an identical value. The setter does nothing else,
                // so both branches end in the same state. The comparison is lifted for Nullable,
                // so assigning null over null is skipped, while null over 5 stores 5.
                if ((this._PageNumber != value))
                {
                    this._PageNumber = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL maps to a plain int, so an instance that was never filled reads 0, which
        /// cannot be told apart from a real value of 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaGT", DbType = "Int NOT NULL")]
        public int MaGT
        {
            get
            {
                return this._MaGT;
            }
            set
            {
                if ((this._MaGT != value))
                {
                    this._MaGT = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false declares the column non-null to the mapper, but the field is an
        /// ordinary string that stays null until set. The VarChar(25) width is only metadata: a
        /// 30-character value assigned in code is stored whole by this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDK", DbType = "VarChar(25) NOT NULL", CanBeNull = false)]
        public string MaDK
        {
            get
            {
                return this._MaDK;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere is skipped.
                if ((this._MaDK != value))
                {
                    this._MaDK = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHoSo", DbType = "VarChar(18) NOT NULL", CanBeNull = false)]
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
                    this._SoHoSo = value;
                }
            }
        }

        /// <summary>
        /// NVarChar carries Unicode text, unlike the VarChar code columns above. As with those
        /// columns, the 150 limit is not checked here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenGT", DbType = "NVarChar(150) NOT NULL", CanBeNull = false)]
        public string TenGT
        {
            get
            {
                return this._TenGT;
            }
            set
            {
                if ((this._TenGT != value))
                {
                    this._TenGT = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so an unfilled instance reads false and there is no
        /// way to represent a missing value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrangThai", DbType = "Bit NOT NULL")]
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
                    this._TrangThai = value;
                }
            }
        }
    }



    /// <summary>
    /// Same five columns, types and attribute text as the class above, minus the page number. The
    /// classes are unrelated types, so moving a row from one to the other means copying each
    /// property.
    /// </summary>
    public class usp_NguoiLXHS_GiayTo_SelectResult
    {

        #region Private Fields

        private int _MaGT;

        private string _MaDK;

        private string _SoHoSo;

        private string _TenGT;

        private bool _TrangThai;

        #endregion

        public usp_NguoiLXHS_GiayTo_SelectResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaGT", DbType = "Int NOT NULL")]
        public int MaGT
        {
            get
            {
                return this._MaGT;
            }
            set
            {
                if ((this._MaGT != value))
                {
                    this._MaGT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDK", DbType = "VarChar(25) NOT NULL", CanBeNull = false)]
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
                    this._MaDK = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHoSo", DbType = "VarChar(18) NOT NULL", CanBeNull = false)]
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
                    this._SoHoSo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenGT", DbType = "NVarChar(150) NOT NULL", CanBeNull = false)]
        public string TenGT
        {
            get
            {
                return this._TenGT;
            }
            set
            {
                if ((this._TenGT != value))
                {
                    this._TenGT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrangThai", DbType = "Bit NOT NULL")]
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
                    this._TrangThai = value;
                }
            }
        }
    }

    /// <summary>
    /// Identical in columns and attributes to the previous class, yet a distinct type. Code that
    /// handles both needs either two overloads or a copy step.
    /// </summary>
    public class usp_NguoiLXHS_GiayTo_SelectAllResult
    {

        #region Private Fields

        private int _MaGT;

        private string _MaDK;

        private string _SoHoSo;

        private string _TenGT;

        private bool _TrangThai;

        #endregion

        public usp_NguoiLXHS_GiayTo_SelectAllResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaGT", DbType = "Int NOT NULL")]
        public int MaGT
        {
            get
            {
                return this._MaGT;
            }
            set
            {
                if ((this._MaGT != value))
                {
                    this._MaGT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDK", DbType = "VarChar(25) NOT NULL", CanBeNull = false)]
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
                    this._MaDK = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHoSo", DbType = "VarChar(18) NOT NULL", CanBeNull = false)]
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
                    this._SoHoSo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenGT", DbType = "NVarChar(150) NOT NULL", CanBeNull = false)]
        public string TenGT
        {
            get
            {
                return this._TenGT;
            }
            set
            {
                if ((this._TenGT != value))
                {
                    this._TenGT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrangThai", DbType = "Bit NOT NULL")]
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
                    this._TrangThai = value;
                }
            }
        }
    }





    /// <summary>
    /// Three-column row: two five-character codes and a Unicode name of up to 156 characters, all
    /// declared non-null to the mapper.
    /// </summary>
    public class usp_DM_DVHC_AuTo_TenDVHCResult
    {

        #region Private Fields

        private string _MaDvhc;

        private string _MaDVQL;

        private string _TenDVHC;

        #endregion

        public usp_DM_DVHC_AuTo_TenDVHCResult()
        {
        }

        /// <summary>
        /// The Storage string must match the field name exactly, including the mixed casing of
        /// _MaDvhc, because the mapper looks the field up by that text. Renaming the field without
        /// editing the attribute breaks the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDvhc", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
        public string MaDvhc
        {
            get
            {
                return this._MaDvhc;
            }
            set
            {
                if ((this._MaDvhc != value))
                {
                    this._MaDvhc = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDVQL", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
        public string MaDVQL
        {
            get
            {
                return this._MaDVQL;
            }
            set
            {
                if ((this._MaDVQL != value))
                {
                    this._MaDVQL = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenDVHC", DbType = "NVarChar(156) NOT NULL", CanBeNull = false)]
        public string TenDVHC
        {
            get
            {
                return this._TenDVHC;
            }
            set
            {
                if ((this._TenDVHC != value))
                {
                    this._TenDVHC = value;
                }
            }
        }
    }

    /// <summary>
    /// Same three columns and limits as the class above, declared as a separate type.
    /// </summary>
    public class usp_DM_DVHC_AuTo_Xa_PopupResult
    {

        #region Private Fields

        private string _MaDvhc;

        private string _MaDVQL;

        private string _TenDVHC;

        #endregion

        public usp_DM_DVHC_AuTo_Xa_PopupResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDvhc", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
        public string MaDvhc
        {
            get
            {
                return this._MaDvhc;
            }
            set
            {
                if ((this._MaDvhc != value))
                {
                    this._MaDvhc = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDVQL", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
        public string MaDVQL
        {
            get
            {
                return this._MaDVQL;
            }
            set
            {
                if ((this._MaDVQL != value))
                {
                    this._MaDVQL = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenDVHC", DbType = "NVarChar(156) NOT NULL", CanBeNull = false)]
        public string TenDVHC
        {
            get
            {
                return this._TenDVHC;
            }
            set
            {
                if ((this._TenDVHC != value))
                {
                    this._TenDVHC = value;
                }
            }
        }
    }
}
