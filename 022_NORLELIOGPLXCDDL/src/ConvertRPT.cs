using CrystalDecisions.CrystalReports.Engine;

namespace NORLELIO.GPLX.CDDL
{
    /// <summary>
    /// The conversion statistics report (ConvertRPT.rpt) shown by frmFinishConvert, over the rows of
    /// table Logs (ConvrtDS.tblConvertLogs).
    /// </summary>
    public class ConvertRPT : ReportClass
    {
    }
}
