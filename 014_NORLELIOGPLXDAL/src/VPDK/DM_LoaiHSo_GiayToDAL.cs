/*
 * Adds two lookup queries to the inherited DAL, each running a stored procedure through the shared
 * data context and copying its rows into new objects; ToList runs the procedure before the list is
 * returned.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;


namespace NORLELIO.GPLX.DAL.VPDK
{
    public class DM_LoaiHSo_GiayToDAL : DM_LoaiHSo_GiayToDALBase
    {
        public IList<usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult> SearchMaLoaiHS(int iMaLoaiHS, string sMaHangGPLX)
        {
            try
            {
                // Only PageNumber, MaGT and TenGT are copied, so any other members of the new
                // result objects keep their defaults.
                return (from p in ctx.usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHS(iMaLoaiHS, sMaHangGPLX) select new usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult { PageNumber = p.PageNumber, MaGT = p.MaGT, TenGT = p.TenGT }).ToList();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        public IList<DM_HangGPLXEntity> SearchMaHangGPLX(int iMaLoaiHS)
        {
            try
            {
                // Maps the procedure's Mahang and Tenhang columns onto the entity's MaHang and
                // TenHang.
                return (from p in ctx.usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLX(iMaLoaiHS) select new DM_HangGPLXEntity { MaHang = p.Mahang, TenHang = p.Tenhang }).ToList();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
} // End namespace
