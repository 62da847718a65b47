using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DM;
using NORLELIO.GPLX.IPILib;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi;
using log4net;
using System.Reflection;
using System.Windows.Forms;


namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    public partial class ucQLHoSoCapDoiGplx : UserControl
    {
        #region Variable


        #endregion
    }
}
