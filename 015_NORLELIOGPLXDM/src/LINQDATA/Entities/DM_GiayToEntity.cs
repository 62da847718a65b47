/*
 * Extends DM_GiayTo with string constants naming the DM_GIAYTO table and its columns, plus two
 * extra properties, SoTT and UseFlag, each a plain field-backed get and set. The constructor does
 * nothing beyond the base class initialization, so both new properties start at 0 and null.
 */
namespace NORLELIO.GPLX.DM.LINQDATA.Entities
{
    public class DM_GiayToEntity:DM_GiayTo
    {
        public const string tblDM_GIAYTO = "DM_GIAYTO";
        public const string fnMAGT = "MaGT";
        public const string fnTENGT = "TenGT";
        public const string fnSOVBPL = "SoVBPL";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";

        private int _soTT;
        public int SoTT
        {
            get { return _soTT; }
            set { _soTT = value; }
        }

        private string _useFlag;
        public string UseFlag
        {
            get { return _useFlag; }
            set { _useFlag = value; }
        }

        public DM_GiayToEntity()
        { }
    }
}
