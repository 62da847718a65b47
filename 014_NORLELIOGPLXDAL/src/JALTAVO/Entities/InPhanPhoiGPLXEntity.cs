/*
 * Extends the mapped InPhanPhoiGPLX row with constants for its table and column names, plus plain
 * properties for values with no Column mapping in this class: a row counter, a total count, a date
 * string, a name and three char flags. The added properties only store what they are given and
 * raise no change notifications, so edits to them are not tracked the way edits to base columns
 * are.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;

using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class InPhanPhoiGPLXEntity : InPhanPhoiGPLX
    {
        public InPhanPhoiGPLXEntity()
        {
        }

        #region Constants
        /// <summary>
        /// Khai bao ten bang va cac truong cua bang
        /// </summary>
        public const string tblINPHANPHOIGPLX = "INPHANPHOIGPLX";
        public const string fnMAPHANPHOI = "MaPhanPhoi";
        public const string fnTENPHANPHOI = "TenPhanPhoi";
        public const string fnNGUOIBANGIAO = "NguoiBanGiao";
        public const string fnBOPHANBANGIAO = "BoPhanBanGiao";
        public const string fnNGUOINHAN = "NguoiNhan";
        public const string fnBOPHANNHAN = "BoPhanNhan";
        public const string fnSOLUONG = "SoLuong";
        public const string fnDAISOGPLX = "DaiSoGPLX";
        public const string fnNGAYCHUYEN = "NgayChuyen";
        public const string fnGHICHU = "GhiChu";
        /// <summary>
        /// sNgayChuyen and STT name properties declared in this class, not columns of the base
        /// mapping.
        /// </summary>
        public const string fnNGAYCHUYENs = "sNgayChuyen";
        public const string fnSTT = "STT";
        #endregion

        #region Variable Declarations
        /// <summary>
        /// Backing field for TotalNumber, kept as a string rather than a number.
        /// </summary>
        private string _TongSo_Record;
        private int _stt;
        private string _sNgayChuyen;
        private string _TenPhanPhoi;
        /// <summary>
        /// Char flags default to '\0' until a caller sets them.
        /// </summary>
        private char _IsBienNhan;
        private char _IsExportXML;
        private char _IsPhanPhoi;
        #endregion

        #region Properties
        public string TotalNumber
        {
            get
            {
                return _TongSo_Record;
            }
            set
            {
                _TongSo_Record = value;
            }
        }
        public int STT
        {
            get
            {
                return _stt;
            }
            set
            {
                _stt = value;
            }
        }
        public string sNgayChuyen
        {
            get
            {
                return _sNgayChuyen;
            }
            set
            {
                _sNgayChuyen = value;
            }
        }
        /// <summary>
        /// Hides the base TenPhanPhoi with a separate field: a reference typed as InPhanPhoiGPLX
        /// reads the mapped column, one typed as this entity reads this field, and the two need not
        /// agree.
        /// </summary>
        public string TenPhanPhoi
        {
            get
            {
                return _TenPhanPhoi;
            }
            set
            {
                _TenPhanPhoi = value;
            }
        }
        public char IsBienNhan
        {
            get
            {
                return _IsBienNhan;
            }
            set
            {
                _IsBienNhan = value;
            }
        }
        public char IsExportXML
        {
            get
            {
                return _IsExportXML;
            }
            set
            {
                _IsExportXML = value;
            }
        }
        public char IsPhanPhoi
        {
            get
            {
                return _IsPhanPhoi;
            }
            set
            {
                _IsPhanPhoi = value;
            }
        }
        #endregion
    }
}
