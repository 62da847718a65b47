/*
 * Plain mutable data holder with one int and nine string properties and no logic or validation.
 */
namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi
{
    /// <summary>
    /// Class GplxDaCoModel
    /// </summary>
    internal class GplxDaCoModel
    {
        /// <summary>
        /// Being an int, it reads 0 when never set, while every string property below reads null.
        /// </summary>
        public int STT { get; set; }
        public string SoGplx { get; set; }
        public string Hang { get; set; }
        public string NgayTT { get; set; }
        public string NgayCap { get; set; }
        public string NgayHH { get; set; }
        public string MaNoiCapVN { get; set; }
        public string TenNoiCapVN { get; set; }
        public string MaNoiCapEN { get; set; }
        public string TenNoiCapEN { get; set; }
    }
}
