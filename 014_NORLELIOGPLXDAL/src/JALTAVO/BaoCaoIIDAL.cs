/*
 * Adds search queries to the report base class through a second data context, opened from the
 * inherited strConn. Search passes paging, a date range and a status filter to a procedure. It
 * copies each row, including the unit name and a row count, into entities. SearchbyMaCSDT returns
 * entities that carry only their keys.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class BaoCaoIIDAL : BaoCaoIIDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;

        public BaoCaoIIDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }


        #region Search
        /// <summary>
        /// Passes both keys to the checkdoisanh context method and returns its nullable result
        /// unchanged, with no try block around the call.
        /// </summary>
        public int? Checkdoisanh(string MaBC2, string MaCSDT)
        {
            return ctx.checkdoisanh(MaBC2, MaCSDT);
        }

        public IList<BaoCaoIIEntity> Search(BaoCaoIIEntity obj)
        {
            try
            {
                // Arguments go in this order: page size, page index, MaCSDT, report date from,
                // report date to, and status.
                var results = ctx.usp_BaoCaoII_Search(
                    obj.PageSize,
                    obj.PageIdx,
                    obj.MaCSDT,
                    obj.NgayBaoCaoTu,
                    obj.NgayBaoCaoDen,
                    obj.TrangThai).Select(e => new BaoCaoIIEntity
                    {
                        MaBCII = e.MaBCII,
                        MaBCI = e.MaBCI,
                        MaCSDT = e.MaCSDT,
                        SoBaoCao = e.SoBaoCao,
                        NgayBaoCao = e.NgayBaoCao,
                        TongSoThiSinh = e.TongSoThiSinh,
                        GhiChu = e.GhiChu,
                        TrangThai = e.TrangThai,
                        NguoiTao = e.NguoiTao,
                        NguoiSua = e.NguoiSua,
                        NgayTao = e.NgayTao,
                        NgaySua = e.NgaySua,
                        TenCSDT = e.TenDV,
                        TotalRows = e.SoBanGhi == null ? (long?)null : (long)e.SoBanGhi
                    });

                return results.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SearchbyMaCSDT
        public IList<BaoCaoIIEntity> SearchbyMaCSDT(BaoCaoIIEntity obj)
        {
            try
            {
                // Only MaBCII is filled; every other field of each returned entity keeps its
                // default value.
                var results = ctx.BC2SearchByMaCSDT(obj.MaCSDT).Select(e => new BaoCaoIIEntity
                {
                    MaBCII = e.MaBCII
                });

                return results.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
