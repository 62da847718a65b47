/*
 * Static pass-throughs to QuanLyDongBoDAL: four list queries that each take one search string,
 * plus SuaSoPhoi, which takes two strings. Every method builds a new DAL for its call. The four
 * list methods rethrow any exception unchanged, while SuaSoPhoi turns every failure into false.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class QuanLyDongBoBO
    {
        /// <summary>
        /// inputseach goes to the DAL unchanged, with no trimming or null check. The returned list
        /// is neither filtered nor copied here.
        /// </summary>
        public static List<DongBoGPLXLenTW> usp_DongBoGPLXLenTW_DaDB_ChuaDB_DBLoi(string inputseach)
        {
            try
            {
                return (new QuanLyDongBoDAL().usp_DongBoGPLXLenTW_DaDB_ChuaDB_DBLoi(inputseach));
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// 15-11-2017 Hàm lấy dữ liệu Danh sách chưa đồng bộ
        /// </summary>
        public static List<DongBoGPLXLenTW>  usp_DongBoGPLXLenTW_DSChuaDongBo(string inputseach)
        {
            try
            {
                // This method has the same shape as the other list queries: one search string in,
                // and the DAL's list returned as is.
                return (new QuanLyDongBoDAL().usp_DongBoGPLXLenTW_DSChuaDongBo(inputseach));
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// 15-11-2017 Hàm lấy dữ liệu danh sách đồng bộ lỗi
        /// </summary>
        public static List<DongBoGPLXLenTW> usp_DongBoGPLXLenTW_DongBoLoi(string inputseach)
        {
            try
            {
                return (new QuanLyDongBoDAL().usp_DongBoGPLXLenTW_DongBoLoi(inputseach));
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// 15-11-2017 Hàm lấy dữ liệu danh sách đa đồng bộ
        /// </summary>
        public static List<DongBoGPLXLenTW> usp_DongBoGPLXLenTW_DaDongBo(string inputseach)
        {
            try
            {
                return (new QuanLyDongBoDAL().usp_DongBoGPLXLenTW_DaDongBo(inputseach));
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Both strings reach the DAL without checks. When no exception occurs, the bool is the
        /// DAL's own answer.
        /// </summary>
        public static bool SuaSoPhoi(string strMaDK, string strSoSeri)
        {
            try
            {
                return (new QuanLyDongBoDAL().SuaSoPhoi(strMaDK, strSoSeri));
            }
            catch
            {
                // Every exception from the DAL call is swallowed and reported as false. A caller
                // therefore gets the same result for an error as for a DAL answer of false, with
                // no message to tell them apart.
                return false;
            }
           
        }

    }
}
