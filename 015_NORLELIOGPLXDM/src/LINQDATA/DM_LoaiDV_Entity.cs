/*
 * Leaves the mapped DM_LoaiDV class empty here and derives DM_LoaiDVEntity from it. The derived
 * class adds constants that give the table and column names as strings, for code that refers to
 * them by name.
 */
using System.Xml.Serialization;

namespace NORLELIO.GPLX.DM.LINQDATA
{
    public partial class DM_LoaiDV
    {
         
    }
}

namespace NORLELIO.GPLX.DM.LINQDATA.Entities
{
    public class DM_LoaiDVEntity : DM_LoaiDV
    {
        public const string tblDM_LOAIDV = "DM_LOAIDV";
        public const string fnMALOAIDV = "MaLoaiDV";
        public const string fnTENLOAIDV = "TenLoaiDV";
        public const string fnLOAIDV = "LoaiDV";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";      
 
    }
}
