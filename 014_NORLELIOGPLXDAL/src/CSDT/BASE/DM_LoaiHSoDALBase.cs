/*
 * Gives DM_LoaiHSo records insert, update, delete, fetch-by-key and fetch-all operations through
 * the DM_LoaiHSo methods of a GPLX_CSDTDataContext. Each instance builds its own context from the
 * connection string when it is created, and all five methods share it. Writes pass entity fields
 * to the context, call SubmitChanges and return true when nothing throws. Reads copy each returned
 * row into a new DM_LoaiHSoEntity, and exceptions reach the caller.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    public class DM_LoaiHSoDALBase
    {
        public bool InsertRecord(DM_LoaiHSoEntity obj)
        {
            try
            {
                // Arguments are positional. The twelve entity fields must stay in the order the
                // context method declares, because swapping two fields of the same type would
                // still compile.
                ctx.usp_DM_LoaiHSo_Insert(obj.MaLoaiHs, obj.TenLoaiHs, obj.ThoiHanTraKQ, obj.SoVBPL, obj.DieuKien, obj.YeuCauDTSHLai, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(DM_LoaiHSoEntity obj)
        {
            try
            {
                ctx.usp_DM_LoaiHSo_Update(obj.MaLoaiHs, obj.TenLoaiHs, obj.ThoiHanTraKQ, obj.SoVBPL, obj.DieuKien, obj.YeuCauDTSHLai, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(DM_LoaiHSoEntity obj)
        {
            try
            {
                // Only the key MaLoaiHs is read from the entity; its other fields play no part in
                // the delete.
                ctx.usp_DM_LoaiHSo_Delete(obj.MaLoaiHs);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DM_LoaiHSoEntity SelectById(DM_LoaiHSoEntity obj)
        {
            try
            {
                // Only obj.MaLoaiHs is used as input. First() throws InvalidOperationException
                // when no row comes back, so a missing key surfaces as an exception rather than a
                // null.
                return (from e in ctx.usp_DM_LoaiHSo_Select(obj.MaLoaiHs)
                    select new DM_LoaiHSoEntity
    {
        MaLoaiHs = e.MaLoaiHs,
        
        TenLoaiHs = e.TenLoaiHs,
        
        ThoiHanTraKQ = e.ThoiHanTraKQ,
        
        SoVBPL = e.SoVBPL,
        
        DieuKien = e.DieuKien,
        
        YeuCauDTSHLai = e.YeuCauDTSHLai,
        
        GhiChu = e.GhiChu,
        
        TrangThai = e.TrangThai,
        
        NguoiTao = e.NguoiTao,
        
        NguoiSua = e.NguoiSua,
        
        NgayTao = e.NgayTao,
        
        NgaySua = e.NgaySua
    }).First();
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }

        public IList<DM_LoaiHSoEntity> SelectAll()
        {
            try
            {
                // ToList() runs the query at once, so the caller gets a filled list; no rows gives
                // an empty list.
                return (from e in ctx.usp_DM_LoaiHSo_SelectAll()
                    select new DM_LoaiHSoEntity
    {
        MaLoaiHs = e.MaLoaiHs,
        
        TenLoaiHs = e.TenLoaiHs,
        
        ThoiHanTraKQ = e.ThoiHanTraKQ,
        
        SoVBPL = e.SoVBPL,
        
        DieuKien = e.DieuKien,
        
        YeuCauDTSHLai = e.YeuCauDTSHLai,
        
        GhiChu = e.GhiChu,
        
        TrangThai = e.TrangThai,
        
        NguoiTao = e.NguoiTao,
        
        NguoiSua = e.NguoiSua,
        
        NgayTao = e.NgayTao,
        
        NgaySua = e.NgaySua
    }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Constructors

        GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// Field initializers run before the constructor body, so strConn already holds the value
        /// from Common.GetConnectionString when the context is built below.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        public DM_LoaiHSoDALBase()
            {
                try
                {
                    this.ctx = new GPLX_CSDTDataContext(strConn);
                }

    catch (Exception)
    {
    }
        }
        #endregion Constructors

    }
}
