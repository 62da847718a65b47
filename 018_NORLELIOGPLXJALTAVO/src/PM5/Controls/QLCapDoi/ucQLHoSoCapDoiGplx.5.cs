using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.Controls.UserControls;
using NORLELIO.GPLX.DAL.Data;
using NORLELIO.GPLX.DM;
using NORLELIO.GPLX.ImageLib;
using NORLELIO.GPLX.IPILib;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.JALTAVO.Common.Const;
using NORLELIO.GPLX.JALTAVO.Common.DALData;
using NORLELIO.GPLX.JALTAVO.Common.Libraries;
using NORLELIO.GPLX.JALTAVO.Common.Log;
using NORLELIO.GPLX.JALTAVO.Common.Message;
using NORLELIO.GPLX.JALTAVO.Common.Tasks;
using NORLELIO.GPLX.JALTAVO.DAL;
using NORLELIO.GPLX.JALTAVO.Resources;
using NORLELIO.GPLX.JALTAVO.Resources.Image;
using NORLELIO.GPLX.JALTAVO.Resources.Language;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.HoSo;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi;
using NORLELIO.GPLX.JALTAVO.PM5.Objects;
using NORLELIO.IS.GW422.BLPhoto;
using log4net;
using System.Reflection;
using System.Windows.Forms;


namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    public partial class ucQLHoSoCapDoiGplx : UserControl
    {
        #region Variable

        /// <summary>
        /// One logger is shared by every instance of this control, because the field is static.
        /// MethodInfo.GetCurrentMethod().DeclaringType resolves to this class, so entries are
        /// tagged with its full name, and log4net configuration can filter them under this
        /// namespace.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        #endregion
    }
}
