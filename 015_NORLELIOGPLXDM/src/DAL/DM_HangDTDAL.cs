/*
 * Looks up DM_HangDT rows through one DMDataContext made in the constructor and kept for the
 * object's life. SelectAllDMs exposes the table as an unexecuted query; Search filters by MaHangDT
 * prefix, SoVBPL substring and TrangThai, then copies every column into a DM_HangDTEntity, adding
 * a running SoTT and a text status in UseFlag.
 */
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.DAL.BASE;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.DAL
{
    public class DM_HangDTDAL:DM_HangDTDALBase
    {
        DMDataContext ctx = null;
        public DM_HangDTDAL()
            : base()
        {
            try
            {
                ctx = new DMDataContext(strConn);
            }
            catch
            {
            }
        }
        /// <summary>
        /// lay ra toan bo dm
        /// </summary>
        /// <returns></returns>
        public IQueryable<DM_HangDT> SelectAllDMs()
        {
            try
            {
                return ctx.DM_HangDTs;
            }
            catch
            {
                throw;
            }
        }

        public List<DM_HangDTEntity> Search(DM_HangDTEntity obj)
        {
            try
            {
                IQueryable<DM_HangDT> q = ctx.DM_HangDTs;
                // Null or empty filter fields add no condition, so an otherwise blank entity with
                // UseFlag "0" returns every row whose TrangThai is true.
                if (!string.IsNullOrEmpty(obj.MaHangDT))
                    q = q.Where(p => p.MaHangDT.StartsWith(obj.MaHangDT));
                if (!string.IsNullOrEmpty(obj.SoVBPL))
                    q = q.Where(p => p.SoVBPL.Contains(obj.SoVBPL));
                // "0" maps to true; for example UseFlag "1" gives false and keeps rows with
                // TrangThai false. A null UseFlag throws here.
                bool isUseFlag = obj.UseFlag.Equals("0") ? true : false;
                q = q.Where(p => p.TrangThai.Equals(isUseFlag));
                // TrangThai is copied as its bool and also rendered as the UseFlag label; SoTT
                // counts from 1 in database order because the indexed Select runs after
                // AsEnumerable.
                return
                    q.AsEnumerable().Select((item, index) =>
                         new DM_HangDTEntity
                             {
                                 SoTT = index + 1,
                                 MaHangDT = item.MaHangDT,
                                 TenHangDT = item.TenHangDT,
                                 HangGPLX = item.HangGPLX,
                                 SoVBPL = item.SoVBPL,
                                 TuoiHV = item.TuoiHV,
                                 ThamNien = item.ThamNien,
                                 KmLXAT = item.KmLXAT,
                                 DKSH = item.DKSH,
                                 MucTieuDT = item.MucTieuDT,
                                 GhiChu = item.GhiChu,
                                 TrangThai = item.TrangThai,
                                 NguoiTao = item.NguoiTao,
                                 NguoiSua = item.NguoiSua,
                                 NgayTao = item.NgayTao,
                                 NgaySua = item.NgaySua,
                                 UseFlag = item.TrangThai ? "Hiệu lực" : "Không hiệu lực"
                             }).ToList();
            }
            catch
            {
                throw;
            }
        }
    }
}
