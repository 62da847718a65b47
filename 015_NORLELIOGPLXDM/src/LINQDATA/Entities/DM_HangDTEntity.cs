/*
 * Extends the mapped DM_HangDT class with string constants naming its table and columns, plus two
 * extra properties. Each fn constant equals a property name of DM_HangDT, so code can refer to
 * columns by constant instead of literal text.
 */
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.Controls;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DM.LINQDATA.Entities
{
    public class DM_HangDTEntity : DM_HangDT
    {

        #region Members

        public const string tblDM_HANGDT = "DM_HANGDT";
        public const string fnMAHANGDT = "MaHangDT";
        public const string fnTENHANGDT = "TenHangDT";
        public const string fnHANGGPLX = "HangGPLX";
        public const string fnSOVBPL = "SoVBPL";
        public const string fnTUOIHV = "TuoiHV";
        public const string fnTHAMNIEN = "ThamNien";
        public const string fnKMLXAT = "KmLXAT";
        public const string fnDKSH = "DKSH";
        public const string fnMUCTIEUDT = "MucTieuDT";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";

        private int _SoTT;
        private string _UseFlag;

        #endregion
        #region Constructors

        #endregion

        #region	Public Properties

        /// <summary>
        /// SoTT and UseFlag are plain properties with no Column attribute, unlike the mapped
        /// properties inherited from DM_HangDT.
        /// </summary>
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
        #endregion
    }
}
