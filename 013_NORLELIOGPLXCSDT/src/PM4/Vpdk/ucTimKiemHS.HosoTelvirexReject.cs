/*
 * Declares a private class nested in the user control that carries three string values, so only
 * that control's own code can use it.
 */
using System.Windows.Forms;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class ucTimKiemHS : UserControl
    {
        #region Helper
        private class HosoTelvirexReject
        {
            public string MaDK { get; set; }
            public string TrangThaiHoso { get; set; }
            public string GhiChu { get; set; }
        }
        #endregion
    }

}
