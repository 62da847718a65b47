/*
 * Declares a private nested holder inside ucTimKiemHS that pairs one key string, MaDK, with two
 * data strings.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using log4net;
using log4net.Config;
using Newtonsoft.Json;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.CaptureImage;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DM;
using NORLELIO.GPLX.TwainNet;
using CrystalDecisions.Shared;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class ucTimKiemHS : UserControl
    {
        #region [Cai dat cau hinh ket noi he thong TELVIREX]
        /// <summary>
        /// Being private, only ucTimKiemHS code can create or read it.
        /// </summary>
        private class HosoTelvirexReject
        {
            // ----- Key -----
            public string MaDK { get; set; }
            // ----- Data -----
            public string TrangThaiHoso { get; set; }
            /// <summary>
            /// No property has a default, so any left unassigned stays null.
            /// </summary>
            public string GhiChu { get; set; }
        }
        #endregion
    }
}
