/*
 * Holds the data context and connection string for the DM_GiayToDAL class, plus string constants
 * that name two tables and the columns of several result sets. The constants are plain strings, so
 * a misspelled name shows up only when it is used against the database or a data table.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using System.Data.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    public partial class DM_GiayToDALBase
    {

        #region Property
        /// <summary>
        /// Created by the constructor (DM_GiayToDALBase.cs) from strConn; null if that failed.
        /// </summary>
        public GPLX_CSDTDataContext ctx { get; set; }
        /// <summary>
        /// Nothing in this partial class assigns this property, so it stays null unless set
        /// elsewhere.
        /// </summary>
        public string ConnectionString { get; set; }

        #region Đặt tên bảng

        /// <summary>
        /// Table names are kept in upper case, while the column constants below use mixed case.
        /// </summary>
        public const string TBL_TINH = "TINH";
        public const string TBL_HUYEN = "HUYEN";
       
       #endregion

        #region Đặt tên cột

        public const string CL_ID = "ID";

        public const string CL_MADV = "MaDV";
        public const string CL_MAPHANHANH = "MaPhanHanh";
        public const string CL_TENDV = "TenDV";
        public const string CL_SOCHUNGTU = "SoChungTu";
        public const string CL_TOTAL = "TONG_CONG";
        public const string CL_NGAYNHAN = "NgayNhan";
        public const string CL_NGAYKQ = "NgayKQ";
        public const string CL_NGAYLAP = "NgayLap";
        public const string CL_THANHTIENTHANHVAN = "ThanhTien";
        public const string CL_GHICHU = "GhiChu";
        public const string CL_NgayNhanHS = "NgayNhanHSo";
        public const string CL_NgayTraHS = "NgayTraKQ";
        /// <summary>
        /// These column names contain spaces or non-ASCII letters, so any SQL built from them has
        /// to quote or bracket them.
        /// </summary>
        public const string CL_GIATRI_TC_TD="GTTĐ";
        public const string CL_GIATRI_T4_T6 = "GT T4-T6";
        public const string CL_GIATRI_T3_T7 = "GT T3-T7";
        public const string CL_GIATRI_T2_T5 = "GT T2-T5";

        #endregion

        #endregion
    }
}
