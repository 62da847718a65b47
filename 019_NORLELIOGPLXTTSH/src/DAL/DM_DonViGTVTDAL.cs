/*
 * Reads the unit catalogue through two stored procedures, one for TTSH rows and one for CSDT rows.
 * Both copy the same eighteen columns of each row into DM_DonViGTVTEntity. The data context is
 * built once from strConn, inherited from DM_DonViGTVTDALBase. If that fails, the error is
 * swallowed and ctx stays null, so both methods then fail inside their try blocks and rethrow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.TTSH.Entities;
using System.Data.Linq;
using NORLELIO.GPLX.TTSH.DAL.BASE;

namespace NORLELIO.GPLX.TTSH.DAL
{
    public class DM_DonViGTVTDAL : DM_DonViGTVTDALBase
    {
        /// <summary>
        /// Used by both list methods; it is null when construction failed.
        /// </summary>
        GPLX_TTSHDataContext ctx = null;

        public DM_DonViGTVTDAL()
        {
            try
            {

                ctx = new GPLX_TTSHDataContext(strConn);
            }
            catch { }

        }

        /// <summary>
        /// Returns one entity per row of usp_DM_DonViGTVT_SelectAll_TTSH, or an empty list when the
        /// procedure returns none.
        /// </summary>
        public IList<DM_DonViGTVTEntity> SelectAll_TTSH()
        {
            try
            {
                var varsp = ctx.usp_DM_DonViGTVT_SelectAll_TTSH();
                var items = varsp.Select(e => new DM_DonViGTVTEntity
                                                {
                                                    MaDV = e.MaDV,
                                                    MaDVQL = e.MaDVQL,
                                                    LoaiDV = e.LoaiDV,
                                                    TenDV = e.TenDV,
                                                    CoQuanQL = e.CoQuanQL,
                                                    LoaiTTSH = e.LoaiTTSH,
                                                    CacHangGPLX = e.CacHangGPLX,
                                                    DienThoai = e.DienThoai,
                                                    Fax = e.Fax,
                                                    DiaChi = e.DiaChi,
                                                    LuuLuongDT = e.LuuLuongDT,
                                                    LanhDao = e.LanhDao,
                                                    GhiChu = e.GhiChu,
                                                    TrangThai = e.TrangThai,
                                                    NguoiTao = e.NguoiTao,
                                                    NguoiSua = e.NguoiSua,
                                                    NgayTao = e.NgayTao,
                                                    NgaySua = e.NgaySua

                                                });

                // ToList reads all rows now, while the context is live, because a procedure result
                // can be enumerated only once.
                return items.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same mapping as SelectAll_TTSH but reads usp_DM_DonViGTVT_SelectAll_CSDT. A
        /// column added to one projection has to be added to the other for both lists to carry it.
        /// </summary>
        public IList<DM_DonViGTVTEntity> SelectAll_CSDT()
        {
            try
            {
                var varsp = ctx.usp_DM_DonViGTVT_SelectAll_CSDT();
                // Entity members not listed in this initializer keep their default values.
                var items = varsp.Select(e => new DM_DonViGTVTEntity
                {
                    MaDV = e.MaDV,
                    MaDVQL = e.MaDVQL,
                    LoaiDV = e.LoaiDV,
                    TenDV = e.TenDV,
                    CoQuanQL = e.CoQuanQL,
                    LoaiTTSH = e.LoaiTTSH,
                    CacHangGPLX = e.CacHangGPLX,
                    DienThoai = e.DienThoai,
                    Fax = e.Fax,
                    DiaChi = e.DiaChi,
                    LuuLuongDT = e.LuuLuongDT,
                    LanhDao = e.LanhDao,
                    GhiChu = e.GhiChu,
                    TrangThai = e.TrangThai,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua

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
