/*
 * Declares a private data holder nested in the form, with four string fields and three optional
 * dates and no behaviour of its own.
 */
using System;
using System.Windows.Forms;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    using System;
    using System.Windows.Forms;

    public partial class frmThuNhanHSSo : Form
    {
        #region GPLX cùng hạng

        private class GPLXHCEntity
        {
            public string SoGPLXHC { get; set; }
            public string MaDonViCapGPLXHC { get; set; }
            public string HangGPLXHC { get; set; }
            public string NoiCapGPLXHC { get; set; }
            /// <summary>
            /// The three dates are nullable, so each can be left unset rather than holding a
            /// default DateTime.
            /// </summary>
            public DateTime? NgayCap { get; set; }
            public DateTime? NgayHetHan { get; set; }
            public DateTime? NgayTrungTuyen { get; set; }
        }
        #endregion
    }
}
