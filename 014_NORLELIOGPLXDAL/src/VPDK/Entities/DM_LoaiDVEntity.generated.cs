using System.Data.SqlTypes;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    /// <summary>
    /// Adds column-name constants to the mapped DM_LoaiDV row, so code can refer to DM_LOAIDV
    /// fields by name. Each value must match the column name exactly, or any lookup built from it
    /// stops finding the column.
    /// </summary>
    public class DM_LoaiDVEntity:DM_LoaiDV
    {
        /// <summary>
        /// Chains to the base constructor, so any setup in the mapped row class still runs.
        /// </summary>
        public DM_LoaiDVEntity()
            : base() 
        {
        }
        /// <summary>
        /// Table Name -- DM_LOAIDV
        /// </summary>
        public const string tblDM_LOAIDV = "DM_LOAIDV";

        /// <summary>
        /// Table Field Name -- MaLoaiDV
        /// </summary>
        public const string fnMALOAIDV = "MaLoaiDV";

        /// <summary>
        /// Table Field Name -- TenLoaiDV
        /// </summary>
        public const string fnTENLOAIDV = "TenLoaiDV";

        /// <summary>
        /// Table Field Name -- LoaiDV
        /// </summary>
        public const string fnLOAIDV = "LoaiDV";

        /// <summary>
        /// Table Field Name -- GhiChu
        /// </summary>
        public const string fnGHICHU = "GhiChu";

        /// <summary>
        /// Table Field Name -- TrangThai
        /// </summary>
        public const string fnTRANGTHAI = "TrangThai";

        /// <summary>
        /// Table Field Name -- NguoiTao
        /// </summary>
        public const string fnNGUOITAO = "NguoiTao";

        /// <summary>
        /// Table Field Name -- NguoiSua
        /// </summary>
        public const string fnNGUOISUA = "NguoiSua";

        /// <summary>
        /// Table Field Name -- NgayTao
        /// </summary>
        public const string fnNGAYTAO = "NgayTao";

        /// <summary>
        /// Table Field Name -- NgaySua
        /// </summary>
        public const string fnNGAYSUA = "NgaySua";
    }
}
