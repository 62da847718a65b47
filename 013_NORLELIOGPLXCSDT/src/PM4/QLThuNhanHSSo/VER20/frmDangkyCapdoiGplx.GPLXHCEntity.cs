/*
 * Nested inside the partial form class: a plain record for one licence, holding its number,
 * issuing-unit code, class, place of issue and three optional dates, with no logic of its own.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.TCP.LINQDATA;
using NORLELIO.GPLX.BO.TCP;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.CaptureImage;
using System.Net.NetworkInformation;
using NORLELIO.GPLX.Data;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20.CommunityClass;
using Emgu.CV;
using NORLELIO.GPLX.BO.VPDK.Community;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.Reports;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmDangkyCapdoiGplx : Form
    {
        class GPLXHCEntity
        {
            public string SoGPLXHC { get; set; }
            public string MaDonViCapGPLXHC { get; set; }
            public string HangGPLXHC { get; set; }
            public string NoiCapGPLXHC { get; set; }
            /// <summary>
            /// The three dates are nullable, so each one can be absent on a record.
            /// </summary>
            public DateTime? NgayCap { get; set; }
            public DateTime? NgayHetHan { get; set; }
            public DateTime? NgayTrungTuyen { get; set; }
        }
    }
}
