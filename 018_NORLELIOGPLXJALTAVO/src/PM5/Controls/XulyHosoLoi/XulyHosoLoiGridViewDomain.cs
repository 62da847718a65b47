/*
 * Groups a set of settable properties, all strings but one, so values pass through without parsing
 * or checks.
 */
using System;
using System.Windows.Forms;
namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi
{
    public class XulyHosoLoiGridViewDomain
    {
        public string MaDK { get; set; }
        public string HoVaTen { get; set; }
        /// <summary>
        /// Kept as a string, so no date format is enforced.
        /// </summary>
        public string NgaySinh { get; set; }
        public string SoCMT { get; set; }
        public string SoGPLX { get; set; }
        public string NoiCT_MaDVHC  { get; set; }
        public string NoiCT_MaDVQL { get; set; }
        public string NoiCT { get; set; }
        public string NoiCuTru { get; set; }
        public string GioiTinh { get; set; }
        public string HoVaTenIn { get; set; }
        public string SoSeri { get; set; }
        public string TenNLX { get; set; }
        public string SoGPLXTmp { get; set; }
        public string TTXuly { get; set; }
        /// <summary>
        /// The only non-string property; as a value type it reads DateTime.MinValue, not null,
        /// until set.
        /// </summary>
        public DateTime NgayNhanHoso { get; set; }
    }
}
