/*
 * Holds one row of a LINQ to SQL query result with three text columns: HoVaTen, NgaySinh and
 * SoCMT, all mapped NOT NULL with CanBeNull false. LINQ to SQL builds the row through the
 * parameterless constructor and fills the private fields named by Storage directly. The setters
 * store only values that differ from the current ones.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    public class usp_NguoiLX_HoSo_CheckExitsBC2InBC1Result
    {
        private string _HoVaTen;

        private string _NgaySinh;

        private string _SoCMT;

        public usp_NguoiLX_HoSo_CheckExitsBC2InBC1Result()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoVaTen", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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
        /// VarChar(8) here, while other result classes map NgaySinh as VarChar(10). The text is
        /// neither parsed nor padded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySinh", DbType = "VarChar(8) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCMT", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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
                    this._SoCMT = value;
                }
            }
        }
    }
}
