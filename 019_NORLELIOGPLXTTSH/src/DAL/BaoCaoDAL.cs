/*
 * Runs report stored procedures through a LINQ to SQL data context and copies each result row into
 * a plain entity. The constructor builds the context once from the shared connection string. If
 * that fails, the error is swallowed and ctx stays null, so every method then fails inside its try
 * block and rethrows. One method returns the first general-information row. Two overloads search
 * exam sessions one page at a time, and each row they return also carries the procedure's total
 * row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.TTSH.Entities;
using System.Data.Linq;
namespace NORLELIO.GPLX.TTSH.DAL
{
    public class BaoCaoDAL
    {
        /// <summary>
        /// Shared by all three methods; it is null when construction failed.
        /// </summary>
        GPLX_TTSHDataContext ctx = null;
        public BaoCaoDAL()
        {
            try
            {
                string strConn =  NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                ctx = new GPLX_TTSHDataContext(strConn);
            }
            catch { }
        }
        public usp_TTSH_ThongTinChung_SelectResult TTSH_ThongTinChung_Select()
        {
            try
            {
                var varsp = ctx.usp_TTSH_ThongTinChung_Select();
                var items = varsp.Select(e => new usp_TTSH_ThongTinChung_SelectResult
                {
                    MaCSDT = e.MaCSDT,
                    TenCSDT = e.TenCSDT,
                    LuuLuongDT = e.LuuLuongDT,
                    MaSo = e.MaSo,
                    TenSo = e.TenSo
                });
                // Only the first row is kept; First throws InvalidOperationException when the
                // procedure returns no rows.
                return items.First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<KySHEntity> TimKiemKySH(string _MaKySH, string _DonViSH, DateTime? _TuNgay, DateTime? _DenNgay, int? PageSize,
            int? PageIndex)
        {
            try
            {
                // The paging values go first, then the filters; null arguments are passed on to
                // the procedure as they are.
                var varsp = ctx.usp_RPT_TimKiemKySH2(PageSize, PageIndex, _MaKySH, _DonViSH, _TuNgay, _DenNgay);
                var items = varsp.Select(e => new KySHEntity
                {
                    MaKySH = e.MaKySH,
                    NgaySH = e.NgaySH,
                    // The procedure returns no centre code: a row it matches has the centre
                    // filtered by (empty when no unit is chosen).
                    MaTTSH = _DonViSH,
                    TenDonViSH = e.TenDonViSH,
                    TongSoBanGhi = e.TotalRows
                });
                // ToList reads the whole page now, while the context is open, because a procedure
                // result can be enumerated only once.
                return items.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<KySHEntity> TimKiemKySH(string _MaKySH, string _CSDT, string _HangSH,DateTime? _TuNgay, DateTime? _DenNgay, int? PageSize,
            int? PageIndex)
        {
            try
            {
                // This overload filters by training facility and licence class instead of unit,
                // and maps TenCSDT, MaCSDT and HangGPLX instead of the unit name.
                var varsp = ctx.usp_RPT_TimKiemKySH(PageSize, PageIndex, _MaKySH, _CSDT,_HangSH, _TuNgay, _DenNgay);
                var items=varsp.Select(e => new KySHEntity
                {
                    MaKySH = e.MaKySH,
                    NgaySH = e.NgaySH,
                    TenCSDT=e.TenCSDT,
                    MaCSDT=e.MaCSDT,
                    HangGPLX=e.HangGPLX,
                    TongSoBanGhi = e.TotalRows
                });
                return items.ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
