/*
 * Declares two plain DTOs of string properties for service parameters and renewal lookup criteria,
 * with no behaviour.
 */
namespace LORMETEC.GPLX.DAL.Services
{
    public class ServiceParamDto
    {
        public string MaGiaoDich { get; set; }
        public string SearchCondition { get; set; }
        public string SearchCondition2 { get; set; }
    }

    public class ThamsoTracuuCapDoiDto
    {
        public string LoaiTraCuu { get; set; }
        public string HoVaTen { get; set; }
        public string NgaySinh { get; set; }
        public string SoCmnd { get; set; }
        public string SoGplx { get; set; }
        public string NoiCapGplx { get; set; }
        public string LoaiCsdl { get; set; }
    }
}
