/*
 * Derives DM_LyDoTCBC2Entity from the mapped DM_LyDoTCBC2 row class. It adds string constants for
 * the table and column names, plus two extra properties.
 */
namespace NORLELIO.GPLX.DM.LINQDATA.Entities
{
    public class DM_LyDoTCBC2Entity : DM_LyDoTCBC2
    {
        public const string tblDM_LYDOTCBC2 = "DM_LYDOTCBC2";
        public const string fnMALD = "MaLD";
        public const string fnTENLD = "TenLD";
        public const string fnSOVBPL = "SoVBPL";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";

        /// <summary>
        /// SoTT and UseFlag carry no ColumnAttribute, unlike the mapped properties of the base
        /// class, so they are not tied to table columns.
        /// </summary>
        private int _sotT;

        public int SoTT
        {
            get { return _sotT; }
            set { _sotT = value; }
        }

        private string _UseFlag;

        public string UseFlag
        {
            get { return _UseFlag; }
            set { _UseFlag = value; }
        }

    }
}
