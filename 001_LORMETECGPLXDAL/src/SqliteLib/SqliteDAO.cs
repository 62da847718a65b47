/*
 * Gives ADO.NET access to one SQLite file through Mono.Data.Sqlite, whose classes are aliased to
 * the SQLite* names. The constructor builds the connection string, then creates an empty file if
 * none exists; tables are left to CreateTableIfNotExists. Every other call opens its own
 * connection, binds each dictionary entry as a named parameter, runs the statement, and closes the
 * connection when its using block ends. Only the connection string is shared between calls.
 * ExecuteWrite returns the affected-row count and Execute returns a filled DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
// System.Data.SQLite's native interop is Windows-only on .NET Framework; under Mono Mono.Data.Sqlite
// (over the system libsqlite3) serves the same ADO.NET calls.
using SQLiteConnection = Mono.Data.Sqlite.SqliteConnection;
using SQLiteCommand = Mono.Data.Sqlite.SqliteCommand;
using SQLiteDataAdapter = Mono.Data.Sqlite.SqliteDataAdapter;

namespace LORMETEC.GPLX.DAL.SqliteLib
{
    public class SqliteDAO
    {
        private string ConnectionString { set; get; }

        public SqliteDAO(string dataFile)
        {
            this.ConnectionString = string.Format("Data Source = {0};Version=3;", dataFile);
            // Runs after the string is set but opens nothing, and leaves an existing file
            // untouched.
            this.CreateDBIfNotExists(dataFile);
        }

        public void CreateDBIfNotExists(string dbFileName)
        {
            if (!System.IO.File.Exists(dbFileName))
            {
                SQLiteConnection.CreateFile(dbFileName);
            }
        }
        public void CreateTableIfNotExists(string query)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.ConnectionString))
            {
                connection.Open();
                SQLiteCommand command = new SQLiteCommand(query, connection);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Callers pass an empty dictionary when the statement has no parameters, because the loop
        /// needs a non-null one. An UPDATE that matches no row returns 0.
        /// </summary>
        public int ExecuteWrite(string query, Dictionary<string, object> args)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.ConnectionString))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(query, connection))
                {
                    foreach (var item in args)
                    {
                        command.Parameters.AddWithValue(item.Key, item.Value);
                    }
                    return command.ExecuteNonQuery();
                }
            }
        }

        public DataTable Execute(string query, Dictionary<string, object> args)
        {
            // A blank or whitespace-only query returns null instead of a table, and a null query
            // throws at Trim.
            if (string.IsNullOrEmpty(query.Trim()))
                return null;

            using (SQLiteConnection connection = new SQLiteConnection(this.ConnectionString))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(query, connection))
                {
                    foreach (var item in args)
                    {
                        command.Parameters.AddWithValue(item.Key, item.Value);
                    }
                    SQLiteDataAdapter sQLiteDataAdapter = new SQLiteDataAdapter(command);
                    DataTable dataTable = new DataTable();
                    // Fill takes the columns from the result set, so a query with no matching rows
                    // still yields a table with its columns and zero rows.
                    sQLiteDataAdapter.Fill(dataTable);
                    sQLiteDataAdapter.Dispose();
                    return dataTable;
                }
            }
        }

    }
}
