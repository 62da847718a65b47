/*
 * Carries one row of a LINQ to SQL result with two non-nullable ints, StartNum and EndNum, and a
 * two-character text Prefix declared NOT NULL. Nothing in the class orders the two numbers or
 * links them to Prefix; a row holds whatever values the result supplies.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    public class usp_PhoiDaDung_SelectAllResult
    {

        /// <summary>
        /// Plain int fields start at 0 on a new instance; setting StartNum to 0 then leaves the
        /// field untouched, because the setter skips equal values.
        /// </summary>
        private int _StartNum;

        private int _EndNum;

        private string _Prefix;

        public usp_PhoiDaDung_SelectAllResult()
        {
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StartNum", DbType = "Int NOT NULL")]
        public int StartNum
        {
            get
            {
                return this._StartNum;
            }
            set
            {
                if ((this._StartNum != value))
                {
                    this._StartNum = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EndNum", DbType = "Int NOT NULL")]
        public int EndNum
        {
            get
            {
                return this._EndNum;
            }
            set
            {
                if ((this._EndNum != value))
                {
                    this._EndNum = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Prefix", DbType = "VarChar(2) NOT NULL", CanBeNull = false)]
        public string Prefix
        {
            get
            {
                return this._Prefix;
            }
            set
            {
                if ((this._Prefix != value))
                {
                    this._Prefix = value;
                }
            }
        }
    }
}
