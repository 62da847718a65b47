/*
 * Holds one result row from LINQ to SQL as a plain object. The row covers registration, training
 * and certificate columns, each mapped by a ColumnAttribute whose Storage names the private field
 * LINQ to SQL reads and writes directly. Every attribute states CanBeNull explicitly. Only MaDK,
 * SoHoSo and GioiTinh are NOT NULL, and every date is Nullable<DateTime>. Each setter writes its
 * field only when the new value differs. Nothing is validated or derived, so each property returns
 * exactly what the column held.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
    /// <summary>
    /// All 21 properties are strings or Nullable&lt;DateTime&gt;, so unlike
    /// usp_NguoiLX_GPLX_SelectAllResult this type has no non-nullable value-type fields.
    /// </summary>
    public class usp_NguoiLX_HoSo_CCNgheResult
    {
        
        private string _MaDK;
        
        private string _SoHoSo;
        
        private string _HoVaTen;
        
        private string _NgaySinh;
        
        private string _GioiTinh;
        
        private string _NoiSinh;
        
        private string _HangDaoTao;
        
        private System.Nullable<System.DateTime> _NgayKG;
        
        private System.Nullable<System.DateTime> _NgayBG;
        
        private string _SoGiayCNTN;
        
        private string _XepLoaiTotNghiep;
        
        private System.Nullable<System.DateTime> _NgayCapCCN;
        
        private string _SoCCN;
        
        private string _VaoSoCNNSo;
        
        private System.Nullable<System.DateTime> _NgayVaoSoCNN;
        
        private string _DuongDanAnh;
        
        private string _SoQuyetDinhTN;
        
        private System.Nullable<System.DateTime> _NgayRaQDTN;
        
        private string _SoSoTN;
        
        private System.Nullable<System.DateTime> _NgayVaoSoTN;
        
        private System.Nullable<System.DateTime> _NgayInGiayTN;

        /// <summary>
        /// The empty body leaves every field null, because no field here is a non-nullable value
        /// type.
        /// </summary>
        public usp_NguoiLX_HoSo_CCNgheResult()
        {
        }

        /// <summary>
        /// Same VarChar(25) NOT NULL shape as MaDK in usp_NguoiLX_GPLX_SelectAllResult, so values
        /// from the two result types compare directly as strings.
        /// </summary>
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
                    this._MaDK = value;
                }
            }
        }

        /// <summary>
        /// NOT NULL here, while the same-named column in usp_NguoiLX_GPLX_SelectAllResult is
        /// nullable. Both are limited to 18 characters.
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
                    this._SoHoSo = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable NVarChar(50) here, against NOT NULL NVarChar(70) in
        /// usp_NguoiLX_GPLX_SelectAllResult, so a name read there can exceed this column's declared
        /// width.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50)", CanBeNull=true)]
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
                    this._HoVaTen = value;
                }
            }
        }
        
        /// <summary>
        /// Text of up to 10 characters, wider than the VarChar(8) NgaySinh in
        /// usp_NguoiLX_GPLX_SelectAllResult. No date parsing is done.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(10)", CanBeNull=true)]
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
                    this._NgaySinh = value;
                }
            }
        }
        
        /// <summary>
        /// A Unicode string of up to 14 characters, not a single char, so it cannot be assigned to
        /// the char GioiTinh of the other result type without conversion.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="NVarChar(14) NOT NULL", CanBeNull=false)]
        public string GioiTinh
        {
            get
            {
                return this._GioiTinh;
            }
            set
            {
                if ((this._GioiTinh != value))
                {
                    this._GioiTinh = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiSinh", DbType="NVarChar(100)", CanBeNull=true)]
        public string NoiSinh
        {
            get
            {
                return this._NoiSinh;
            }
            set
            {
                if ((this._NoiSinh != value))
                {
                    this._NoiSinh = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangDaoTao", DbType="VarChar(20)", CanBeNull=true)]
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
        /// NgayKG and NgayBG are both nullable. The lifted != in the setters lets null replace a
        /// stored date and skips the store when both values are null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKG", DbType="DateTime", CanBeNull=true)]
        public System.Nullable<System.DateTime> NgayKG
        {
            get
            {
                return this._NgayKG;
            }
            set
            {
                if ((this._NgayKG != value))
                {
                    this._NgayKG = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBG", DbType="DateTime", CanBeNull=true)]
        public System.Nullable<System.DateTime> NgayBG
        {
            get
            {
                return this._NgayBG;
            }
            set
            {
                if ((this._NgayBG != value))
                {
                    this._NgayBG = value;
                }
            }
        }
        
        /// <summary>
        /// SoGiayCNTN and SoCCN are NVarChar(20) text, so leading zeros or separators stay as
        /// returned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGiayCNTN", DbType="NVarChar(20)", CanBeNull=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XepLoaiTotNghiep", DbType="NVarChar(150)", CanBeNull=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapCCN", DbType="DateTime", CanBeNull=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCCN", DbType="NVarChar(20)", CanBeNull=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VaoSoCNNSo", DbType="NVarChar(150)", CanBeNull=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayVaoSoCNN", DbType="DateTime", CanBeNull=true)]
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
        /// Same NVarChar(255) nullable shape as DuongDanAnh in usp_NguoiLX_GPLX_SelectAllResult. It
        /// is kept as text only.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanAnh", DbType="NVarChar(255)", CanBeNull=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQuyetDinhTN", DbType="NVarChar(50)", CanBeNull=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayRaQDTN", DbType="DateTime", CanBeNull=true)]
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
        /// Nullable NVarChar(50). It is null when the column is NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoSoTN", DbType="NVarChar(50)", CanBeNull=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayVaoSoTN", DbType="DateTime", CanBeNull=true)]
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
        /// Last mapped column. Any new column needs a field and a property whose Storage string
        /// matches the field name exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayInGiayTN", DbType="DateTime", CanBeNull=true)]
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
