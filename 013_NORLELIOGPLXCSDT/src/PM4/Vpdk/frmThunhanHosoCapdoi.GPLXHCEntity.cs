/*
 * Declares a private nested property bag, visible only inside frmThunhanHosoCapdoi, holding four
 * strings and three optional dates.
 */
using System;
using System.Windows.Forms;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThunhanHosoCapdoi : Form
    {
        private class GPLXHCEntity
        {
            public string SoGPLXHC { get; set; }
            public string MaDonViCapGPLXHC { get; set; }
            public string HangGPLXHC { get; set; }
            public string NoiCapGPLXHC { get; set; }
            /// <summary>
            /// The nullable dates default to null, not DateTime.MinValue, so an unset date can be
            /// told apart from a real one.
            /// </summary>
            public DateTime? NgayCap { get; set; }
            public DateTime? NgayHetHan { get; set; }
            public DateTime? NgayTrungTuyen { get; set; }
        }
    }
}
