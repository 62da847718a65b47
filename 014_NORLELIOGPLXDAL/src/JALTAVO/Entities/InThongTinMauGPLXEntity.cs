/*
 * Extends the InThongTinMauGPLX row type with constants for its table and column names, and with
 * extra properties for a total count, a row number and a use-flag name.
 */
using System;

using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;

using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class InThongTinMauGPLXEntity : InThongTinMauGPLX
    {
        #region Constructor
        public InThongTinMauGPLXEntity()
        {
        }
        #endregion

        #region Constants
        /// <summary>
        /// Khai bao ten bang va cac truong trong bang
        /// </summary>
        public const string tblINTHONGTINMAUGPLX = "INTHONGTINMAUGPLX";
        public const string fnMAMAU = "MaMau";
        public const string fnTENMAU = "TenMau";
        public const string fnNGAYKY = "NgayKy";
        public const string fnNGAYHIEULUC = "NgayHieuLuc";
        public const string fnKICHTHUOC = "KichThuoc";
        /// <summary>
        /// fnUSEFLAGNAME names the UseFlagName property declared below, and fnSTT names the STT
        /// property.
        /// </summary>
        public const string fnUSEFLAG = "UseFlag";
        public const string fnUSEFLAGNAME = "UseFlagName";
        public const string fnGHICHU = "Ghichu";
        public const string fnSTT = "STT";
        #endregion

        #region Variable Declarations
        /// <summary>
        /// These fields back plain properties whose setters only store the value, with no change
        /// notification.
        /// </summary>
        private string _Count;
        private Int32 _STT;
        private Char _UsefLagName;
        #endregion

        #region Properties
        /// <summary>
        /// The total count is carried as a string, so callers must parse it themselves before doing
        /// arithmetic.
        /// </summary>
        public String TotalNumber
        {
            get
            {
                return _Count;
            }
            set
            {
                _Count = value;
            }
        }
        public Int32 STT
        {
            get
            {
                return _STT;
            }
            set
            {
                _STT = value;
            }
        }
        /// <summary>
        /// Stores a single Char, not a string; its default is '\0'.
        /// </summary>
        public Char UseFlagName
        {
            get
            {
                return _UsefLagName;
            }
            set
            {
                _UsefLagName = value;
            }
        }
        #endregion

    }
}
