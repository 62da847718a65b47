/*
 * Plain data carrier of string auto-properties with no base class, so it has no table mapping and
 * no change notification. Dates, years and counts are all kept as text, so nothing here parses,
 * validates or formats them, and each caller must agree on the format. The properties are
 * independent, and no code keeps related values in step.
 */
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class GplxDvcc3Entity
    {
        public String MaDK { get; set; }
        public String MaDVNhanHSo { get; set; }
        public String HoDemNLX { get; set; }
        public String TenNLX { get; set; }
        /// <summary>
        /// Set separately from HoDemNLX and TenNLX; nothing here builds HoVaTen from the other two
        /// or checks that they match.
        /// </summary>
        public String HoVaTen { get; set; }
        public String MaQuocTich { get; set; }
        /// <summary>
        /// Text rather than DateTime, so an empty or malformed value is accepted unchanged.
        /// </summary>
        public String NgaySinh { get; set; }
        public String NoiTT { get; set; }
        public String NoiTT_MaDVHC { get; set; }
        public String NoiTT_MaDVQL { get; set; }
        public String NoiCT { get; set; }
        public String NoiCT_MaDVHC { get; set; }
        public String NoiCT_MaDVQL { get; set; }
        public String SoCMT { get; set; }
        public String NgayCapCMT { get; set; }
        public String NoiCapCMT { get; set; }
        public String GioiTinh { get; set; }
        public String HoVaTenIn { get; set; }
        public String SoHoSo { get; set; }
        public String MaJaltaVo { get; set; }
        public String NgayNhanHSo { get; set; }
        public String NguoiNhanHSo { get; set; }
        public String NgayHenTra { get; set; }
        public String MaLoaiHs { get; set; }
        public String DonViHocLX { get; set; }
        public String NamHocLX { get; set; }
        public String HangGPLX { get; set; }
        public String SoNamLX { get; set; }
        /// <summary>
        /// Numeric in meaning but stored as a string, with no range or format check.
        /// </summary>
        public String SoKmLXAnToan { get; set; }
        public String LyDoCapDoi { get; set; }
        public String MucDichCapDoi { get; set; }
        public String NamcapLandau { get; set; }
        public String SoGPLXDaCo { get; set; }
        public String HangGPLXDaCo { get; set; }
        public String NoiCapGPLXDaCo { get; set; }
        /// <summary>
        /// Like the other GPLXDaCo date fields, this is free text whose format is left to the code
        /// that fills it.
        /// </summary>
        public String NgayCapGPLXDaCo { get; set; }
        public String NgayHHGPLXDaCo { get; set; }
        public String NgayTTGPLXDaCo { get; set; }
        public String QUOCTE_NOI_SINH { get; set; }
        public String SO_SERI { get; set; }
        public String BUUCHINH_TEN { get; set; }
        public String BUUCHINH_DIENTHOAI { get; set; }
        public String BUUCHINH_DIACHI { get; set; }
        public String BUUCHINH_DIACHI_CODE { get; set; }
        public String QUOC_TE { get; set; }
    }
}
