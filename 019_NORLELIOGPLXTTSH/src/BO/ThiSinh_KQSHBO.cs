/*
 * Static operations on ThiSinh_KQSH rows. Each builds a new ThiSinh_KQSHDAL per call and throws
 * any failure again.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;
using NORLELIO.GPLX.TTSH.BO.BASE;

namespace NORLELIO.GPLX.TTSH.BO
{
    public class ThiSinh_KQSHBO : ThiSinh_KQSHBOBase
    {
        /// <summary>
        /// All eleven arguments are passed on in declared order with no checks. ngaySua comes from
        /// the caller and is not read from the clock here.
        /// </summary>
        public static bool updateKQSH(string sMaKySH, string sSBD, int iDLuat, int iDHinh, int iDDuong, string sNXL, string sNXH, string sNXD, string sKetQuaSH, string sNguoiSua, DateTime ngaySua)
        {
            try
            {
                ThiSinh_KQSHDAL objThiSinh_KQSHDAL = new ThiSinh_KQSHDAL();
                return objThiSinh_KQSHDAL.updateKQSH(sMaKySH, sSBD, iDLuat, iDHinh, iDDuong, sNXL, sNXH, sNXD, sKetQuaSH, sNguoiSua, ngaySua);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Despite its name, this method filters by both _MaKySH and _SoBD and returns a list.
        /// </summary>
        public static IList<ThiSinh_KQSHEntity> SelectByMaKySH(string _MaKySH, string _SoBD)
        {
            try
            {
                ThiSinh_KQSHDAL objThiSinhDAL = new ThiSinh_KQSHDAL();
                return objThiSinhDAL.SelectByMaKySH(_MaKySH, _SoBD);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
