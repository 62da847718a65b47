namespace NORLELIO.GPLX.XML
{
    /// <summary>
    /// HEADER block of every exchange file: who sends to whom, when, and how many records follow.
    /// </summary>
    public class HeaderXML
    {
        public string MaGiaoDich { get; set; }
        public string MaDvGui { get; set; }
        public string TenDvGui { get; set; }
        public string MaDvNhan { get; set; }
        public string NguoiGui { get; set; }
        public string NgayGui { get; set; }
        public string TongSoBanGhi { get; set; }
        /// <summary>PM5ToPM7 / PM7ToPM5 files only.</summary>
        public string HinhThucCap { get; set; }

        #region Mẫu in GPLX (KetQuaSH.WriteXML_MauIn_GPLXInfo)
        public string Ma_Mau_In { get; set; }
        public string Ten_Mau_In { get; set; }
        public string Nguoi_Tao { get; set; }
        public string Ngay_Tao { get; set; }
        public string TongSoThamSo { get; set; }
        #endregion
    }
}
