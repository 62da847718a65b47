using System;
using System.Windows.Forms;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucThuNhanHSSo : UserControl
    {
                /// <summary>
                /// Holds one earlier licence for the learner being taken in.
                /// </summary>
                private class GPLXHCEntity
        {
            public string SoGPLXHC { get; set; }
            public string MaDonViCapGPLXHC { get; set; }
            public string HangGPLXHC { get; set; }
            public string NoiCapGPLXHC { get; set; }
            public DateTime NgayCap { get; set; }
            public DateTime? NgayHetHan { get; set; }
            /// <summary>
            /// NgayCap is non-nullable, so an unset issue date reads as DateTime.MinValue; expiry
            /// and exam-pass dates may be absent.
            /// </summary>
            public DateTime? NgayTrungTuyen { get; set; }
        }
    }
}
