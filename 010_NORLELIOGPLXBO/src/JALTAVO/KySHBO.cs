/*
 * Adds to the inherited KySHBOBase operations a set of static calls, each creating its own KySHDAL
 * and returning its result or filling its ref arguments. Together they look up an entry code by
 * centre and date, check whether entries exist, search and list entries, read one in detail, add,
 * update and delete entries, and record results and decision numbers. No state is kept between
 * calls, so callers choose the order, and every method passes any data-layer exception to its
 * caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class KySHBO : KySHBOBase
    {
        /// <summary>
        /// Gets the code for one centre and date directly from the data layer, with no caching, so
        /// two calls can return different codes if the data has changed between them.
        /// </summary>
        public static string GetMaKySHByMaTTSHAndDate(string MaTTSH, DateTime NgaySH)
        {
            try
            {
                KySHDAL objDAL = new KySHDAL();
                return objDAL.GetMaKySHByMaTTSHAndDate(MaTTSH, NgaySH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Takes the KySHEntity from the XML.PM5AndPM3 namespace; a using directive does not bring
        /// in nested namespaces, so the plain KySHEntity used by the other methods is a different
        /// type.
        /// </summary>
        public static bool usp_KySH_CapNhatKQSH(NORLELIO.GPLX.XML.PM5AndPM3.KySHEntity obj)
        {
            try
            {
                KySHDAL objDAL = new KySHDAL();
                return objDAL.usp_KySH_CapNhatKQSH(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// dtNgayQD may be null; the DAL decides what a missing date means for the update.
        /// </summary>
        public static bool usp_PM5_UpdateQDTC(string strSoQD, DateTime? dtNgayQD, string strKySH)
        {
            try
            {
                KySHDAL objDAL = new KySHDAL();
                return objDAL.usp_PM5_UpdateQDTC(strSoQD, dtNgayQD, strKySH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Fields set on obj act as the filter for the search.
        /// </summary>
        public static IList<KySHEntity> usp_KySH_SearchDanhSachKySH(KySHEntity obj)
        {
            try
            {
                KySHDAL objDAL = new KySHDAL();
                return objDAL.usp_KySH_SearchDanhSachKySH(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Either date bound may be null, which passes an open end to the DAL.
        /// </summary>
        public static IList<KySHEntity> usp_KySH_SelectDanhSachKySH(KySHEntity obj, DateTime? NgaySHTu, DateTime? NgaySHDen)
        {
            try
            {
                KySHDAL objDAL = new KySHDAL();
                return objDAL.usp_KySH_SelectDanhSachKySH(obj, NgaySHTu, NgaySHDen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// obj carries the key of the entry whose detail is read.
        /// </summary>
        public static KySHEntity usp_KySH_SelectChiTietKySH(KySHEntity obj)
        {
            try
            {
                KySHDAL objDAL = new KySHDAL();
                return objDAL.usp_KySH_SelectChiTietKySH(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool usp_KySH_CapNhatThongTinKySH(KySHEntity obj)
        {
            try
            {
                KySHDAL objDAL = new KySHDAL();
                return objDAL.usp_KySH_CapNhatThongTinKySH(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The year, month, day of month and weekday text describe the new entry; strMaKySH and
        /// strMaKHSH are ref so the DAL can hand back the codes it assigns, and they are only
        /// meaningful after a call that returns true.
        /// </summary>
        public static bool usp_KySH_ThemMoiThongTinKySH(KySHEntity obj, int intNam, int intThang, int intNgayTrongThang, string strThuTrongTuan, ref string strMaKySH, ref string strMaKHSH)
        {
            try
            {
                KySHDAL objDAL = new KySHDAL();
                return objDAL.usp_KySH_ThemMoiThongTinKySH(obj, intNam, intThang, intNgayTrongThang, strThuTrongTuan, ref strMaKySH, ref strMaKHSH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The existence result comes back in isExistKySH, not in the bool; it is nullable, so a
        /// caller must allow for it being left null.
        /// </summary>
        public static bool usp_KySH_CheckKySHDaTonTai(string strMaTTSH, ref int? isExistKySH)
        {
            try
            {
                KySHDAL objDAL = new KySHDAL();
                return objDAL.usp_KySH_CheckKySHDaTonTai(strMaTTSH, ref isExistKySH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Like the check above but narrowed to one date; the answer is returned in IsExist.
        /// </summary>
        public static bool usp_KySH_CheckKySH(string strMaTTSH, DateTime dtNgaySH, ref int? IsExist)
        {
            try
            {
                KySHDAL objDAL = new KySHDAL();
                return objDAL.usp_KySH_CheckKySH(strMaTTSH, dtNgaySH, ref IsExist);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes using a KeHoachSHEntity rather than a KySHEntity, so the key comes from that
        /// entity's fields.
        /// </summary>
        public static bool usp_KySH_XoaThongTinKySH(KeHoachSHEntity obj)
        {
            try
            {
                KySHDAL objDAL = new KySHDAL();
                return objDAL.usp_KySH_XoaThongTinKySH(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
