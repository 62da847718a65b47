using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;

namespace com.pritavo.util.dal
{
    public class Database
    {
        /// <summary>
        /// Runs a stored procedure and returns a view of its first result table. Fill opens and
        /// closes the connection itself. Any failure, including a procedure that returns no result
        /// set, is rethrown with the original as InnerException.
        /// </summary>
        public static DataView executeSelectQuery(string procedure, List<SqlParameter> parameters, string connectionString)
        {
            DataSet data = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = getCommand(procedure, parameters, connectionString);
                adapter.Fill(data);
                return data.Tables[0].DefaultView;
            }
            catch (Exception ex)
            {
                throw new Exception("Error in exexuteQuery()!", ex);
            }
            finally
            {}
        }

		/// <summary>
		/// The connection is always closed in finally, even when execution throws. Errors from
		/// getCommand are not wrapped, because it runs before the try.
		/// </summary>
		public static void executeNonQuery(string spName, List<SqlParameter> parameters, string connectionString)
		{
			SqlCommand objCmd = getCommand(spName, parameters, connectionString);
			try 
			{
				executeNonQuery(objCmd);
			}
			catch (Exception ex) 
			{
				throw new Exception("Error in exexuteNonQuery()!", ex);
			}
			finally
			{
				objCmd.Connection.Close();
			}
		}

        /// <summary>
        /// Escapes single quote characters and percent characters (as [%], which a LIKE pattern
        /// matches literally) to enable individual strings to be passed to SQL queries or stored
        /// procedures
        /// </summary>
        /// <param name="value">The string to sanitize.</param>
        /// <returns>The sanitized string.</returns>
        public static string sanitize(string value)
        {
            // "O'Brien 100%" becomes "O''Brien 100[%]". A null value gives an empty string.
            StringBuilder builder = new StringBuilder(value);

            builder.Replace("'", "''");
            builder.Replace("%", "[%]");
            return builder.ToString();
        }

        //--------------
        //PRIVATE METHODS
        //--------------
		private static SqlCommand getCommand(string procedureName, List<SqlParameter> parameters, string connectionString)
		{
		    //Set up the command object                                                             
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = procedureName;
            cmd.CommandType = CommandType.StoredProcedure;
            // The connection is created here but not opened.
            cmd.Connection = getConnection(connectionString);

            // A null list means the procedure is called with no parameters.
            if (parameters != null)
            {
                foreach (SqlParameter param in parameters)
                {
                    // Each SqlParameter is added directly, so one instance cannot sit in two
                    // commands at once.
                    cmd.Parameters.Add(param);
                }
            }
            return cmd;
		}

        private static SqlConnection getConnection(string connectionString)
		{
			return new SqlConnection(connectionString);
		}

        private static void executeNonQuery(SqlCommand objCmd)
        {
            objCmd.Connection.Open();
            objCmd.ExecuteNonQuery();
        }
    }
}
