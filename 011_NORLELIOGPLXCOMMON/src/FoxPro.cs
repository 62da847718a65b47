/*
 * Writes a DataTable into a FoxPro DBF table through the vfpoledb OLE DB provider.
 * insertDataToFile first builds a column list, mapping each .NET column type to a FoxPro type and
 * making names unique within 10 characters through uniqueFieldName. It then runs a creation script
 * through the provider's ExecScript procedure. A second connection inserts each row with
 * positional parameters, converting each value to suit the column type chosen earlier. A null
 * table does nothing, and a table with no rows is created but left empty.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace NORLELIO.GPLX.COMMON
{
    internal class FoxPro
    {
        /// <summary>
        /// Returns the name unchanged if it is free; otherwise it tries name+1, name+2 and so on,
        /// shortening the base so each try fits 10 characters. The chosen candidate is recorded in
        /// used, so later calls treat it as taken.
        /// </summary>
        private static string uniqueFieldName(string name, HashSet<string> used)
        {
            string candidate = name;
            // HashSet.Add returns false for a name already present, so the loop stops at the first
            // candidate that could be recorded.
            for (int n = 1; !used.Add(candidate); n++)
            {
                string s = n.ToString();
                // For name "Registrati", n=1 gives "Registrat1", and n=10 gives "Registra10"
                // because the two digits leave room for only eight characters.
                candidate = name.Substring(0, Math.Min(name.Length, 10 - s.Length)) + s;
            }
            return candidate;
        }
        public static void insertDataToFile(String directoryPath, String fileName, DataTable sourceData)
        {
            if (sourceData != null)
            {
                string connString = string.Format(@"Provider=vfpoledb;Data Source={0};
                                                        Collating Sequence=general;",
                                                                        directoryPath);
                string cmdScriptFoxPro = string.Empty;
                string strCol = string.Empty;
                string strData = string.Empty;

                //Create DBF table
                using (OleDbConnection cn = new OleDbConnection(connString))
                {
                    using (OleDbCommand cmd = cn.CreateCommand())
                    {
                        cn.Open();

                        #region Prepare script to create table

                        // The set ignores case, so "Name" and "NAME" count as the same field.
                        HashSet<string> usedNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                        foreach (DataColumn dc in sourceData.Columns)
                        {
                            // Types not listed in the switch fall back to C(254). Values of those
                            // columns are bound as text when rows are inserted.
                            string ColumnDataType = "C(254)";
                            switch (dc.DataType.Name)
                            {
                                case "String": ColumnDataType = "C(254)";
                                    break;
                                case "DateTime": ColumnDataType = "D";
                                    break;
                                case "Boolean": ColumnDataType = "L";
                                    break;
                                case "Int32": ColumnDataType = "I";
                                    break;
                                case "Double": ColumnDataType = "B";
                                    break;
                            }

                            //Prevent to long field
                            if (dc.ColumnName.Length > 10)
                            {
                                // Names are cut to 10 characters; "Registration Date" becomes
                                // "Registrati". A name already taken ends in a number instead.
                                strCol += string.Format("{0} {1},", uniqueFieldName(dc.ColumnName.Replace(" ", "_").Trim().Remove(10), usedNames), ColumnDataType);
                            }
                            else
                            {
                                strCol += string.Format("{0} {1},", uniqueFieldName(dc.ColumnName.Replace(" ", "_").Trim(), usedNames), ColumnDataType);
                            }
                        }
                        // Drops the trailing comma left after the last "name type," pair.
                        strCol = strCol.Length > 0 ? strCol.Remove(strCol.Length - 1) : strCol;

                        // The script creates the table fileName in the directory, opens it, copies
                        // it to OpensWithExcel in Fox2x format, and closes it.
                        cmdScriptFoxPro = string.Format(@"Create Table {0} ({1})
                                USE {2}
                                COPY TO OpensWithExcel TYPE Fox2x 
                                USE", fileName, strCol, fileName);

                        #endregion

                        // The whole script is sent as the single parameter of the provider's
                        // ExecScript procedure.
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "ExecScript";
                        cmd.Parameters.Add("myScript", OleDbType.Char).Value = cmdScriptFoxPro;

                        cmd.ExecuteNonQuery();
                    }
                }

                //Insert data to Table
                if (sourceData.Rows.Count > 0)
                {
                    using (OleDbConnection cn = new OleDbConnection(connString))
                    {
                        using (OleDbCommand cmd = cn.CreateCommand())
                        {
                            cn.Open();
                            foreach (DataRow dr in sourceData.Rows)
                            {
                                strData = string.Empty;
                                // The same command is reused for every row, so the previous row's
                                // parameters must be removed before the new ones are bound.
                                cmd.Parameters.Clear();
                                for (int i = 0; i < dr.ItemArray.Count(); i++)
                                {
                                    object value = dr.ItemArray[i];
                                    Type colType = sourceData.Columns[i].DataType;
                                    // True for types the switch left at C(254), whose values are
                                    // therefore bound as their text.
                                    bool charColumn = colType != typeof(bool) && colType != typeof(int) && colType != typeof(double)
                                        && colType != typeof(DateTime) && colType != typeof(string);
                                    // OLE DB binds "?" placeholders by position, so parameters
                                    // must be added in column order; the "p"+i names only label
                                    // them.
                                    strData += "?,";
                                    // A value whose text is empty, including DBNull, is bound as
                                    // DBNull.
                                    if (value.GetType() != typeof(string) && value.GetType() != typeof(DateTime))
                                    {
                                        cmd.Parameters.AddWithValue("p" + i, value.ToString() != string.Empty ? (charColumn ? (object)value.ToString() : value) : DBNull.Value);
                                    }
                                    else
                                    {
                                        if (value.GetType() == typeof(DateTime))
                                        {
                                            // Only the date part is kept, to match the D column
                                            // type.
                                            cmd.Parameters.AddWithValue("p" + i, ((DateTime)value).Date);
                                        }
                                        else
                                        {
                                            // Non-empty strings are passed through
                                            // ConvertIlistToDataTable.UnicodeToTCVN3 before
                                            // binding; empty strings become DBNull.
                                            cmd.Parameters.AddWithValue("p" + i, value.ToString() != string.Empty ?
                                                (object)ConvertIlistToDataTable.UnicodeToTCVN3(value.ToString()) : DBNull.Value);
                                        }
                                    }
                                }

                                // With three columns the statement reads Insert into [name.dbf]
                                // Values(?,?,?).
                                cmd.CommandText = string.Format("Insert into [{0}.dbf] Values({1})", fileName, strData.Remove(strData.Length - 1));
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
        }
    }
}
