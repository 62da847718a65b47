using System.Data.SqlClient;

namespace NORLELIO.GPLX.TTSH.DAL
{
    /// <summary>
    /// Base of the SqlClient DAO classes (TTSH_ThiSinhDAOBase): one SqlConnection that each method
    /// points at m_strConnectionString, opens and closes itself (m_bMainConnectionIsCreatedLocal), or the
    /// shared connection and pending transaction of a ConnectionProvider.
    /// </summary>
    public abstract class DBInteractionBase
    {
        #region Class Member Declarations
        protected SqlConnection m_scoMainConnection;
        protected ConnectionProvider m_cpMainConnectionProvider;
        protected bool m_bMainConnectionIsCreatedLocal;
        protected int m_iRowsAffected;
        protected string m_strConnectionString;
        #endregion

        protected DBInteractionBase()
        {
            m_scoMainConnection = new SqlConnection();
            m_bMainConnectionIsCreatedLocal = true;
            m_cpMainConnectionProvider = null;
        }
    }

    /// <summary>
    /// A connection shared by several DAO objects, with the transaction they join while one is pending.
    /// </summary>
    public class ConnectionProvider
    {
        public SqlTransaction CurrentTransaction { get; set; }

        public bool IsTransactionPending
        {
            get { return CurrentTransaction != null; }
        }
    }
}
