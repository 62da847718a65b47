/*
 * Extends InThamSoMauGPLX with string constants naming the INTHAMSOMAUGPLX table and its columns,
 * so callers can refer to them by constant instead of by literal text. It also adds a few settable
 * properties, and nothing in the class reads its own constants.
 */
using System.Linq.Expressions;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.CRLTool;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class InThongTinTSEntity : InThamSoMauGPLX
    {
        /// <summary>
        /// Returns the same fixed text for every key; the index argument is never read.
        /// </summary>
        public string this[string index]
        {
            get
            {
                return "XXX";
            }
        }
        public const string tblINTHAMSOMAUGPLX = "INTHAMSOMAUGPLX";

        public const string fnMATHAMSO = "MaThamSo";
        public const string fnMAMAU = "MaMau";
        public const string fnTENTHAMSO = "TenThamSo";
        public const string fnFONTCHU = "FontChu";
        public const string fnKIEUCHU = "KieuChu";
        public const string fnLOAIMAUCHU = "LoaiMauChu";
        public const string fnCOCHU = "CoChu";
        public const string fnVITRI = "ViTri";
        public const string fnDIEMBATDAU = "DiemBatDau";
        public const string fnKIEUVE = "KieuVe";
        public const string fnCANLE = "CanLe";

        public const string fnName = "Name";
        public string Name { get; set; }
        public string CanLe { get; set; }

        public const string fnUSEFLAG = "UseFlag";
        /// <summary>
        /// Paired with fnUSEFLAG, whose text "UseFlag" differs from this property's name.
        /// </summary>
        public bool bUSEFLAG { get; set; }

        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";

        public const string fnSTT = "STT";
        public const string fnGHICHU = "GhiChu";


        public const string fnSTT_New = "STT_N";

        /// <summary>
        /// Only delegates to the parameterless base constructor; no members are set here.
        /// </summary>
        public InThongTinTSEntity() : base() { }
    }
}
