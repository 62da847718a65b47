/*
 * Adds a lookup by MaKH to the inherited DM_HangDT_MonHocDALBase methods. The lookup runs on a
 * data context this subclass creates itself, not on the base class's context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class DM_HangDT_MonHocDAL : DM_HangDT_MonHocDALBase
    {
        private GPLX_CSDTDataContext ctx = null;
        public DM_HangDT_MonHocDAL()
        {
            try
            {
                string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Maps nine columns per row. TrangThai, NguoiTao, NguoiSua, NgayTao and NgaySua are left
        /// at their default values on each entity. ToList reads the rows at once, and when nothing
        /// matches the result is an empty list.
        /// </summary>
        public IList<DM_HangDT_MonHocEntity> SearchMH_By_MaKH(string MaKH)
        {
            try
            {
                var ret = ctx.usp_BaoCao_MonHoc_Select(MaKH);
                return ret.Select(e => new DM_HangDT_MonHocEntity()
                {
                    MaMH = e.MaMH,
                    MaHangDT = e.MaHangDT,
                    TenMH = e.TenMH,
                    TongSoGio = e.TongSoGio,
                    LyThuyet = e.LyThuyet,
                    ThucHanhHinh = e.ThucHanhHinh,
                    ThucHanhDuong = e.ThucHanhDuong,
                    KiemTra = e.KiemTra,
                    GhiChu = e.GhiChu
                }).ToList<DM_HangDT_MonHocEntity>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
