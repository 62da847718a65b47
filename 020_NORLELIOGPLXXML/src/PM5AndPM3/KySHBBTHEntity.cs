/*
 * Holds one KYSH_BBTH row as nineteen string properties, with constants giving the matching XML
 * element names. KySHEntity.ListBienBanTH collects these rows. Nothing in this type reads or
 * writes XML; it only carries values and the names to use for them.
 */
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.PM5AndPM3
{   /*****************************************************************
        Name:           KYSHBBTHEntity
        CreatedDate:    21/08/2013
        Purpose:        Class dùng để chứa giá trị của thuộc tính cần gửi
     *****************************************************************/
    public class KySHBBTHEntity
    {
		/// <summary>
		/// KYSH_BBTHS and KYSH_BBTH have no property. Each later constant pairs with the property
		/// in the same position, though the forms differ, e.g. SHLT_TONGSO with TongSoSHLT and
		/// SHD_CHUASH with SoSHDChuaSH.
		/// </summary>
		public const string KYSH_BBTHS = "KYSH_BBTHS";
		public const string KYSH_BBTH = "KYSH_BBTH";
		public const string MAKYSH = "MAKYSH";
		public const string HANGGPLX = "HANGGPLX";
		public const string NOIDUNGSH = "NOIDUNGSH";
		public const string TONGSODK = "TONGSODK";
		public const string TONGSODUSH = "TONGSODUSH";
		public const string TONGSOVANG = "TONGSOVANG";
		public const string SHLT_TONGSO = "SHLT_TONGSO";
		public const string SHLT_DAT = "SHLT_DAT";
		public const string SHLT_ROT = "SHLT_ROT";
		public const string SHH_TONGSO = "SHH_TONGSO";
		public const string SHH_DAT = "SHH_DAT";
		public const string SHH_ROT = "SHH_ROT";
		public const string SHH_CHUASH = "SHH_CHUASH";
		public const string SHD_TONGSO = "SHD_TONGSO";
		public const string SHD_DAT = "SHD_DAT";
		public const string SHD_ROT = "SHD_ROT";
		public const string SHD_CHUASH = "SHD_CHUASH";
		public const string TONGSODAT = "TONGSODAT";
		public const string GHICHU = "GHICHU";

        #region Properties
		public string MaKySH { get; set; }
		public string HangGPLX { get; set; }
		public string NoiDungSH { get; set; }
        /// <summary>
        /// These counts are kept as text, so "" or null is possible. Using "+" on two of them
        /// concatenates, so "12" and "3" give "123" unless they are parsed first.
        /// </summary>
        public string TongSoDK { get; set; }
        public string TongSoDuSH { get; set; }
        public string TongSoVang { get; set; }
		public string TongSoSHLT { get; set; }
		public string SoSHLTDat { get; set; }
		public string SoSHLTRot { get; set; }
		public string TongSoSHH { get; set; }
		public string SoSHHDat { get; set; }
		public string SoSHHRot { get; set; }
		public string SoSHHChuaSH { get; set; }
		public string TongSoSHD { get; set; }
		public string SoSHDDat { get; set; }
		public string SoSHDRot { get; set; }
		public string SoSHDChuaSH { get; set; }
		public string TongSoDat { get; set; }
		public string GhiChu { get; set; }
        #endregion Properties

    }
}
