/*
 * Holds one THI_SINH record as string fields with element-name constants, plus ListKetQuaSH, a
 * list of ThiSinhKQSHEntity rows for this record. Records of this type are collected in
 * KySHEntity.ListThiSinh. They share MaKySH with that parent, and MaKySH and SoBaoDanh with their
 * child rows. No XML is read or written here.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.PM5AndPM3
{   /*****************************************************************
        Name:           ThiSinhEntity
        CreatedDate:    21/08/2013
        Purpose:        Class dùng để chứa giá trị của thuộc tính cần gửi
     *****************************************************************/
    public class ThiSinhEntity
    {
        /// <summary>
        /// THI_SINHS and THI_SINH have no property. From MAKYSH through the KETQUASH group,
        /// constants and properties follow one order; NGAYTT_HIENCO and MA_KHOA_HOC appear in one
        /// order as constants and in the reverse order as properties.
        /// </summary>
        public const string THI_SINHS = "THI_SINHS";
        public const string THI_SINH = "THI_SINH";
        public const string MAKYSH = "MAKYSH";
        public const string SOBAODANH = "SOBAODANH";
        public const string MADK = "MADK";
        public const string SOHOSO = "SOHOSO";
        public const string MACSDT = "MACSDT";
        public const string MASOGTVT = "MASOGTVT";
        public const string MATTSH = "MATTSH";
        public const string HOVATENDEM = "HOVATENDEM";
        public const string TENTS = "TENTS";
        public const string NGAYSINH = "NGAYSINH";
        public const string GIOITINH = "GIOITINH";
        public const string QUOCTICH = "QUOCTICH";
        public const string SOCMT = "SOCMT";
        public const string NOICT = "NOICT";
        public const string NOICT_MADVHC = "NOICT_MADVHC";
        public const string NOICT_MADVQL = "NOICT_MADVQL";
        public const string GIAYCNSK = "GIAYCNSK";
        public const string HANGGPLX = "HANGGPLX";
        public const string HANGGPLX_HIENCO = "HANGGPLX_HIENCO";
        public const string SOGPLX_HIENCO = "SOGPLX_HIENCO";
        public const string COQUANQLGPLX_HIENCO = "COQUANQLGPLX_HIENCO";
        public const string NGAYHH_HIENCO = "NGAYHH_HIENCO";
        public const string SONAMLX = "SONAMLX";
        public const string SOKMLX = "SOKMLX";
        public const string SOCCN = "SOCCN";
        public const string LYDOSH = "LYDOSH";
        public const string NOIDUNGSH = "NOIDUNGSH";
        public const string GHICHU = "GHICHU";
        public const string KETQUASH = "KETQUASH";
        public const string KETQUASHLT = "KETQUASHLT";
        public const string KETQUASHTH = "KETQUASHTH";
        public const string KETQUASHD = "KETQUASHD";
        public const string MA_KHOA_HOC = "MA_KHOA_HOC";
        public const string NGAYTT_HIENCO = "NGAYTT_HIENCO"; 

        #region Properties
        /// <summary>
        /// Every field is a string. Dates such as NgaySinh and NgayhhHienco, and numbers such as
        /// SoNamLX or SoKmLX, must be parsed by callers, and an unset field may arrive as either
        /// null or an empty string.
        /// </summary>
        public string MaKySH { get; set; }
		public string SoBaoDanh { get; set; }
		public string MaDK { get; set; }
		public string SoHoSo { get; set; }
		public string MaCSDT { get; set; }
		public string MaJaltaVo { get; set; }
		public string MaTTSH { get; set; }
		public string HoVaTenDem { get; set; }
		public string TenTS { get; set; }
		public string NgaySinh { get; set; }
		public string GioiTinh { get; set; }
		public string QuocTich { get; set; }
		public string SoCMT { get; set; }
		public string NoiCT { get; set; }
		public string NoictMadvhc { get; set; }
		public string NoictMadvql { get; set; }
		public string GiayCNSK { get; set; }
		public string HangGPLX { get; set; }
		public string HanggplxHienco { get; set; }
		public string SogplxHienco { get; set; }
		public string CoquanqlgplxHienco { get; set; }
		public string NgayhhHienco { get; set; }
		public string SoNamLX { get; set; }
		public string SoKmLX { get; set; }
		public string SoCCN { get; set; }
		public string LyDoSH { get; set; }
		public string NoiDungSH { get; set; }
        public string GhiChu { get; set; }
        /// <summary>
        /// KetQuaSH and the three part results sit beside ListKetQuaSH without being derived from
        /// it. Nothing in this type keeps them consistent with the rows in that list.
        /// </summary>
        public string KetQuaSH { get; set; }
        public string KetQuaSHLT { get; set; }
        public string KetQuaSHTH { get; set; }
        public string KetQuaSHD { get; set; }
        public string NgayTTHienco { get; set; }
        public string MaKhoaHoc { get; set; }
        /// <summary>
        /// ListKetQuaSH has no initializer and stays null until set, so assign a list before adding
        /// rows.
        /// </summary>
        public List<ThiSinhKQSHEntity> ListKetQuaSH { get; set; }
        
        #endregion Properties

    }
}
