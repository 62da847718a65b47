/*
 * Pairs a sequence number and MaDK with a NguoiLxDto and a NguoiLxHosoDto.
 */
namespace LORMETEC.GPLX.DAL.TELVIREX.DTO
{
    public class HosoGplxDto
    {
        public int STT { get; set; }
        public string MaDK { get; set; }
        public NguoiLxDto NguoiLx { get; set; }


        public NguoiLxHosoDto NguoiLxHoso { get; set; }

    }
}
