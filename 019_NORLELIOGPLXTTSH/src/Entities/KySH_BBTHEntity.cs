/*
 * Extends KySH_BBTH with no new properties, only string constants for a table name and its column
 * names, each marked new so it hides any same-named member of the base. As const values they are
 * copied into calling code when it is built.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
    public class KySH_BBTHEntity : KySH_BBTH
    {
        /// <summary>
        /// Several column names here, such as MaKySH, GhiChu and NguoiTao, repeat values held in
        /// the other entity classes; each class keeps its own copy, so renaming a column means
        /// editing each class.
        /// </summary>
        public new const string tblKYSH_BBTH = "KYSH_BBTH";
        public new const string fnMAKYSH = "MaKySH";
        public new const string fnHANGGPLX = "HangGPLX";
        public new const string fnNOIDUNGSH = "NoiDungSH";
        public new const string fnTONGSODK = "TongSoDK";
        public new const string fnTONGSODUSH = "TongSoDuSH";
        public new const string fnTONGSOVANG = "TongSoVang";
        public new const string fnSHLT_TONGSO = "SHLT_TongSo";
        public new const string fnSHLT_DAT = "SHLT_Dat";
        public new const string fnSHLT_ROT = "SHLT_Rot";
        public new const string fnSHH_TONGSO = "SHH_TongSo";
        public new const string fnSHH_DAT = "SHH_Dat";
        public new const string fnSHH_ROT = "SHH_Rot";
        public new const string fnSHH_CHUASH = "SHH_ChuaSH";
        public new const string fnSHD_TONGSO = "SHD_TongSo";
        public new const string fnSHD_DAT = "SHD_Dat";
        public new const string fnSHD_ROT = "SHD_Rot";
        public new const string fnSHD_CHUASH = "SHD_ChuaSH";
        public new const string fnTONGSODAT = "TongSoDat";
        public new const string fnGHICHU = "GhiChu";
        public new const string fnNGUOITAO = "NguoiTao";
        public new const string fnNGUOISUA = "NguoiSua";
        public new const string fnNGAYTAO = "NgayTao";
        public new const string fnNGAYSUA = "NgaySua";

        public KySH_BBTHEntity()
        {
        }
    }
}
