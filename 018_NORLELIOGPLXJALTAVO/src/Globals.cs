using System;
using CrystalDecisions.CrystalReports.Engine;

namespace NORLELIO.GPLX.JALTAVO
{
    /// <summary>
    /// Helpers shared by the PM6 screens: the first missing required field, and loading a report
    /// template (.rpt) for the Crystal viewers.
    /// </summary>
    public class Globals
    {
        /// <summary>
        /// The smallest field code in a list like "3;1;7;" (the first missing field on the form);
        /// 0 when the list is empty.
        /// </summary>
        public static int checkMin(string sCode)
        {
            int iMin = 0;
            foreach (string s in sCode.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = Convert.ToInt32(s);
                if (iMin == 0 || i < iMin)
                    iMin = i;
            }
            return iMin;
        }

        /// <summary>
        /// Loads a report template; null when it cannot be loaded.
        /// </summary>
        public static ReportDocument LoadReportDoc(string sPath)
        {
            try
            {
                ReportDocument rpt = new ReportDocument();
                rpt.Load(sPath);
                return rpt;
            }
            catch
            {
                return null;
            }
        }
    }
}
