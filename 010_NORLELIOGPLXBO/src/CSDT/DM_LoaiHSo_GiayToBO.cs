using System;
using System.Collections;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.CSDT
{
    /// <summary>
    /// Summary description for DM_LoaiHSo_GiayToBO
    /// </summary>
    public class DM_LoaiHSo_GiayToBO:DM_LoaiHSo_GiayToBOBase
    {
        //Nạp danh sách Loại giấy tờ theo Mã loại HS GPLX
        public static IList<NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult> SearchMaLoaiHS(int iMaLoaiHS, string sMaHangGPLX)
        {
            // Returns the stored-procedure result rows as they are, not an entity type. Callers
            // therefore depend on that procedure's columns.
            DM_LoaiHSo_GiayToDAL _key = new DM_LoaiHSo_GiayToDAL();
            try
            {
                return _key.SearchMaLoaiHS(iMaLoaiHS, sMaHangGPLX); 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //Nạp mã Hạng GPLX theo Mã HSGPLX để load combo Hạng GPLX
        public static IList<DM_HangGPLXEntity> SearchMaHangGPLX(int iMaLoaiHS)
        {
            // The record-type code goes to the DAL unchanged, and exceptions reach the caller.
            DM_LoaiHSo_GiayToDAL _key = new DM_LoaiHSo_GiayToDAL();
            try
            {
                return _key.SearchMaHangGPLX(iMaLoaiHS);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
