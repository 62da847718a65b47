/*
 * Answers two lookups about record types through one LINQ to SQL data context built in the
 * constructor. SearchMaLoaiHS lists the documents tied to a record type and licence class, and
 * SearchMaHangGPLX lists the licence classes a record type belongs to. Each calls a stored
 * procedure, projects the rows and returns them as a fully read list.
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
    public class DM_LoaiHSo_GiayToDAL : BASE.DM_LoaiHSo_GiayToDALBase
    {
        /// <summary>
        /// Left null when the constructor's try block fails, since that exception is discarded.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// Default constructor to initialize the datacontext object
        /// </summary>
        public DM_LoaiHSo_GiayToDAL()
        {
            try
            {
                String ConnectionString = Common.GetConnectionString();
                ctx = new GPLX_CSDTDataContext(ConnectionString);
            }
            catch { }
        }

        /// <summary>
        /// Kiểm tra thông tin loại hồ sơ giấy tờ
        /// </summary>
        public IList<usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult> SearchMaLoaiHS(int iMaLoaiHS, string sMaHangGPLX)
        {
            try
            {
                // Only MaGT and TenGT are copied into new instances of the procedure's own result
                // type.
                var result = ctx.usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHS(iMaLoaiHS, sMaHangGPLX)
                .Select(r => new usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult()
                {
                    MaGT = r.MaGT,
                    TenGT = r.TenGT
                }).ToList();
                return result;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Kiểm tra loại hồ sơ thuộc hạng GPLX nào
        /// </summary>
        public IList<DM_HangGPLXEntity> SearchMaHangGPLX(int iMaLoaiHS)
        {
            try
            {
                // The result columns Mahang and Tenhang map onto the entity's MaHang and TenHang.
                var result = ctx.usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLX(iMaLoaiHS)
                .Select(r => new DM_HangGPLXEntity()
                {
                    MaHang = r.Mahang,
                    TenHang = r.Tenhang
                }).ToList();
                return result;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
