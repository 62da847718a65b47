namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    /// <summary>
    /// Filter of the licence-number search (SinhSoBO.Search hands each field to SinhSoDAL.Search).
    /// </summary>
    public class SearchSinhSo
    {
        public string DvSinhSo { get; set; }
        public string DVNhanHs { get; set; }
        public string HTCap { get; set; }
        public string MaDk { get; set; }
        public string TrangThai { get; set; }
        public string SoCMND { get; set; }
        public string HoTen { get; set; }
    }

    /// <summary>
    /// One "nice" licence number offered for a dossier (SinhSoBO.GetSoDep lists them).
    /// </summary>
    public class SoDep
    {
    }
}
