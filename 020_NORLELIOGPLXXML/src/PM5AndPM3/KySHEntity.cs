/*
 * Holds one KY_SH record as string fields with matching element-name constants. It also has two
 * child lists: ListBienBanTH of KySHBBTHEntity and ListThiSinh of ThiSinhEntity, whose items hold
 * their own ThiSinhKQSHEntity lists, giving a three-level tree. MaKySH appears in all four types,
 * a shared value by which child rows can be matched to this record. Nothing here loads or saves
 * XML.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.PM5AndPM3
{   /*****************************************************************
        Name:           KySHEntity
        CreatedDate:    21/08/2013
        Purpose:        Class dùng để chứa giá trị của thuộc tính cần gửi
     *****************************************************************/
    public class KySHEntity
    {
        /// <summary>
        /// KY_SHS and KY_SH have no property of their own. Every constant from MAKYSH to TENKYSH
        /// pairs with the property in the same position below, so a new field needs both a constant
        /// and a property in matching places.
        /// </summary>
        public const string KY_SHS = "KY_SHS";
        public const string KY_SH = "KY_SH";
        public const string MAKYSH = "MAKYSH";
        public const string MATTSH = "MATTSH";
        public const string NGAYSH = "NGAYSH";
        public const string GIOSH = "GIOSH";
        public const string SOQD = "SOQD";
        public const string NGAYQD = "NGAYQD";
        public const string NGUOIQD = "NGUOIQD";
        public const string CHUTICH_HDSH = "CHUTICH_HDSH";
        public const string PHOCHUTICH_HDSH = "PHOCHUTICH_HDSH";
        public const string UV_GD_TTSH = "UV_GD_TTSH";
        public const string UV_TOTRUONG = "UV_TOTRUONG";
        public const string UV_THUKY = "UV_THUKY";
        public const string TONGSODK = "TONGSODK";
        public const string SODUSH = "SODUSH";
        public const string SODAT = "SODAT";
        public const string SOKHONGDAT = "SOKHONGDAT";
        public const string SOVANG = "SOVANG";
        public const string SOVANGTHIHINH = "SOVANGTHIHINH";
        public const string SOVANGTHIDUONG = "SOVANGTHIDUONG";
        public const string SODUSHLANDAU = "SODUSHLANDAU";
        public const string SODATSHLANDAU = "SODATSHLANDAU";
        public const string TYLEDAT = "TYLEDAT";
        public const string SOVIPHAM = "SOVIPHAM";
        public const string SHHAILAN = "SHHAILAN";
        public const string NX_THUCHIEN_QUYCHE = "NX_THUCHIEN_QUYCHE";
        public const string NX_TRINHDO_CBSH = "NX_TRINHDO_CBSH";
        public const string NX_COSO_VCKT = "NX_COSO_VCKT";
        public const string NX_DAMBAO_ANTOAN = "NX_DAMBAO_ANTOAN";
        public const string NX_VANDE_KHAC = "NX_VANDE_KHAC";
        public const string NHANXET = "NHANXET";
        public const string LEPHI_LYTHUYET = "LEPHI_LYTHUYET";
        public const string LEPHI_THIHINH = "LEPHI_THIHINH";
        public const string LEPHI_THIDUONG = "LEPHI_THIDUONG";
        public const string LEPHI_CAPGPLX = "LEPHI_CAPGPLX";
        public const string GHICHU = "GHICHU";
        public const string TENKYSH = "TENKYSH";

        #region Properties
        
		/// <summary>
		/// Dates, times and counts are all plain strings holding whatever text was given. Callers
		/// must parse them before comparing or adding, since as text "9" sorts after "10".
		/// </summary>
		public string MaKySH { get; set; }
		public string MaTTSH { get; set; }
		public string NgaySH { get; set; }
		public string GioSH { get; set; }
		public string SoQD { get; set; }
		public string NgayQD { get; set; }
		public string NguoiQD { get; set; }
		public string ChutichHdsh { get; set; }
		public string PhochutichHdsh { get; set; }
		public string UvGdTtsh { get; set; }
		public string UvTotruong { get; set; }
		public string UvThuky { get; set; }
		/// <summary>
		/// TongSoDK, SoDuSH, SoDat, SoKhongDat and the SoVang fields are not checked against one
		/// another here. Any totals or differences must be computed by callers after parsing.
		/// </summary>
		public string TongSoDK { get; set; }
		public string SoDuSH { get; set; }
		public string SoDat { get; set; }
		public string SoKhongDat { get; set; }
		public string SoVang { get; set; }
        public string SoVangThiHinh { get; set; }
        public string SoVangThiDuong { get; set; }
        public string SoDuSHLanDau { get; set; }
        public string SoDatSHLanDau { get; set; }
        /// <summary>
        /// TyLeDat is stored as given, not derived from the counts above, so changing a count
        /// leaves it unchanged.
        /// </summary>
        public string TyLeDat { get; set; }
		public string SoViPham { get; set; }
		public string SHHaiLan { get; set; }
		public string NxThuchienQuyche { get; set; }
		public string NxTrinhdoCbsh { get; set; }
		public string NxCosoVckt { get; set; }
		public string NxDambaoAntoan { get; set; }
		public string NxVandeKhac { get; set; }
		public string NhanXet { get; set; }
		/// <summary>
		/// The fee fields are strings too, so any separators, units or empty values reach callers
		/// as they were set.
		/// </summary>
		public string LephiLythuyet { get; set; }
		public string LephiThihinh { get; set; }
		public string LephiThiduong { get; set; }
		public string LephiCapgplx { get; set; }
		public string GhiChu { get; set; }
		public string TenKySH { get; set; }
        /// <summary>
        /// Both lists are auto-properties with no initializer, so they are null until assigned.
        /// Code that adds items must create the list first, unlike DataXML.ListPM2AndPM4Entity,
        /// which creates its own.
        /// </summary>
        public List<KySHBBTHEntity> ListBienBanTH { set; get; }
        public List<ThiSinhEntity> ListThiSinh { set; get; }
        #endregion Properties

    }
}
