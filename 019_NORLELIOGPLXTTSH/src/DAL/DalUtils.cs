/*
 * Converts values between database results, configuration and stored-procedure parameters. Each
 * method catches all exceptions and returns a fallback value instead of throwing. The Obj2 helpers
 * turn bad input into 0, an empty string or DateTime.MinValue. SetParameterValue maps those same
 * sentinel values back to DBNull.Value.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;

namespace NORLELIO.GPLX.TTSH.DAL
{
    public class DalUtils
    {

        public static string GetConnectionString(string sConnStringName)
        {
            try
            {
                // The ConnectionStrings indexer returns null for an unknown name, and the
                // resulting NullReferenceException is caught, so a missing entry gives
                // String.Empty.
                return ConfigurationManager.ConnectionStrings[sConnStringName].ConnectionString;
            }
            catch { return String.Empty; }

        }
        public static int Obj2Int(object obj)
        {
            // null gives 0 through Convert itself, and text such as "abc" or an out-of-range
            // number also gives 0. A double is rounded to even, so 2.5 becomes 2.
            try { return Convert.ToInt32(obj); }catch { return 0; }

        }
        public static Int64 Obj2Int64(object obj)
        {
            try { return Convert.ToInt64(obj); }
            catch { return 0; }            
        }
        public static string Obj2String(object obj)
        {
            // Convert.ToString turns null into an empty string.
            try { return Convert.ToString(obj); }
            catch { return string.Empty; }            
        }
        public static DateTime Obj2DateTime(object obj)
        {
            // null converts to DateTime.MinValue, which is also the result for text that cannot be
            // parsed.
            try { return Convert.ToDateTime(obj); }
            catch { return DateTime.MinValue; }  
        }

        /// <summary>
        /// Treats 0, "" and DateTime.MinValue as having no value and returns DBNull.Value for them.
        /// For example, 5 gives 5 and 0 gives DBNull. Any type other than Int32, String or
        /// DateTime, such as Int64, also falls through to DBNull. A null item makes GetType throw,
        /// and the outer catch then returns DBNull.
        /// </summary>
        public static object SetParameterValue(object item)
        {
            object result =DBNull.Value;
            try
            {
                // Cases compare full type names, so a nullable int that is boxed with a value
                // still matches "System.Int32".
                switch(item.GetType().ToString())
                {
                    case "System.Int32":
                        try { if (!item.Equals(0)) { result = item; } }
                        catch { }
                        break;
                    case "System.String":

                        try { if (item.ToString().Length > 0) result = item; }
                        catch { };
                        break;
                    case "System.DateTime":
                        try { if (!item.Equals(DateTime.MinValue))result = item; }
                        catch { };
                        break;

                }
            }
            catch { }
            return result;
        }
        /// <summary>
        /// defaultValue is used only when an exception is caught. A null item gives defaultValue,
        /// so SetParameterValue(null, -1) returns -1. SetParameterValue(0, -1) still returns
        /// DBNull.Value, as do unlisted types.
        /// </summary>
        public static object SetParameterValue(object item,object defaultValue)
        {
            object result = DBNull.Value;
            try
            {
                switch (item.GetType().ToString())
                {
                    case "System.Int32":
                        try { if (!item.Equals(0)) { result = item; } }
                        catch (Exception) { result = defaultValue; }
                        break;
                    case "System.String":

                        try { if (item.ToString().Length > 0) result = item; }
                        catch (Exception) { result = defaultValue; }
                        break;
                    case "System.DateTime":
                        try { if (!item.Equals(DateTime.MinValue)) result = item; }
                        catch (Exception) { result = defaultValue; }
                        break;

                }
            }
            catch (Exception) { result = defaultValue; }
            return result;
        }
    }
}
