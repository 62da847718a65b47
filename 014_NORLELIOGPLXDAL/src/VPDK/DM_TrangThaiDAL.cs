/*
 * Runs a stored procedure through the inherited data context and copies each returned row into a
 * status entity, returning them as a list.
 */
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using usp_DM_TrangThai_SearchTTXuLyResult = NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_DM_TrangThai_SearchTTXuLyResult;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.VPDK
{
	public class DM_TrangThaiDAL : DM_TrangThaiDALBase
    {
        public IList<NORLELIO.GPLX.DAL.VPDK.Entities.DM_TrangThaiEntity>
        SearchTTXuLy()
        {
            try
            {
                ISingleResult<usp_DM_TrangThai_SearchTTXuLyResult> resultDAO = ctx.usp_DM_TrangThai_SearchTTXuLy();
                // Lazy projection copying eight columns one to one; the row type comes from the
                // CSDT namespace through the alias above.
                IEnumerable<DM_TrangThaiEntity> resultEntity = resultDAO.Select(e => new DM_TrangThaiEntity
                {
                    MaTT = e.MaTT,
                    TenTT = e.TenTT,
                    GhiChu = e.GhiChu,
                    TrangThai = e.TrangThai,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua
                });
                // Enumerates the single result set here, so rows are read before returning; no
                // rows gives an empty list.
                return resultEntity.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
