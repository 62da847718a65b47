using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
	/// <summary>
	/// Adds name constants for the DM_HTCAPGPLX table and its columns on top of the LINQ entity.
	/// Keep the strings equal to the database names, because callers use them to refer to columns
	/// by name.
	/// </summary>
	public class DM_HTCapGPLXEntity : NORLELIO.GPLX.DAL.VPDK.LINQDATA.DM_HTCapGPLX
	{
	//define table column names
        /// <summary>
        /// Table name constant
        /// DM_HTCAPGPLX
        /// </summary>
        public const string tblDM_HTCAPGPLX = "DM_HTCAPGPLX";
        /// <summary>
        /// Name of the field: MaHTCap
        /// </summary>
        public const string fnMAHTCAP = "MaHTCap";
        /// <summary>
        /// Name of the field: TenHTCap
        /// </summary>
        public const string fnTENHTCAP = "TenHTCap";
        /// <summary>
        /// Name of the field: GhiChu
        /// </summary>
        public const string fnGHICHU = "GhiChu";
        /// <summary>
        /// Name of the field: TrangThai
        /// </summary>
        public const string fnTRANGTHAI = "TrangThai";
        /// <summary>
        /// Name of the field: NguoiTao
        /// </summary>
        public const string fnNGUOITAO = "NguoiTao";
        /// <summary>
        /// Name of the field: NguoiSua
        /// </summary>
        public const string fnNGUOISUA = "NguoiSua";
        /// <summary>
        /// Name of the field: NgayTao
        /// </summary>
        public const string fnNGAYTAO = "NgayTao";
        /// <summary>
        /// Name of the field: NgaySua
        /// </summary>
        public const string fnNGAYSUA = "NgaySua";
}
}
