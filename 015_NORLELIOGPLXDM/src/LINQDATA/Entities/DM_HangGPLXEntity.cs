/*
 * Extends the mapped DM_HangGPLX row with string constants for the table and column names, plus
 * two extra properties. One constant, HangGPLXHienCo, names no column of DM_HangGPLX.
 */
namespace NORLELIO.GPLX.DM.LINQDATA.Entities
{
    public class DM_HangGPLXEntity : DM_HangGPLX
    {
        #region User Table and Fields name
        public const string tblDM_HANGGPLX = "DM_HANGGPLX";
        public const string fnMAHANG = "MaHang";
        public const string fnTENHANG = "TenHang";
        public const string fnHANSUDUNG = "HanSuDung";
        public const string fnMOTAVN = "MoTaVN";
        public const string fnMOTAEN = "MoTaEN";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        public const string fnHANGGPLXHIENCO = "HangGPLXHienCo";
        #endregion

        /// <summary>
        /// SoTT and UseFlag carry no Column attribute, so LINQ to SQL neither loads nor saves them.
        /// The caller fills them, as the sibling search fills a 1-based row number and a status
        /// text.
        /// </summary>
        private int _SoTT;
        private string _UseFlag;
        public int SoTT
        {
            get { return _SoTT; }
            set { _SoTT = value; }
        }
        public string UseFlag
        {
            get { return _UseFlag; }
            set { _UseFlag = value; }
        }
    }
}
