/*
 * Business logic for DM_LoaiHSo_GiayToEntity on top of the inherited base CRUD. It checks for
 * duplicate combinations of three keys, pages search results in memory, and builds a display list.
 * Each method works through new DM_LoaiHSo_GiayToDAL objects. SelectAllDMs also calls
 * DM_LoaiHSoDAL to fill in each row's type name.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA;

namespace NORLELIO.GPLX.DM.BO
{
    public class DM_LoaiHSo_GiayToBO : DM_LoaiHSo_GiayToBOBase
    {
        public static bool CheckExist(int iMaGiayto, int iMaLoaiHso, string sMaHang)
        {
            try
            {
                // The rows are narrowed by MaGT, MaLoaiHS and MaHangGPLX in turn. The method
                // returns true as soon as one row matches all three, so the check looks at the
                // combination of the three values and not at any single one.
                var dms = new DM_LoaiHSo_GiayToDAL().SelectAllDMs();
                dms = dms.Where(q => q.MaGT.Equals(iMaGiayto));
                dms = dms.Where(q => q.MaLoaiHS.Equals(iMaLoaiHso));
                dms = dms.Where(q => q.MaHangGPLX.Equals(sMaHang));
                var dm = (from o in dms
                          select o).FirstOrDefault();
                return dm != null;
            }
            catch
            {
                throw;
            }
        }

        public static List<DM_LoaiHSo_GiayToEntity> Search(DM_LoaiHSo_GiayToEntity obj, int iPageSize, int iPageIdx, ref int iTotalRows)
        {
            try
            {
                List<DM_LoaiHSo_GiayToEntity> lstSearch = new DM_LoaiHSo_GiayToDAL().Search(obj);
                iTotalRows = lstSearch.Count();
                // Page numbers start at 1. For example, pageSize 20 with page 3 skips 40 and takes
                // up to 20. iTotalRows holds the full match count so the caller can compute the
                // page count.
                return lstSearch.Skip((iPageIdx - 1) * iPageSize).Take(iPageSize).ToList();
            }
            catch
            {
                throw;
            }
        } 

        public static List<DM_LoaiHSo_GiayToEntity> SelectAllDMs()
        {
            try
            {
                // Each source row is copied into a new entity, with two extra display fields that
                // the raw rows lack.
                var lstDM = (from q in new DM_LoaiHSo_GiayToDAL().SelectAllDMs()                                
                          select new DM_LoaiHSo_GiayToEntity
                          {
                              MaGT = q.MaGT,
                              MaLoaiHS = q.MaLoaiHS,
                              TenLoaiHso = new DM_LoaiHSoDAL().SelectById(new DM_LoaiHSoEntity { MaLoaiHs = q.MaLoaiHS }).TenLoaiHs,
                              MaHangGPLX = q.MaHangGPLX,
                              TenGT = q.TenGT,
                              GhiChu = q.GhiChu,
                              UseFlag = q.TrangThai == true ? "Hiệu lực" : "Không hiệu lực",
                              NguoiTao = q.NguoiTao,
                              NguoiSua = q.NguoiSua,
                              NgayTao = q.NgayTao,
                              NgaySua = q.NgaySua,
                              TrangThai = q.TrangThai
                          }).ToList();
                return lstDM;
            }
            catch
            {
                throw;
            }
        }

        public static List<DM_LoaiHSo_GiayToEntity> SearchPaging(DM_LoaiHSo_GiayToEntity obj, int pageSize, int selectedPage)
        {
            try
            {
                // Unlike Search, the page arithmetic is left to the DAL, and no total row count
                // comes back.
                return new DM_LoaiHSo_GiayToDAL().SearchPaging(obj, pageSize, selectedPage);
            }
            catch
            {
                throw;
            }
        }


    }
}
