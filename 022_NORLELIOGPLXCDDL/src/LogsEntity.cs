/*
 * Holds one log record: counters, start and end times and an error text, plus string constants
 * that spell a table name and the column names matching each property. Every property is a plain
 * get/set over a private field with no checks. Any agreement between TotalSuccess plus TotalFailed
 * and TotalRecord is kept only by the code that fills them.
 */
using System;

namespace NORLELIO.GPLX.CDDL
{
    public class LogsEntity
    {
        /// <summary>
        /// These constants let callers name the table and its columns without literal strings; each
        /// fn_ value equals the name of the property that carries that column.
        /// </summary>
        public const string LOGS = "LOGS";
        public const string fn_CVID = "CVID";
        public const string fn_SOURCENAME = "SourceName";
        public const string fn_TOTALRECORD = "TotalRecord";
        public const string fn_TOTALSUCCESS = "TotalSuccess";
        public const string fn_TOTALFAILED = "TotalFailed";
        public const string fn_STARTTIME = "StartTime";
        public const string fn_ENDTIME = "EndTime";
        public const string fn_ERRORLOG = "ErrorLog";

        public int CVID
        {
            get { return cvid; }
            set { cvid = value; }
        }

        public string SourceName
        {
            get { return sourceName; }
            set { sourceName = value; }
        }

        public int TotalRecord
        {
            get { return totalRecord; }
            set { totalRecord = value; }
        }

        public int TotalSuccess
        {
            get { return totalSuccess; }
            set { totalSuccess = value; }
        }

        public int TotalFailed
        {
            get { return totalFailed; }
            set { totalFailed = value; }
        }

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        public string ErrorLog
        {
            get { return errorLog; }
            set { errorLog = value; }
        }

        int cvid;

        string sourceName;

        int totalRecord;

        int totalSuccess;

        int totalFailed;

        DateTime startTime;

        DateTime endTime;

        string errorLog;
    }
}
