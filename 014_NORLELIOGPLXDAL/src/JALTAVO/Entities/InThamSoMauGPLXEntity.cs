/*
 * Extends the LINQ to SQL row class for table INTHAMSOMAUGPLX with string constants for the table
 * and column names, and adds three properties that exist only in memory. Those three properties
 * have no column mapping attributes, so the data context neither loads nor saves them.
 */
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class InThamSoMauGPLXEntity : InThamSoMauGPLX
    {
        #region Constant
        // Table Name 
        public const string tblINTHAMSOMAUGPLX = "INTHAMSOMAUGPLX";
        // field Name 		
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
        public const string fnUSEFLAG = "UseFlag";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        public const string fnSTT = "STT";
        public const string fnGHICHU = "GhiChu";
        /// <summary>
        /// Names STT_N, which is a property of this class and not a column on the mapped table.
        /// </summary>
        public const string fnSTT_New = "STT_N";
        #endregion
        #region Variables and proreties
        /// <summary>
        /// Stored as a string rather than a number; holds whatever the caller assigns.
        /// </summary>
        string _totalNumber;
        public string TotalNumber
        {
            get { return _totalNumber; }
            set { _totalNumber = value; }
        }
        /// <summary>
        /// A plain int, so it defaults to 0, unlike the nullable STT column it sits beside.
        /// </summary>
        int _stt_n;
        public int STT_N
        {
            get { return _stt_n; }
            set { _stt_n = value; }
        }
        /// <summary>
        /// Despite its name it holds an int, separate from the nullable UseFlag column.
        /// </summary>
        int _useFlagName;
        public int UseFlagName
        {
            get { return _useFlagName; }
            set { _useFlagName = value; }
        }
        #endregion
    }
}
