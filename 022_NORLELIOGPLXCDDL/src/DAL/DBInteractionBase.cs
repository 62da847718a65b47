#region

using System.Configuration;
using System.Data.SqlClient;

#endregion

namespace NORLELIO.GPLX.CDDL.DAL
{
    /// <summary>
    /// Base of the DAL classes: one SqlConnection to the conversion database (connection string
    /// GPLX_ConvertConnectionString, the one frmDataSourceSelect saves), created here and opened and
    /// closed by each DAL method; or the shared connection of a ConnectionProvider.
    /// </summary>
    public abstract class DBInteractionBase
    {
        #region Class Member Declarations
        protected SqlConnection m_scoMainConnection;
        protected ConnectionProvider m_cpMainConnectionProvider;
        protected bool m_bMainConnectionIsCreatedLocal;
        protected int m_iRowsAffected;
        #endregion

        protected DBInteractionBase()
        {
            m_scoMainConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["GPLX_ConvertConnectionString"].ConnectionString);
            m_bMainConnectionIsCreatedLocal = true;
            m_cpMainConnectionProvider = null;
        }
    }
}
