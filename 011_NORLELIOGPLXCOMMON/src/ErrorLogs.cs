using System;
using System.IO;

namespace NORLELIO.GPLX.COMMON.LOGS
{
    /// <summary>Appends lines to a plain-text log file (its folder is created when missing).</summary>
    public class ErrorLogs
    {
        public static void WriteErrorLog(string duongDanFile, string noiDung)
        {
            try
            {
                string thuMuc = Path.GetDirectoryName(duongDanFile);
                if (!string.IsNullOrEmpty(thuMuc) && !Directory.Exists(thuMuc))
                    Directory.CreateDirectory(thuMuc);
                File.AppendAllText(duongDanFile, noiDung + Environment.NewLine);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
