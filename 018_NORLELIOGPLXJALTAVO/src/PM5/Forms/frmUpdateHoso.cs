using LORMETEC.GPLX.DAL.Common;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms
{
    /// <summary>
    /// Edit form of one application (the non-Hà Nội copy of frmUpdateHoso_Talvovik, same
    /// arguments): it is the application editor frmUpdateHosoCapDoi, opened for the signed-in user
    /// on the province database. sType is not used by that editor.
    /// </summary>
    public class frmUpdateHoso : frmUpdateHosoCapDoi
    {
        public frmUpdateHoso(string strMaDangKy, int intBuocXuly, string sType)
            : base(NORLELIO.GPLX.QTHT.Common.GetConnectionString(), AppConfigUtils.GetUserLogin(), strMaDangKy, intBuocXuly)
        {
        }
    }
}
