/*
 * Flat record whose date fields are all strings, so any parsing or formatting happens outside this
 * class.
 */
namespace LORMETEC.GPLX.DAL.TELVIREX.DTO
{
    public class GplxInfo
    {
        public int STT { get; set; }
        public string Id { get; set; }
        public string MaDK { get; set; }
        public string HoVaTen { get; set; }
        public string NgaySinh { get; set; }
        public string SoCmnd { get; set; }

        public string SoGplx { get; set; }
        public string SoGplxOld { get; set; }
        public string SoSeri { get; set; }

        public string Hang { get; set; }
        public string NgayTT { get; set; }
        public string NgayCap { get; set; }
        public string NgayHH { get; set; }
        public string NoiCap { get; set; }

        public string NoiCapNN { get; set; }
        public int LocationId { get; set; }

        public int LoaiGplx { get; set; }

        public string LyDoTuChoiTw { get; set; }

        /// <summary>
        /// KQDSTW is a plain bool, and LocationId and LoaiGplx are plain ints, so unset values read
        /// as false and 0.
        /// </summary>
        public bool KQDSTW { get; set; }
        public string MaLo { get; set; }

    }
}
