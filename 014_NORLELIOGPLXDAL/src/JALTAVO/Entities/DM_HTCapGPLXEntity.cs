/*
 * Extends the LINQ to SQL row class DM_HTCapGPLX with constants naming its table and columns,
 * adding no state or behaviour of its own.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;

using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class DM_HTCapGPLXEntity : DM_HTCapGPLX
    {

        #region Constructor
        public DM_HTCapGPLXEntity()
        {
        }
        #endregion

        #region Constants
        /// <summary>
        /// Khai bao ten bang va cac truong cua bang
        /// </summary>
        public const string tblDM_HTCAPGPLX = "DM_HTCAPGPLX";
        /// <summary>
        /// Each fn value matches the name of a mapped property on DM_HTCapGPLX, letting callers
        /// name columns without repeating string literals.
        /// </summary>
        public const string fnMAHTCAP = "MaHTCap";
        public const string fnTENHTCAP = "TenHTCap";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";

        #endregion
    }
}
