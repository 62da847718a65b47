/*
 * Holds one record for printing as nine strings, dates included, so dates keep whatever format the
 * caller supplied; nothing is parsed or checked.
 */
namespace LORMETEC.GPLXTW.Integration.Models
{
    public class DataPrint
    {
        public string HoVaTen { get; set; }
        public string NgaySinh { get; set; }
        public string SoGPLX { get; set; }
        public string HangGPLX { get; set; }
        public string NgayCapGPLX { get; set; }
        public string NgayHHGPLX { get; set; }
        public string NgayTTGPLX { get; set; }
        public string MaNoiCapGPLX { get; set; }
        public string TenNoiCapGPLX { get; set; }
        
    }
}
