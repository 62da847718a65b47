/*
 * Loads the record types for one registration office: SelectByVPDK calls a stored procedure
 * through a LINQ to SQL data context and copies every column of each returned row into a new
 * DM_LoaiHSoEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT;
using System.Data.SqlTypes;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class DM_LoaiHSoDAL : BASE.DM_LoaiHSoDALBase
    {
        /// <summary>
        /// Set only by the constructor, and it stays null if building the context failed.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// Default constructor to initialize the datacontext object
        /// </summary>
        public DM_LoaiHSoDAL()
        {
            // Any exception from reading the connection string or creating the context is
            // swallowed here.
            try
            {
                String ConnectionString = Common.GetConnectionString();
                ctx = new GPLX_CSDTDataContext(ConnectionString);
            }
            catch { }
        }

        /// <summary>
        /// Lấy ds loại hồ sơ theo vpdk
        /// </summary>
        public List<DM_LoaiHSoEntity> SelectByVPDK(string sMaVPDK)
        {
            try
            {
                // ToList reads the whole procedure result before returning, so the caller gets a
                // list that no longer depends on the open result.
                return ctx.usp_DM_LoaiHSo_SelectByVPDK(sMaVPDK).Select(p => new DM_LoaiHSoEntity()
                {
                    MaLoaiHs = p.MaLoaiHs,
                    TenLoaiHs = p.TenLoaiHs,
                    ThoiHanTraKQ = p.ThoiHanTraKQ,
                    SoVBPL = p.SoVBPL,
                    DieuKien = p.DieuKien,
                    YeuCauDTSHLai = p.YeuCauDTSHLai,
                    GhiChu = p.GhiChu,
                    TrangThai = p.TrangThai,
                    NguoiTao = p.NguoiTao,
                    NguoiSua = p.NguoiSua,
                    NgayTao = p.NgayTao,
                    NgaySua = p.NgaySua
                }).ToList();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
