using System;
using System.Data;

namespace NORLELIO.GPLX.CDDL
{
    /// <summary>Typed DataSet of the ConvertRPT report: table tblConvertLogs, the columns of table Logs.</summary>
    public class ConvrtDS : DataSet
    {
        public ConvrtDS()
        {
            DataSetName = "ConvrtDS";
            DataTable t = Tables.Add("tblConvertLogs");
            t.Columns.Add(LogsEntity.fn_CVID, typeof(int));
            t.Columns.Add(LogsEntity.fn_SOURCENAME, typeof(string));
            t.Columns.Add(LogsEntity.fn_TOTALRECORD, typeof(int));
            t.Columns.Add(LogsEntity.fn_TOTALSUCCESS, typeof(int));
            t.Columns.Add(LogsEntity.fn_TOTALFAILED, typeof(int));
            t.Columns.Add(LogsEntity.fn_STARTTIME, typeof(DateTime));
            t.Columns.Add(LogsEntity.fn_ENDTIME, typeof(DateTime));
            t.Columns.Add(LogsEntity.fn_ERRORLOG, typeof(string));
        }
    }
}
