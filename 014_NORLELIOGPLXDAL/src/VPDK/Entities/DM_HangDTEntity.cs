/*
 * A standalone class that holds only string constants for the DM_HANGDT table and its columns,
 * including TuoiHV, ThamNien, KmLXAT and DKSH. It has no instance state, and its Properties and
 * Methods regions are empty, so code uses it only for its names.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class DM_HangDTEntity
    {
        #region Mapping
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
        #endregion Mapping
        #region Properties
        #endregion

        #region Methods
        #endregion
        
    }
}
