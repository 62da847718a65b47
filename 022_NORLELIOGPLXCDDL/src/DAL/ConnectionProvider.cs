/*
 * Wraps one SqlConnection, built from the GPLX_ConvertConnectionString entry of the executable's
 * configuration, and at most one SqlTransaction on it. Callers open the connection, may begin a
 * transaction, run commands that read CurrentTransaction, and then commit or roll back, or let
 * CloseConnection end the transaction before closing. A boolean flag tracks whether a transaction
 * is pending. Each transaction method checks that flag and the Open bit of the connection state
 * before acting, and throws if a precondition fails. Dispose releases the transaction first and
 * then the connection.
 */
#region

using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace NORLELIO.GPLX.CDDL.DAL
{
    public class ConnectionProvider : IDisposable
    {
        public ConnectionProvider()
        {
            InitClass();
        }

        #region IDisposable Members

        /// <summary>
        /// Public implementation of Dispose pattern callable by consumers.
        /// </summary>
        public void Dispose()
        {
            // Passing true tells the overload it may release the managed transaction and
            // connection objects.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose our members.
        /// </summary>
        /// <param name="bIsDisposing"></param>
        protected virtual void Dispose(bool bIsDisposing)
        {
            // A second call finds m_bIsDisposed set and does nothing, so Dispose can be called
            // repeatedly.
            if (!m_bIsDisposed)
            {
                //order is important
                if (bIsDisposing)
                {
                    // The transaction is released before its connection because it belongs to that
                    // connection; disposing a SqlTransaction that was never committed rolls it
                    // back, which needs the connection still present.
                    if (m_stCurrentTransaction != null)
                    {
                        m_stCurrentTransaction.Dispose();
                        m_stCurrentTransaction = null;
                    }
                    if (m_scoDBConnection != null)
                    {
                        m_scoDBConnection.Close();
                        m_scoDBConnection.Dispose();
                        m_scoDBConnection = null;
                    }
                }
            }
            // The flag is set even for a call with bIsDisposing false, which releases nothing.
            m_bIsDisposed = true;
        }

        #endregion

        #region class members

        /// <summary>
        /// The single connection every method acts on; it is created once in InitClass and kept
        /// across Close calls, so it can be reopened.
        /// </summary>
        private SqlConnection m_scoDBConnection;
        /// <summary>
        /// True from a successful BeginTransaction until commit or rollback; the guard checks test
        /// this flag rather than whether m_stCurrentTransaction is null.
        /// </summary>
        private bool m_bIsTransactionPending;
        private bool m_bIsDisposed;
        /// <summary>
        /// Null whenever no transaction is pending; exposed through CurrentTransaction so
        /// data-access code can enlist its commands.
        /// </summary>
        private SqlTransaction m_stCurrentTransaction;

        #endregion

        private void InitClass()
        {
            m_scoDBConnection = new SqlConnection();
            var myReader = new AppSettingsReader();
            var rootWebConfig1 = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // If the entry is absent, the collection indexer returns null and reading
            // ConnectionString throws NullReferenceException from the constructor.
            var connString = rootWebConfig1.ConnectionStrings.ConnectionStrings["GPLX_ConvertConnectionString"].ConnectionString;
            m_scoDBConnection.ConnectionString = connString;
            m_bIsDisposed = false;
            m_stCurrentTransaction = null;
            m_bIsTransactionPending = false;
        }

        /// <summary>
        /// Open a database connection.
        /// </summary>
        /// <returns><c>true</c>, if connection is opened,throws exception otherwise.</returns>
        public bool OpenConnection()
        {
            try
            {
                // ConnectionState is a flags enum, so this tests only the Open bit; opening an
                // already open SqlConnection would throw anyway, but with a less specific message.
                if ((m_scoDBConnection.State & ConnectionState.Open) > 0)
                {
                    throw new Exception("OpenConnection::Connection is already open.");
                }
                m_scoDBConnection.Open();
                // Opening clears the pending flag, since a newly opened connection carries no
                // transaction.
                m_bIsTransactionPending = false;
                return true;
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }

        /// <summary>
        /// Begin a database transaction.
        /// </summary>
        /// <returns><c>true</c>, if transaction beginned,throws exception otherwise.</returns>
        public bool BeginTransaction(string sTransactionName)
        {
            try
            {
                // Only one transaction is allowed per provider: a second BeginTransaction before
                // commit or rollback throws instead of nesting.
                if (m_bIsTransactionPending)
                {
                    throw new Exception("BeginTransaction::Already transaction pending. Nesting not allowed");
                }
                if ((m_scoDBConnection.State & ConnectionState.Open) == 0)
                {
                    throw new Exception("BeginTransaction::Connection is not open.");
                }
                // The isolation level is fixed at ReadCommitted whatever the caller passes.
                m_stCurrentTransaction = m_scoDBConnection.BeginTransaction(IsolationLevel.ReadCommitted);
                m_bIsTransactionPending = true;
                return true;
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }

        /// <summary>
        /// Commit a database transaction.
        /// </summary>
        /// <returns><c>true</c>, if transaction is commited,throws exception otherwise.</returns>
        public bool CommitTransaction()
        {
            try
            {
                if (!m_bIsTransactionPending)
                {
                    throw new Exception("CommitTransaction::No transaction pending.");
                }
                if ((m_scoDBConnection.State & ConnectionState.Open) == 0)
                {
                    throw new Exception("CommitTransaction::Connection is not open.");
                }
                // The flag is cleared only after Commit returns, so if Commit throws, the provider
                // still reports a pending transaction and the caller can still call
                // RollbackTransaction.
                m_stCurrentTransaction.Commit();
                m_bIsTransactionPending = false;
                m_stCurrentTransaction.Dispose();
                m_stCurrentTransaction = null;
                return true;
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }

        /// <summary>
        /// Rollback a database transaction.
        /// </summary>
        /// <returns><c>true</c>, if transaction is rolled back,throws exception otherwise.</returns>
        public bool RollbackTransaction(string sTransactionToRollback)
        {
            try
            {
                if (!m_bIsTransactionPending)
                {
                    throw new Exception("RollbackTransaction::No transaction pending.");
                }
                if ((m_scoDBConnection.State & ConnectionState.Open) == 0)
                {
                    throw new Exception("RollbackTransaction::Connection is not open.");
                }
                // As with commit, state is reset only after Rollback succeeds.
                m_stCurrentTransaction.Rollback();
                m_bIsTransactionPending = false;
                m_stCurrentTransaction.Dispose();
                m_stCurrentTransaction = null;
                return true;
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }

        /// <summary>
        /// Save a database transaction, creating a savepoint in the transaction.
        /// </summary>
        /// <returns><c>true</c>, if transaction save is done,throws exception otherwise.</returns>
        public bool SaveTransaction(string sSavePointName)
        {
            /*
            * Not supported in current version of SQL-NET Framework.
            */
            try
            {
                if (!m_bIsTransactionPending)
                {
                    throw new Exception("SaveTransaction::No transaction pending.");
                }
                if ((m_scoDBConnection.State & ConnectionState.Open) == 0)
                {
                    throw new Exception("SaveTransaction::Connection is not open.");
                }
                return true;
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }

        /// <summary>
        /// Close a database connection, performing a commit or rollback action,if needed.
        /// </summary>
        /// <returns><c>true</c>, if connection is closed,throws exception otherwise.</returns>
        public bool CloseConnection(bool bCommitPendingTransaction)
        {
            try
            {
                // Unlike the other methods, a closed connection is not an error here: the call
                // returns false instead of throwing.
                if ((m_scoDBConnection.State & ConnectionState.Open) == 0)
                {
                    return false;
                }
                if (m_bIsTransactionPending)
                {
                    // The argument chooses how a pending transaction ends: CloseConnection(true)
                    // after a batch of inserts commits them, and CloseConnection(false) discards
                    // them.
                    if (bCommitPendingTransaction)
                    {
                        m_stCurrentTransaction.Commit();
                    }
                    else
                    {
                        m_stCurrentTransaction.Rollback();
                    }
                    m_bIsTransactionPending = false;
                    m_stCurrentTransaction.Dispose();
                    m_stCurrentTransaction = null;
                }
                // Close, not Dispose, so the same provider can be opened again with
                // OpenConnection.
                m_scoDBConnection.Close();
                return true;
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }

        public SqlTransaction CurrentTransaction
        {
            get { return m_stCurrentTransaction; }
        }

        public bool IsTransactionPending
        {
            get { return m_bIsTransactionPending; }
        }

        public SqlConnection DBConnection
        {
            get { return m_scoDBConnection; }
        }
    }
}
