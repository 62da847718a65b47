/*
 * Static ThiSinh operations for lists, paged searches, lookups and result updates. Each builds a
 * new ThiSinhDAL per call, passes its arguments through unchanged and returns the DAL's result.
 * Every method except GetGiayHenTraKetQua wraps the call in a catch that throws again. In all of
 * them a failure therefore reaches the caller and is never turned into an empty list or false.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;
using NORLELIO.GPLX.TTSH.BO.BASE;
using System.Data;
namespace NORLELIO.GPLX.TTSH.BO
{
    public class ThiSinhBO : ThiSinhBOBase
    {
        /// <summary>
        /// The entity serves as the filter for the DAL's Excel selection, and no paging values are
        /// passed.
        /// </summary>
        public static IList<ThiSinhEntity> SelectForExcel(ThiSinhEntity obj)
        {
            try
            {
                ThiSinhDAL objThiSinhDAL = new ThiSinhDAL();
                return objThiSinhDAL.SelectForExcel(obj);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// PageSize and PageIndex go to the DAL unchecked, so any range rules for them live there.
        /// </summary>
        public static IList<ThiSinhEntity> Search(ThiSinhEntity objThiSinh, int PageSize, int PageIndex)
        {
            try
            {
                ThiSinhDAL objThiSinhDAL = new ThiSinhDAL();
                return objThiSinhDAL.Search(objThiSinh, PageSize, PageIndex);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// A null or empty _MaKySH is passed on as it is.
        /// </summary>
        public static IList<ThiSinhEntity> SelectByMaKySH(string _MaKySH)
        {
            try
            {
                ThiSinhDAL objThiSinhDAL = new ThiSinhDAL();
                return objThiSinhDAL.SelectByMaKySH(_MaKySH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Paged search that passes its paging values through unchecked, like Search.
        /// </summary>
        public static IList<ThiSinhEntity> SearchKQSH(ThiSinhEntity objThiSinh, int PageSize, int PageIndex)
        {
            try
            {
                ThiSinhDAL objThiSinhDAL = new ThiSinhDAL();
                return objThiSinhDAL.SearchKQSH(objThiSinh, PageSize, PageIndex);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The lookup uses the key fields set on the given entity.
        /// </summary>
        public static ThiSinhEntity SelectById(ThiSinhEntity obj)
        {
            try
            {
                ThiSinhDAL objThiSinhDAL = new ThiSinhDAL();
                return objThiSinhDAL.SelectById(obj);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sửa thông tin Kết quả sát hạch
        /// </summary>
        public static bool updateKQSH(ThiSinhEntity objTS)
        {
            try
            {
                // The whole entity is passed on, and this method sets no fields itself.
                ThiSinhDAL objThiSinhDAL = new ThiSinhDAL();
                return objThiSinhDAL.updateKQSH(objTS);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Hàm thực hiện cập nhật kết quả sát hạch vắng thi
        /// </summary>
        public static bool updateKQSH_VT(string maKySH, string soBD, char loaiSH, bool vangSH, int diemSH, string ketQuaSH, string nguoiSua)
        {
            try
            {
                // The seven values go to the DAL in their declared order. loaiSH is a single char
                // and diemSH an int, and neither is range-checked here.
                ThiSinhDAL objThiSinhDAL = new ThiSinhDAL();
                return objThiSinhDAL.updateKQSH_VT(maKySH, soBD, loaiSH, vangSH, diemSH, ketQuaSH, nguoiSua);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static IList<ThiSinhEntity> SearchForBBTH(ThiSinhEntity objThiSinh, int PageSize, int PageIndex)
        {
            try
            {
                // Paged search passed through like Search, using the DAL's SearchForBBTH query.
                ThiSinhDAL objThiSinhDAL = new ThiSinhDAL();
                return objThiSinhDAL.SearchForBBTH(objThiSinh, PageSize, PageIndex);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static IList<KySatHachEntity> GetLstKySatHach()
        {
            try
            {
                ThiSinhDAL objThiSinhDAL = new ThiSinhDAL();
                // Takes no filter and returns the DAL's KySatHachEntity list.
                return objThiSinhDAL.GetLstKySatHach();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static DataTable GetGiayHenTraKetQua(List<string> lstSoHS)
        {
            // This method has no try/catch, but callers see the same result because the other
            // methods only throw again.
            ThiSinhDAL objThiSinhDAL = new ThiSinhDAL();
            return objThiSinhDAL.GetGiayHenTraKetQua(lstSoHS);
        }
    }
}
