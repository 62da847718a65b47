/*
 * Defines a row shape that LINQ to SQL fills from a query result, writing each column into the
 * private field named by that column's Storage setting. The property setters run only when
 * application code assigns values afterwards, and each writes only when the new value differs.
 * MaHangDT is VarChar(20) NOT NULL, the same server type as the nullable HangDT column in the
 * course result types. HangGPLX is VarChar(3) NOT NULL, the same type as in those types.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// With no TableAttribute and no Name on its columns, the class fits any result whose column
    /// names equal its property names.
    /// </summary>
    public class usp_DM_HangDT_SelectResult
    {

        private string _MaHangDT;

        private string _TenHangDT;

        private string _HangGPLX;

        private string _SoVBPL;

        /// <summary>
        /// The nullable int fields start as null, so a missing TuoiHV, ThamNien or KmLXAT stays
        /// distinct from 0.
        /// </summary>
        private System.Nullable<int> _TuoiHV;

        private System.Nullable<int> _ThamNien;

        private System.Nullable<int> _KmLXAT;

        private string _DKSH;

        private string _MucTieuDT;

        private string _GhiChu;

        /// <summary>
        /// _TrangThai defaults to false, and _NgayTao and _NgaySua default to DateTime.MinValue,
        /// until a row fills them.
        /// </summary>
        private bool _TrangThai;

        private string _NguoiTao;

        private string _NguoiSua;

        private System.DateTime _NgayTao;

        private System.DateTime _NgaySua;

        public usp_DM_HangDT_SelectResult()
        {
        }

        /// <summary>
        /// Renaming _MaHangDT requires updating this Storage string, or LINQ to SQL cannot find the
        /// field to fill.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaHangDT", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string MaHangDT
        {
            get
            {
                return this._MaHangDT;
            }
            set
            {
                // String != compares by value, so an equal string is not re-stored, while null
                // versus any string counts as a change.
                if ((this._MaHangDT != value))
                {
                    this._MaHangDT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenHangDT", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string TenHangDT
        {
            get
            {
                return this._TenHangDT;
            }
            set
            {
                if ((this._TenHangDT != value))
                {
                    this._TenHangDT = value;
                }
            }
        }

        /// <summary>
        /// VarChar(3) NOT NULL limits HangGPLX to three non-Unicode characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLX", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoVBPL", DbType = "NVarChar(30)")]
        public string SoVBPL
        {
            get
            {
                return this._SoVBPL;
            }
            set
            {
                if ((this._SoVBPL != value))
                {
                    this._SoVBPL = value;
                }
            }
        }

        /// <summary>
        /// Lifted != on int? treats null versus 0 as different, so assigning 0 over null stores 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TuoiHV", DbType = "Int")]
        public System.Nullable<int> TuoiHV
        {
            get
            {
                return this._TuoiHV;
            }
            set
            {
                if ((this._TuoiHV != value))
                {
                    this._TuoiHV = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ThamNien", DbType = "Int")]
        public System.Nullable<int> ThamNien
        {
            get
            {
                return this._ThamNien;
            }
            set
            {
                if ((this._ThamNien != value))
                {
                    this._ThamNien = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KmLXAT", DbType = "Int")]
        public System.Nullable<int> KmLXAT
        {
            get
            {
                return this._KmLXAT;
            }
            set
            {
                if ((this._KmLXAT != value))
                {
                    this._KmLXAT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DKSH", DbType = "NVarChar(255)")]
        public string DKSH
        {
            get
            {
                return this._DKSH;
            }
            set
            {
                if ((this._DKSH != value))
                {
                    this._DKSH = value;
                }
            }
        }

        /// <summary>
        /// MucTieuDT allows up to 500 Unicode characters here, half the limit of the same-named
        /// column in the course result types.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MucTieuDT", DbType = "NVarChar(500)")]
        public string MucTieuDT
        {
            get
            {
                return this._MucTieuDT;
            }
            set
            {
                if ((this._MucTieuDT != value))
                {
                    this._MucTieuDT = value;
                }
            }
        }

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
        /// TrangThai is a non-nullable bool for a Bit NOT NULL column, so no CanBeNull setting is
        /// needed.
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
        /// NgayTao is non-nullable; its setter compares by Ticks, so a value differing only in
        /// DateTimeKind is not stored.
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
    }
}
