/*
 * Adds constant names for the KYSH_BBTH table and its columns to the mapped KySH_BBTH class. The
 * count columns come in groups: SHLT_, SHH_ and SHD_ each have TongSo, Dat and Rot, and SHH_ and
 * SHD_ also have ChuaSH. Because these values are const, callers compile them in.
 */
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    // Define an Entity class KySH_BBTHEntity, for the KYSH_BBTH table
    public class KySH_BBTHEntity : KySH_BBTH
    {
        
        #region Define the properties

        
        public const string tblKYSH_BBTH = "KYSH_BBTH";

        public const string fnMAKYSH = "MaKySH";

        public const string fnHANGGPLX = "HangGPLX";

        /// <summary>
        /// NoiDungSH is the foreign key that the DM_NoiDungSH association joins to MaNoiDungSH.
        /// </summary>
        public const string fnNOIDUNGSH = "NoiDungSH";

        public const string fnTONGSODK = "TongSoDK";

        public const string fnTONGSODUSH = "TongSoDuSH";

        public const string fnTONGSOVANG = "TongSoVang";

        /// <summary>
        /// Each group keeps its own prefix, so a new count column must follow the same pattern.
        /// </summary>
        public const string fnSHLT_TONGSO = "SHLT_TongSo";

        public const string fnSHLT_DAT = "SHLT_Dat";

        public const string fnSHLT_ROT = "SHLT_Rot";

        public const string fnSHH_TONGSO = "SHH_TongSo";

        public const string fnSHH_DAT = "SHH_Dat";

        public const string fnSHH_ROT = "SHH_Rot";

        public const string fnSHH_CHUASH = "SHH_ChuaSH";

        public const string fnSHD_TONGSO = "SHD_TongSo";

        public const string fnSHD_DAT = "SHD_Dat";

        public const string fnSHD_ROT = "SHD_Rot";

        public const string fnSHD_CHUASH = "SHD_ChuaSH";

        public const string fnTONGSODAT = "TongSoDat";

        public const string fnGHICHU = "GhiChu";

        public const string fnNGUOITAO = "NguoiTao";

        public const string fnNGUOISUA = "NguoiSua";

        public const string fnNGAYTAO = "NgayTao";

        public const string fnNGAYSUA = "NgaySua";

        

        #endregion

    }
}
