/*
 * Holds one grid row as twelve string properties with public getters and setters and no logic.
 */
namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XacThucDuLieuInGplx
{
    class GridViewModel
    {
        /// <summary>
        /// Like every property here, this is a string, so any ordering by it compares text: "10"
        /// sorts before "9".
        /// </summary>
        public string STT { get; set; }
        public string MaDK { get; set; }
        public string HoVaTen { get; set; }
        public string GioiTinh { get; set; }
        public string NgaySinh { get; set; }
        public string SoCMT { get; set; }
        public string SoCMTCu { get; set; }
        public string SoGPLX { get; set; }
        public string HangGPLX { get; set; }
        public string TenLoaiHS { get; set; }
        public string TenDVNhanHSo { get; set; }
        public string MaLo { get; set; }
    }
}
