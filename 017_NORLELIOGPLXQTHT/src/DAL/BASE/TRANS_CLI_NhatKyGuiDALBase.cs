namespace NORLELIO.GPLX.QTHT.DAL.BASE
{
    /// <summary>
    /// Base of TRANS_CLI_NhatKyGuiDAL: holds the connection string its data context is built with.
    /// </summary>
    public class TRANS_CLI_NhatKyGuiDALBase
    {
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
    }
}
