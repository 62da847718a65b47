/*
 * Holds one grid row as a plain data object whose members are all public auto-properties with no
 * logic or validation, so the code that fills it sets every value and keeps them consistent.
 */
using NORLELIO.GPLX.DM;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XacThucDuLieuInGplx
{
    public class XacThucInGplxGridViewModel
    {
        #region Properties
        public int STT { get; set; }
        public string Id { get; set; }
        public string MaDK { get; set; }
        public string HoVaTen { get; set; }
        public string NgaySinh { get; set; }
        /// <summary>
        /// NgaySinhText is not derived from NgaySinh, so both must be set or they can disagree.
        /// </summary>
        public string NgaySinhText { get; set; }
        public string SoCmnd { get; set; }
        public string SoGplx { get; set; }
        public string Hang { get; set; }
        public string MaLo { get; set; }
        public bool KetQuaXacThuc { get; set; }
        /// <summary>
        /// KetQuaXacThucText is likewise independent of KetQuaXacThuc, which defaults to false.
        /// </summary>
        public string KetQuaXacThucText { get; set; }
        public string MaIn { get; set; }
        public string LydoTuChoi { get; set; }
        public string MaDkGplxDaco { get; set; }
        public string SoGplxGplxDaco { get; set; }
        public string SoSeriGplxDaco { get; set; }
        public string NgayTTGplxDaco { get; set; }
        public string NgayCapGplxDaco { get; set; }
        public string NgayHHGplxDaco { get; set; }
        public string NoiCapGplxDaco { get; set; }
        public string HangGplxDaco { get; set; }
        public string NoiCapNNGplxDaco { get; set; }
        public int Idx { get; set; }
        public string LoaiGplxDaco { get; set; }
        /// <summary>
        /// Defaults to false even when the GplxDaco strings above are filled.
        /// </summary>
        public bool IsDacoGplx { get; set; }
        #endregion
    }
}
