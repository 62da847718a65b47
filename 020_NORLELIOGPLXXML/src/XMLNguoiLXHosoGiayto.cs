namespace NORLELIO.GPLX.XML
{
    /// <summary>
    /// One document of an application file (GIAY_TOS/GIAY_TO: MA_GIAY_TO, TEN_GIAY_TO).
    /// </summary>
    public class XMLNguoiLXHosoGiayto
    {
        public string MaGiayTo { get; set; }
        public string TenGiayTo { get; set; }
    }
}
