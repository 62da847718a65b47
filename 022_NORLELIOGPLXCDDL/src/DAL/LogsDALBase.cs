/*
 * Maps LogsEntity objects to and from the Logs table through five dbo stored procedures: insert,
 * update, delete, select one by CVID, and select all. Each method builds a stored-procedure
 * SqlCommand on the inherited main connection. If that connection was created locally, the method
 * opens it and closes it itself. Otherwise it leaves the connection as it is and, when the
 * inherited connection provider has a transaction pending, enlists the command in that
 * transaction. Exceptions raised inside each try block are caught and not rethrown: write methods
 * report failure as false, and read methods report it as null.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using NORLELIO.GPLX.COMMON;

#endregion

namespace NORLELIO.GPLX.CDDL.DAL
{
    /// <summary>
    /// Class Logs Data Access Layer base.
    /// </summary>
    public class LogsDALBase : DBInteractionBase
    {
        #region SqlParameter names

        /// <summary>
        /// These names must match the stored procedures' parameter names exactly, because
        /// parameters are bound by name.
        /// </summary>
        private const string pn_CVID = "@CVID";
        private const string pn_SourceName = "@SourceName";
        private const string pn_TotalRecord = "@TotalRecord";
        private const string pn_TotalSuccess = "@TotalSuccess";
        private const string pn_TotalFailed = "@TotalFailed";
        private const string pn_StartTime = "@StartTime";
        private const string pn_EndTime = "@EndTime";
        private const string pn_ErrorLog = "@ErrorLog";

        #endregion

        #region Fields name

        /// <summary>
        /// Column names looked up in the result set that SelectOne reads.
        /// </summary>
        private const string fn_CVID = "CVID";
        private const string fn_SourceName = "SourceName";
        private const string fn_TotalRecord = "TotalRecord";
        private const string fn_TotalSuccess = "TotalSuccess";
        private const string fn_TotalFailed = "TotalFailed";
        private const string fn_StartTime = "StartTime";
        private const string fn_EndTime = "EndTime";
        private const string fn_ErrorLog = "ErrorLog";

        #endregion

        #region Stored procedures names

        private const string usp_Log_Insert = "[dbo].[usp_Log_Insert]";
        private const string usp_Log_Update = "[dbo].[usp_Log_Update]";
        private const string usp_Log_Delete = "[dbo].[usp_Log_Delete]";
        private const string usp_Log_Select = "[dbo].[usp_Log_Select]";
        private const string usp_Log_SelectAll = "[dbo].[usp_Log_SelectAll]";

        #endregion

        /// <summary>
        /// Add a prerecord to Logs table.
        /// </summary>
        /// <param name="obj">The object Logs entity.</param>
        /// <returns><c>true</c>, if method execution is successful, <c>false</c> otherwise.</returns>
        public bool Insert(LogsEntity obj)
        {
            var myCommand = new SqlCommand();
            myCommand.CommandText = usp_Log_Insert;
            myCommand.CommandType = CommandType.StoredProcedure;
            // Every command uses the inherited main connection; whether this method owns that
            // connection's lifetime depends on m_bMainConnectionIsCreatedLocal.
            myCommand.Connection = m_scoMainConnection;
            try
            {
                // Parameters are added inside the try block, so a null obj surfaces as a caught
                // NullReferenceException and the method returns false.
                myCommand.Parameters.AddWithValue(pn_CVID, Utils.SetParameterValue(obj.CVID));
                myCommand.Parameters.AddWithValue(pn_SourceName, Utils.SetParameterValue(obj.SourceName));
                myCommand.Parameters.AddWithValue(pn_TotalRecord, Utils.SetParameterValue(obj.TotalRecord));
                myCommand.Parameters.AddWithValue(pn_TotalSuccess, Utils.SetParameterValue(obj.TotalSuccess));
                myCommand.Parameters.AddWithValue(pn_TotalFailed, Utils.SetParameterValue(obj.TotalFailed));
                myCommand.Parameters.AddWithValue(pn_StartTime, Utils.SetParameterValue(obj.StartTime));
                myCommand.Parameters.AddWithValue(pn_EndTime, Utils.SetParameterValue(obj.EndTime));
                // A null ErrorLog is replaced with an empty string before it reaches
                // SetParameterValue.
                myCommand.Parameters.AddWithValue(pn_ErrorLog, Utils.SetParameterValue(obj.ErrorLog ?? String.Empty));
                // A locally created connection is opened here and closed in finally. A
                // provider-owned connection is not opened here, so the provider must already have
                // opened it, or ExecuteNonQuery throws and the method returns false.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // Enlisting is needed because SqlClient rejects a command run without the
                    // transaction on a connection that has a pending local transaction.
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }
                // The count reported by the server is kept in the inherited m_iRowsAffected; if
                // execution throws, the field keeps its previous value.
                m_iRowsAffected = myCommand.ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                // Every failure, from binding, opening or execution, becomes false, and the
                // exception itself is discarded.
                return false;
            }
            finally
            {
                // Closing runs even on failure, so a local connection does not stay open; a
                // provider-owned connection is left open for further commands.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();
            }
        }

        /// <summary>
        /// Update a prerecord to Logs table.
        /// </summary>
        /// <param name="obj">The object Logs entity.</param>
        /// <returns><c>true</c>, if method execution is successful, <c>false</c> otherwise.</returns>
        public bool Update(LogsEntity obj)
        {
            var myCommand = new SqlCommand();
            myCommand.CommandText = usp_Log_Update;
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;
            try
            {
                // Binds the same fields as Insert except ErrorLog, so usp_Log_Update receives
                // seven parameters.
                myCommand.Parameters.AddWithValue(pn_CVID, Utils.SetParameterValue(obj.CVID));
                myCommand.Parameters.AddWithValue(pn_SourceName, Utils.SetParameterValue(obj.SourceName));
                myCommand.Parameters.AddWithValue(pn_TotalRecord, Utils.SetParameterValue(obj.TotalRecord));
                myCommand.Parameters.AddWithValue(pn_TotalSuccess, Utils.SetParameterValue(obj.TotalSuccess));
                myCommand.Parameters.AddWithValue(pn_TotalFailed, Utils.SetParameterValue(obj.TotalFailed));
                myCommand.Parameters.AddWithValue(pn_StartTime, Utils.SetParameterValue(obj.StartTime));
                myCommand.Parameters.AddWithValue(pn_EndTime, Utils.SetParameterValue(obj.EndTime));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }
                // As in Insert, the server's count lands in m_iRowsAffected and the method returns
                // true.
                m_iRowsAffected = myCommand.ExecuteNonQuery();
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();
            }
        }

        /// <summary>
        /// Delete a prerecord to Logs table.
        /// </summary>
        /// <param name="obj">The object Logs entity.</param>
        /// <returns><c>true</c>, if method execution is successful, <c>false</c> otherwise.</returns>
        public bool Delete(LogsEntity obj)
        {
            var myCommand = new SqlCommand();
            myCommand.CommandText = usp_Log_Delete;
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;
            try
            {
                // Only CVID is bound and the rest of obj is not read, so an entity with just CVID
                // set is enough.
                myCommand.Parameters.AddWithValue(pn_CVID, Utils.SetParameterValue(obj.CVID));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }
                // True is returned even when no row matches; m_iRowsAffected holds whatever count
                // the server reports.
                m_iRowsAffected = myCommand.ExecuteNonQuery();
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();
            }
        }  
        /// <summary>
        /// Read a row from Logs table and fill a Logs entity object.
        /// </summary>
        /// <param name="CVID">The CVID.</param>
        /// <returns>Logs entity object, if row is found, <c>null</c> otherwise.</returns>
        public LogsEntity SelectOne(int CVID)
        {
            // Null is returned both when no row matches and when anything fails, so callers cannot
            // tell the two apart.
            LogsEntity MyObject = null;
            var myCommand = new SqlCommand();
            myCommand.CommandText = usp_Log_Select;
            myCommand.CommandType = CommandType.StoredProcedure;
            var myTable = new DataTable("logs");
            // The adapter keeps a reference to myCommand, so the Connection and Transaction set on
            // the command afterwards still apply when Fill runs.
            var myAdapter = new SqlDataAdapter(myCommand);
            myCommand.Connection = m_scoMainConnection;
            try
            {
                // CVID is an int and is bound directly, without Utils.SetParameterValue.
                myCommand.Parameters.AddWithValue(pn_CVID, CVID);
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }
                myAdapter.Fill(myTable);
                // Only the first row is read: if the procedure returned two rows for CVID 5, the
                // second would be ignored.
                if (myTable.Rows.Count > 0)
                {
                    MyObject = new LogsEntity();
                    // Columns are looked up by name, so a missing column throws, is caught below,
                    // and the method returns null.
                    MyObject.CVID = Utils.Obj2Int(myTable.Rows[0][fn_CVID]);
                    MyObject.SourceName = Utils.Obj2String(myTable.Rows[0][fn_SourceName]);
                    MyObject.TotalRecord = Utils.Obj2Int(myTable.Rows[0][fn_TotalRecord]);
                    MyObject.TotalSuccess = Utils.Obj2Int(myTable.Rows[0][fn_TotalSuccess]);
                    MyObject.TotalFailed = Utils.Obj2Int(myTable.Rows[0][fn_TotalFailed]);
                    MyObject.StartTime = Utils.Obj2DateTime(myTable.Rows[0][fn_StartTime]);
                    // ErrorLog is read back, so the returned entity carries the stored error text.
                    MyObject.EndTime = Utils.Obj2DateTime(myTable.Rows[0][fn_EndTime]);
                    MyObject.ErrorLog = Utils.Obj2String(myTable.Rows[0][fn_ErrorLog]);
                }
                else
                {
                    MyObject = null;
                }
            }
            catch
            {
                MyObject = null;
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();
                // The adapter is disposed along with the command it wraps.
                myAdapter.Dispose();
            }
            return MyObject;
        }
   
        /// <summary>
        /// Read all prerecords from Logs table.
        /// </summary>
        /// <returns><c>DataTable object with records</c>, if method execution is successful, <c>null</c> otherwise.</returns>
        public DataTable SelectAll()
        {
            var myCommand = new SqlCommand();
            myCommand.CommandText = usp_Log_SelectAll;
            myCommand.CommandType = CommandType.StoredProcedure;
            var myTable = new DataTable("logs");
            var myAdapter = new SqlDataAdapter(myCommand);
            myCommand.Connection = m_scoMainConnection;
            try
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }
                // Fill adds one DataRow per returned row; an empty result gives an empty table,
                // not null.
                myAdapter.Fill(myTable);
            }
            catch
            {
                // Null here signals failure, as distinct from an empty table, which means the
                // procedure returned no rows.
                myTable = null;
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();
                myAdapter.Dispose();
            }
            // The caller receives the filled table; nothing else in this class keeps a reference
            // to it.
            return myTable;
        }
    }
}
