/*
 * Extends the DM_NoiDungSH data class with string constants that hold the DM_NOIDUNGSH table name
 * and its column names, so code can refer to them by constant instead of repeating literals.
 */
using System;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA; 

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class DM_NoiDungSHEntity : DM_NoiDungSH
    {
        public const String tblDM_NOIDUNGSH = "DM_NOIDUNGSH";
        public const String fnMANOIDUNGSH = "MaNoiDungSH";
        public const String fnTENNOIDUNGSH = "TenNoiDungSH";
        public const String fnGHICHU = "GhiChu";
        public const String fnTRANGTHAI = "TrangThai";
        public const String fnNGUOITAO = "NguoiTao";
        public const String fnNGUOISUA = "NguoiSua";
        public const String fnNGAYTAO = "NgayTao";
        public const String fnNGAYSUA = "NgaySua"; 
    }
}
