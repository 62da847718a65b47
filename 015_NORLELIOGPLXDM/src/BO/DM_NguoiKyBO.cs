/*
 * Extends DM_NguoiKyBOBase with three lookups for DM_NguoiKyEntity records: an existence test by
 * code, a paged search and a full listing mapped to new entity objects. Each method opens its own
 * DM_NguoiKyDAL, and any exception is rethrown with its original stack trace.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
namespace NORLELIO.GPLX.DM.BO
{
    public class DM_NguoiKyBO : BASE.DM_NguoiKyBOBase
    {
        public static bool CheckExist(string sMa)
        {
            try
            {
                // Only MaNguoiKy is set on the probe object, so existence is judged by that code
                // alone, and a null result means no match.
                DM_NguoiKyEntity objInfo = new DM_NguoiKyDAL().SelectById(new DM_NguoiKyEntity { MaNguoiKy = sMa });
                if (objInfo == null)
                    return false;
                return true;
            }
            catch
            {
                throw;
            }
        }
        public static List<DM_NguoiKyEntity> Search(DM_NguoiKyEntity obj, int iPageSize, int iPageIdx, ref int iTotalRows)
        {
            try
            {

                var lsData = new DM_NguoiKyDAL().Search(obj);
                // iTotalRows gets the count before paging so callers can size a pager. Pages are
                // 1-based: with size 10, page 3 skips 20 rows and takes rows 21 to 30.
                iTotalRows = lsData.Count();
                return lsData.Skip((iPageIdx - 1) * iPageSize).Take(iPageSize).ToList();
            }
            catch
            {
                throw;
            }
        }
        public static List<DM_NguoiKyEntity> SelectAllDMs()
        {
            try
            {
                // Only the twelve listed fields are copied into each new entity; any other
                // property keeps its default value.
                return new DM_NguoiKyDAL().SelectAllDMs().Select(q => new DM_NguoiKyEntity
                      {
                        MaNguoiKy = q.MaNguoiKy,
                        HoTenNguoiKy = q.HoTenNguoiKy,
                        MaDonVi = q.MaDonVi,
                        ChucVuNguoiKy = q.ChucVuNguoiKy,
                        AnhChuKy = q.AnhChuKy,
                        AnhConDau = q.AnhConDau,
                        GhiChu = q.GhiChu,
                        NguoiTao = q.NguoiTao,
                        NguoiSua = q.NguoiSua,
                        NgayTao = q.NgayTao,
                        NgaySua = q.NgaySua,
                        TrangThai = q.TrangThai
                      }).ToList();
            }
            catch
            {
                throw;
            }
        }
    }
}
