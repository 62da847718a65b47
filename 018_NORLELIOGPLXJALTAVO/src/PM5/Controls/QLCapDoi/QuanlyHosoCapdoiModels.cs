/*
 * Plain data holders with no logic: a row-shaped record, a filter record that adds paging fields,
 * and a record carrying only MaDK. They share no state and need no call order; many field names,
 * such as MaDK and HangGPLX, repeat across them.
 */
using System;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    public class QuanlyHosoCapdoiGridViewModel
    {
        public string MaDK { get; set; }
        public string SoHoSo { get; set; }
        public string HoVaTen { get; set; }
        public string TenNLX { get; set; }
        public string NgaySinh { get; set; }
        public string SoCMT { get; set; }
        public string HangGPLX { get; set; }
        /// <summary>
        /// The DateTime and its string form in NgayNhanHsoText are separate properties, and nothing
        /// here keeps them in sync.
        /// </summary>
        public DateTime NgayNhanHso { get; set; }
        public string NgayNhanHsoText { get; set; }
        public string NguoiNhanHSo { get; set; }
        public int MaLoaiHs { get; set; }
        public string TenLoaiHS { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from 0.
        /// </summary>
        public int? NoiDungSH { get; set; }
        public string TenNoiDungSH { get; set; }
        public string MaJaltaVo { get; set; }
        public string TenJaltaVo { get; set; }
        public string MaDVNhanHSo { get; set; }
        public string TenDVNhanHSo { get; set; }
        public string DonViHocLX { get; set; }
        public string TenDVHocLX { get; set; }
        public bool IsDelay30Day { get; set; }
        public string TT_XuLy { get; set; }
        public bool Checked { get; set; }
        public string MaQuocTich { get; set; }
        public string MaHTCap { get; set; }
        public int SoTT { get; set; }
        /// <summary>
        /// Stored on each row rather than once per result set.
        /// </summary>
        public int TotalRows { get; set; }
        public int? HosoDvcc4 { get; set; }
    }
    
	public class QuanlyHosoCapdoiSearchConditionModel
	{
		public string MaDK { get; set; }
		public string MaDVNhanHSo { get; set; }
        public string MaTelvirex { get; set; }
		public string HoVaTen { get; set; }
		public string HangGPLX { get; set; }
		public int MaLoaiHs { get; set; }
		public string SoCMT { get; set; }
		public string NgaySinh { get; set; }
		/// <summary>
		/// Date bounds are held as strings; nothing here parses or checks them.
		/// </summary>
		public string NgayNhanHSTu { get; set; }
		public string NgayNhanHSDen { get; set; }
		public string NguoiNhanHSo { get; set; }
        public string TT_XuLy { get; set; }
        /// <summary>
        /// No range checks; both default to 0 when unset.
        /// </summary>
        public int PageIndex { get; set; }
        public int PageSize { get; set; }       
        public string NgayDuyetHosoFrom { get; set; }
        public string NgayDuyetHosoTo { get; set; }     
        /// <summary>
        /// Non-nullable here, unlike the int? on the row class, so this filter cannot hold null and
        /// defaults to 0.
        /// </summary>
        public int HosoDvcc4 { get; set; }
    }
    
    public class QuanlyHosoCapdoiDetailModel
    {
        public string MaDK { get; set; }
    }
}
