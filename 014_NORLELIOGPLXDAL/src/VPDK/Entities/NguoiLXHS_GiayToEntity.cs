/*
 * Extends the LINQ-generated NguoiLXHS_GiayTo row type and adds constants holding its table name
 * and five column names, for lookups by text.
 */
using System;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    #region NguoiLXHS_GiayToEntity
    public class NguoiLXHS_GiayToEntity : LINQDATA.NguoiLXHS_GiayTo
    {
        #region Constructors

        public NguoiLXHS_GiayToEntity()
        { }

        #endregion

        #region Declare Constants

        public const String tblNGUOILXHS_GIAYTO = "NGUOILXHS_GIAYTO";
        public const String fnMAGT = "MaGT";
        public const String fnMADK = "MaDK";
        public const String fnSOHOSO = "SoHoSo";
        public const String fnTENGT = "TenGT";
        public const String fnTRANGTHAI = "TrangThai";

        #endregion
    }
    #endregion
}
