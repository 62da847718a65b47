/*
 * Plain data holder for one grid row: thirteen settable string properties with no logic, so
 * nothing here parses or checks any value's format.
 */
namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    internal class GplxDaCoGridViewModel
    {
        public string IDs { get; set; }
        public string MaDK { get; set; }
        /// <summary>
        /// Stored separately from MaDK; nothing in this class links, compares or syncs the two.
        /// </summary>
        public string MaDKOld { get; set; }
        public string SoGplx { get; set; }
        public string NoiCap { get; set; }
        public string NoiCapNN { get; set; }
        public string Hang { get; set; }
        public string NgayTT { get; set; }
        public string NgayCap { get; set; }
        public string NgayHH { get; set; }
        public string NgayHHNN { get; set; }
        public string SoSeri { get; set; }
        public string LoaiGplx { get; set; }
    }
}
