/*
 * Keeps named string settings as rows of a SysParam table inside a SQLite file, one row per
 * ParamName. Each constructor points a SqliteDAO at the file and creates the table, so every later
 * call can assume it exists. CreateOrUpdate first asks CheckExistsParam whether the name is
 * present, then inserts or updates. These are two statements on separate connections with nothing
 * joining them. Write paths rethrow any failure as a new Exception carrying only the message,
 * while read paths swallow failures and return null or false.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace LORMETEC.GPLX.DAL.SqliteLib
{
    /// <summary>
    /// Carries one SysParam row: GetAll builds one per row, and CreateOrUpdate builds one from its
    /// arguments.
    /// </summary>
    public class SystemConfigParameterModel
    {

        public string ParamName { get; set; }
        public string ParamValue { get; set; }

        public SystemConfigParameterModel() { }
    }

    public class SystemConfigParameterBO
    {
        private SqliteDAO sqliteDao;
        /// <summary>
        /// Default file name, used by the parameterless constructor and when the other constructor
        /// gets a null, empty or whitespace name.
        /// </summary>
        private String DatabaseFile = "SystemConfigParameter.db";
        public SystemConfigParameterBO()
        {
            try
            {
                this.DatabaseFile = "SystemConfigParameter.db";
                this.sqliteDao = new SqliteDAO(this.DatabaseFile);
                this.CreateSysParamTable();
            }
            catch (Exception ex)
            {
                // The new Exception keeps only the message text, not the original exception type
                // or stack trace.
                throw new Exception(ex.Message);
            }
        }
        public SystemConfigParameterBO(string fileName)
        {
            try
            {
                this.DatabaseFile = string.IsNullOrWhiteSpace(fileName) ? "SystemConfigParameter.db" : fileName;
                this.sqliteDao = new SqliteDAO(this.DatabaseFile);
                this.CreateSysParamTable();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        private void CreateSysParamTable()
        {
            try
            {
                // ParamName is the primary key, so a second INSERT of the same name fails with a
                // constraint error instead of adding a row.
                string query = "CREATE TABLE IF NOT EXISTS SysParam " +
                   "(ParamName TEXT PRIMARY KEY, ParamValue TEXT NOT NULL); ";
                this.sqliteDao.CreateTableIfNotExists(query);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void CreateOrUpdate(string key, string value)
        {
            try
            {

                SystemConfigParameterModel model = new SystemConfigParameterModel()
                {
                    ParamName = key,
                    ParamValue = value

                };
                // CheckExistsParam reports false on any read failure as well as on a missing row,
                // so a read error also leads to Create.
                if (!this.CheckExistsParam(model.ParamName))
                {
                    this.Create(model);
                }
                else
                {
                    this.Update(model);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns the affected-row count, which is 1 for a new row; the exception from a duplicate
        /// name reaches the caller as a plain Exception.
        /// </summary>
        private int Create(SystemConfigParameterModel model)
        {
            try
            {
                string query = "INSERT INTO SysParam(ParamName, ParamValue) " +
                    "VALUES(@ParamName, @ParamValue)";
                Dictionary<string, object> args = new Dictionary<string, object>
                {
                    { "@ParamName", model.ParamName },
                    { "@ParamValue", model.ParamValue }
                };
                return this.sqliteDao.ExecuteWrite(query, args);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns 0 when no row has the name, since an UPDATE with an unmatched WHERE changes
        /// nothing and raises no error.
        /// </summary>
        private int Update(SystemConfigParameterModel model)
        {
            try
            {
                Dictionary<string, object> args = new Dictionary<string, object>
                {
                     { "@ParamName", model.ParamName },
                    { "@ParamValue", model.ParamValue }
                };
                return this.sqliteDao.ExecuteWrite("UPDATE SysParam " +
                    "SET ParamValue = @ParamValue " +
                    "WHERE ParamName = @ParamName", args);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the number of rows removed: 1 for a stored name, 0 for an unknown one.
        /// </summary>
        public int Delete(string paramName)
        {
            try
            {
                Dictionary<string, object> args = new Dictionary<string, object>
                {
                    { "@ParamName", paramName }

                };
                return this.sqliteDao.ExecuteWrite("DELETE FROM SysParam " +
                    "WHERE ParamName = @ParamName", args);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns null both for an unknown name and for any failure, so callers cannot tell these
        /// apart; a stored value comes back as its string.
        /// </summary>
        public string GetOneByPk(string paramName)
        {
            try
            {

                Dictionary<string, object> args = new Dictionary<string, object>
                {
                    { "@ParamName", paramName }

                };

                DataTable dt = this.sqliteDao.Execute("SELECT ParamName,ParamValue " +
                    "FROM SysParam WHERE ParamName = @ParamName", args);
                if (dt == null || dt.Rows.Count == 0)
                    return null;
                else
                {
                    // A SQL NULL arrives as DBNull.Value rather than null, and its ToString is the
                    // empty string.
                    return dt.Rows[0]["ParamValue"] != null ? dt.Rows[0]["ParamValue"].ToString() : "";
                }
            }
            catch
            {
                return null;
            }

        }
        /// <summary>
        /// Runs the same SELECT as GetOneByPk and reports only whether any row came back.
        /// </summary>
        public bool CheckExistsParam(string paramName)
        {
            try
            {
                Dictionary<string, object> args = new Dictionary<string, object>
                {
                    { "@ParamName", paramName }

                };

                DataTable dt = this.sqliteDao.Execute("SELECT ParamName,ParamValue " +
                    "FROM SysParam WHERE ParamName = @ParamName", args);
                if (dt == null || dt.Rows.Count == 0)
                    return false;
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
        public List<SystemConfigParameterModel> GetAll()
        {
            try
            {
                // Left empty because the statement has no parameters, but Execute still iterates
                // the dictionary, so it must not be null.
                Dictionary<string, object> args = new Dictionary<string, object>
                {

                };

                // WHERE 1=1 matches every row; with no ORDER BY, the list order is whatever SQLite
                // returns.
                DataTable dt = this.sqliteDao.Execute("SELECT ParamName,ParamValue " +
                    "FROM SysParam WHERE 1=1", args);
                if (dt == null && dt.Rows.Count == 0)
                    return null;
                else
                {
                    // An empty table gives an empty list, unlike a caught failure, which gives
                    // null.
                    List<SystemConfigParameterModel> lst = new List<SystemConfigParameterModel>();
                    foreach (DataRow r in dt.Rows)
                    {
                        SystemConfigParameterModel rm = new SystemConfigParameterModel()
                        {
                            ParamName = r["ParamName"] != null ? r["ParamName"].ToString() : "",
                            ParamValue = r["ParamValue"] != null ? r["ParamValue"].ToString() : "",


                        };
                        lst.Add(rm);
                    }
                    return lst;
                }

            }
            catch
            {
                return null;
            }

        }
    }
}
