/*
 * Extends GPLX_DeleteRequirement with display fields: a sequence number, identifying strings, two
 * nullable dates, and a MaLoaiHoso code with its LoaiHoso text.
 */
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using System;

namespace LORMETEC.GPLX.DAL.TELVIREX.DTO
{
    public class GplxDeleteRequirementDto : GPLX_DeleteRequirement
    {
        public int SoTT { get; set; }
        public string MaDK { get; set; }
        public string HoVaTen { get; set; }
        public string NgaySinh { get; set; }
        public string SoCMT { get; set; }
        public string SoGPLX { get; set; }
        public string SoSeri { get; set; }
        public string HangGplx { get; set; }
        /// <summary>
        /// Nullable, so a missing date stays null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? NgayTT { get; set; }
        public DateTime? NgayCap { get; set; }
        public int MaLoaiHoso { get; set; }
        public string LoaiHoso { get; set; }
        public string MaDonViNhanHoSo { get; set; }



    }
}
