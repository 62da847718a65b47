/*
 * Holds one application record as settable properties. Dates such as NgaySinh, NgayCapCMT and
 * NgayHenTra are plain strings, so this class checks no format. Only MaLoaiHs and NoiDungSH are
 * numbers, and NoiDungSH alone may be null.
 */
namespace LORMETEC.GPLXTW.Integration.Models
{
    public class DocumentModel
    {
        public string MaDK { get; set; }
        public string DonViNhanHSo { get; set; }

        //thông tin người lái xe
        public string HoVaTen { get; set;}
        public string MaQuocTich { get; set;}
        public string NgaySinh { get; set;}
        //Nơi thường trú
        public string NoiTT { get; set; }
        public string NoiTT_MaDVHC { get; set; }
        public string NoiTT_MaDVQL { get; set; }
		
        public string SoCMT { get; set;}
        public string NgayCapCMT { get; set;}
        public string NoiCapCMT { get; set;}

        public string GioiTinh { get; set; }
        public string HoVaTenIn { get; set; }
        public string SoHoSo { get; set; }
        public string NgayNhanHSo { get; set; }
        public string NguoiNhanHSo { get; set; }
        public string NgayHenTra { get; set; }
        /// <summary>
        /// An unset MaLoaiHs is 0, and DossierServiceCode's table has no entry for 0, so passing it
        /// to DossierServiceCode.GetOne throws.
        /// </summary>
        public int MaLoaiHs { get; set; }
        public string TT_XuLy { get; set; }
        //giấy phép lái xe
        public string HangGPLX { get; set; }

        /// <summary>
        /// Because it is int?, NoiDungSH can be absent, unlike MaLoaiHs.
        /// </summary>
        public int? NoiDungSH { get; set; }
        public string MaKhoaHoc { get; set; }
        public string HangDaoTao { get; set; }
        public string MaBC1 { get; set; }
        public string MaBC2 { get; set; }
        public string MaKySH { get; set; }
        public string SoBD { get; set; }

        public string SoQDSH { get; set; }
        public string NgayQDSH { get; set; }
        public string KetQuaSH { get; set; }


        public string SoQDTT { get; set; }
        public string NgayQDTT { get; set; }
        public string NguoiKy { get; set; }

        public string SoGPLXTmp { get; set; }
        public string MaHTCap { get; set; }
        public string NamcapLandau { get; set; }
    }

}
