/*
 * Holds one row of a six-column result that LINQ to SQL fills through the Storage fields named in
 * each ColumnAttribute. Its MaKHSH column is declared VarChar(19) NOT NULL, the same as MaKHSH in
 * usp_SelectKeHoachSHByDayResult, so the two string values compare directly. The setters skip
 * equal values and enforce no declared length or nullability.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    /// <summary>
    /// A mutable row type with no notification or overridden equality. Property names must match
    /// the result's column names because no attribute sets Name.
    /// </summary>
    public class usp_KeHoachSH_SHV_SelectByMaKHResult
    {
        private string _MaKHSH;

        private string _MaSHV;

        /// <summary>
        /// This field is a Nullable&lt;int&gt; because the Int column has no NOT NULL, so a row may
        /// carry null instead of a number.
        /// </summary>
        private System.Nullable<int> _MaChucVuSHV;

        private string _TenSatHachVien;

        private string _ChucVuSatHachVien;

        private string _NhiemVuSHV;

        /// <summary>
        /// LINQ to SQL creates each row through this parameterless constructor before writing the
        /// fields.
        /// </summary>
        public usp_KeHoachSH_SHV_SelectByMaKHResult()
        {
        }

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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaSHV", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
        public string MaSHV
        {
            get
            {
                return this._MaSHV;
            }
            set
            {
                if ((this._MaSHV != value))
                {
                    this._MaSHV = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaChucVuSHV", DbType = "Int")]
        public System.Nullable<int> MaChucVuSHV
        {
            get
            {
                return this._MaChucVuSHV;
            }
            set
            {
                // Lifted comparison: null against null is skipped, while null against 0 is unequal
                // and gets written.
                if ((this._MaChucVuSHV != value))
                {
                    this._MaChucVuSHV = value;
                }
            }
        }

        /// <summary>
        /// Declared NVarChar(1000) and nullable. No length check happens on assignment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenSatHachVien", DbType = "NVarChar(1000)")]
        public string TenSatHachVien
        {
            get
            {
                return this._TenSatHachVien;
            }
            set
            {
                if ((this._TenSatHachVien != value))
                {
                    this._TenSatHachVien = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChucVuSatHachVien", DbType = "NVarChar(1000)")]
        public string ChucVuSatHachVien
        {
            get
            {
                return this._ChucVuSatHachVien;
            }
            set
            {
                if ((this._ChucVuSatHachVien != value))
                {
                    this._ChucVuSatHachVien = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NhiemVuSHV", DbType = "NVarChar(50)")]
        public string NhiemVuSHV
        {
            get
            {
                return this._NhiemVuSHV;
            }
            set
            {
                if ((this._NhiemVuSHV != value))
                {
                    this._NhiemVuSHV = value;
                }
            }
        }
    }
}
