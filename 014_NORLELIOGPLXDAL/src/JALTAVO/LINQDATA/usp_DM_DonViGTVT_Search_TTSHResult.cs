/*
 * Carries one row of a stored-procedure result as two string columns. Each ColumnAttribute names
 * its backing field in Storage, so LINQ to SQL can fill the field directly while callers read and
 * write through the property.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    public class usp_DM_DonViGTVT_Search_TTSHResult
    {

        private string _TenDV;

        private string _MaDV;

        public usp_DM_DonViGTVT_Search_TTSHResult()
        {
        }

        /// <summary>
        /// NVarChar(100) NOT NULL and CanBeNull=false describe the column only. The setter checks
        /// neither length nor null, so it keeps a null or a 150-character name as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDV", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string TenDV
        {
            get
            {
                return this._TenDV;
            }
            set
            {
                // String != compares contents, so an equal string from another reference leaves
                // the field as it is.
                if ((this._TenDV != value))
                {
                    this._TenDV = value;
                }
            }
        }

        /// <summary>
        /// VarChar(6) allows non-Unicode text only. A code such as "ABC123" fills it exactly, and a
        /// seventh character is not caught here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDV", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
        public string MaDV
        {
            get
            {
                return this._MaDV;
            }
            set
            {
                if ((this._MaDV != value))
                {
                    this._MaDV = value;
                }
            }
        }
    }
}
