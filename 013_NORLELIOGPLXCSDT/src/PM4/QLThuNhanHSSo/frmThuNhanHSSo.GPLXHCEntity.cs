/*
 * Holds one part of the form class: a shared logger and a private value holder with four text
 * fields and three optional dates.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.XML;
using System.Reflection;
using System.Data.SqlClient;
using NORLELIO.GPLX.CaptureImage;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class frmThuNhanHSSo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so every form instance writes through one logger, named by reflection after
        /// frmThuNhanHSSo.
        /// </summary>
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger
            (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region Định nghĩa biến kiểu GPLX hạng hai

        /// <summary>
        /// Private and nested, so only frmThuNhanHSSo code can create or read these records.
        /// </summary>
        private class GPLXHCEntity
        {
            public string SoGPLXHC { get; set; }

            public string MaDonViCapGPLXHC { get; set; }

            public string HangGPLXHC { get; set; }

            public string NoiCapGPLXHC { get; set; }

            /// <summary>
            /// Nullable, so an absent date stays null instead of becoming DateTime.MinValue.
            /// </summary>
            public DateTime? NgayCap { get; set; }

            public DateTime? NgayHetHan { get; set; }

            public DateTime? NgayTrungTuyen { get; set; }
        }

        #endregion

    }
}
