/*
 * Holds one display row: a sequence number, strings, nullable int codes each paired with a text
 * field, an image path with a Bitmap, and an int TrangThaiXuLy.
 */
using System.Drawing;

namespace LORMETEC.GPLX.DAL.TELVIREX.DTO
{
    public class DoiSanhBc1Bc2Dto
    {
        public DoiSanhBc1Bc2Dto()
        {
            // A blank 100x100 Bitmap is assigned until another is set, so AnhChanDung is not null
            // on a new object.
            AnhChanDung = new System.Drawing.Bitmap(100,100);
            // New rows start with TrangThaiXuLy at 1, not the int default of 0.
            TrangThaiXuLy = 1;
        }
        public int STT { get; set; }
        public string MaDK { get; set; }
        public string HoVaTen { get; set; }
        public string TenNLX { get; set; }
        public string NgaySinh { get; set; }
        public string SoCMT { get; set; }

        public string DuongDanAnh { get; set; }
        public Bitmap AnhChanDung { get; set; }
        public string NoiCT { get; set; }
        public int? MaLyDoTCBC2 { get; set; }
        public string LyDoTCBC2 { get; set; }
        public int? MaNoidungSH { get; set; }
        public string NoidungSH { get; set; }
        public string MaKhoaHoc { get; set; }
        public string TenKhoaHoc { get; set; }
        public string MaBC2 { get; set; }
        public string MaCSDT { get; set; }
        public string HangDaoTao { get; set; }
        public string HangGPLX { get; set; }
        public string MaBC1 { get; set; }
        public int TrangThaiXuLy { get; set; }



    }
}
