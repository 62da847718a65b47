/*
 * Wraps the DMDataContext stored procedures for the DM_LoaiHSo table in insert, update, delete,
 * select-by-key and select-all methods. The constructor opens one data context from the shared
 * connection string, and all five methods use it. Writes pass the entity's fields to a stored
 * procedure and then call SubmitChanges. Reads project each procedure row into a new
 * DM_LoaiHSoEntity. Exceptions from the context are caught and rethrown to the caller.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA;

namespace NORLELIO.GPLX.DM.DAL.BASE
{
    public class DM_LoaiHSoDALBase
    {
        
        /// <summary>
        /// One context per DAL instance, so every method called on the same instance shares its
        /// change tracking.
        /// </summary>
        private NORLELIO.GPLX.DM.LINQDATA.DMDataContext ctx = null;
        
        /// <summary>
        /// Field initializers run before the constructor body, so this string is already set when
        /// the context is created from it.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

        public DM_LoaiHSoDALBase()
        {
            try { ctx = new NORLELIO.GPLX.DM.LINQDATA.DMDataContext(strConn); }
            catch { }
        }
        
        public int InsertRecord(DM_LoaiHSoEntity obj)
        {
            // Starts at 0 and is passed by ref as the procedure's output parameter, which receives
            // the key the procedure returns.
            int? id = 0;
            try
            {
                ctx.usp_DM_LoaiHSo_Insert(ref id, obj.TenLoaiHs, obj.ThoiHanTraKQ, obj.SoVBPL, obj.DieuKien, obj.YeuCauDTSHLai, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.MaHTCap, obj.MaNoiDungSH, obj.Nhom);
                // Procedure calls run as soon as they are invoked; SubmitChanges only flushes
                // other changes tracked on the shared context.
                ctx.SubmitChanges();
                // A null key becomes 0, so 0 means no key came back; an output of 17 returns 17.
                return id.HasValue ? id.Value : 0;
            }
            catch (Exception ex) { throw ex; }
        }
        
        public bool UpdateRecord(DM_LoaiHSoEntity obj)
        {
            try
            {
                // MaLoaiHs picks the row to change; the remaining fields follow in the same order
                // as in InsertRecord.
                ctx.usp_DM_LoaiHSo_Update(obj.MaLoaiHs, obj.TenLoaiHs, obj.ThoiHanTraKQ, obj.SoVBPL, obj.DieuKien, obj.YeuCauDTSHLai, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.MaHTCap, obj.MaNoiDungSH, obj.Nhom);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool DeleteRecord(DM_LoaiHSoEntity obj)
        {
            try
            {
                // Only MaLoaiHs is sent; every other field of obj is ignored.
                ctx.usp_DM_LoaiHSo_Delete(obj.MaLoaiHs);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public DM_LoaiHSoEntity SelectById(DM_LoaiHSoEntity obj)
        {
            try
            {
                var result = ctx.usp_DM_LoaiHSo_Select(obj.MaLoaiHs);
                var myEnum = from e in result
                             select new DM_LoaiHSoEntity()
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
                                 NgaySua = e.NgaySua,
                                 MaHTCap = e.MaHTCap,
                                 MaNoiDungSH = e.MaNoiDungSH,
                                 Nhom = e.Nhom
                             };
                // Returns null when the procedure yields no row, and keeps only the first row if
                // it yields several.
                return myEnum.FirstOrDefault();
            }
            catch (Exception ex) { throw ex; }
        }

        public IList<DM_LoaiHSoEntity> SelectAll()
        {
            try
            {
                var result = ctx.usp_DM_LoaiHSo_SelectAll();
                var myEnum = from e in result
                             select new DM_LoaiHSoEntity()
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
                                 NgaySua = e.NgaySua,
                                 MaHTCap = e.MaHTCap,
                                 MaNoiDungSH = e.MaNoiDungSH,
                                 Nhom = e.Nhom
                             };
                // ToList runs the procedure and copies every row, giving an empty list when there
                // are none.
                return myEnum.ToList();
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
