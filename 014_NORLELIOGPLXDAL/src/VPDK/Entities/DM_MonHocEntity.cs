/*
 * Holds only string constants naming the DM_MONHOC table and its columns. Unlike the other
 * entities, it does not extend a LINQ row type, so its instances carry no column data.
 */
using System;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    #region DM_MonHocEntity
    public class DM_MonHocEntity
    {
        #region Declare Constants

        /// <summary>
        /// Each constant must equal the database name exactly. A mismatch surfaces only at runtime
        /// in code that looks columns up by text.
        /// </summary>
        public const String tblDM_MONHOC = "DM_MONHOC";
        public const String fnMAMH = "MaMH";
        public const String fnTENMH = "TenMH";
        public const String fnVPPL = "VPPL";
        public const String fnGHICHU = "GhiChu";
        public const String fnTRANGTHAI = "TrangThai";
        public const String fnNGUOITAO = "NguoiTao";
        public const String fnNGUOISUA = "NguoiSua";
        public const String fnNGAYTAO = "NgayTao";
        public const String fnNGAYSUA = "NgaySua";

        #endregion
        #region Constructors
        public DM_MonHocEntity()
        {

        }
        #endregion
    }
    #endregion
}
