/*
 * Wraps one GPLX_CSDTDataContext, opened on the connection string from Common, and exposes insert,
 * update, delete, select-by-key and select-all for NguoiLX_GPLXEntity records. Each operation
 * calls a matching usp_NguoiLX_GPLX_* method on that context. Writes pass the entity's fields
 * positionally and then call SubmitChanges. Reads project each returned row into a new entity by
 * copying the same fields one by one. Every method uses the single context created in the
 * constructor, so its change tracking is shared across calls for the life of the instance, and
 * exceptions from the context reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using System.Data;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.CSDT.Entities;


namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
     public class NguoiLX_GPLXDALBase
     {
        /// <summary>
        /// Field initialisers run before the constructor body, so the context built there receives
        /// this value. It is read once per instance, and reassigning the field later does not
        /// change the context that already exists.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        /// <summary>
        /// This is the one data context used by every method on this instance. It tracks changes
        /// across calls, so a SubmitChanges in any method also submits work that earlier calls on
        /// this instance left pending.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;
        public NguoiLX_GPLXDALBase()
        {
        try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch
            { }
        }
        #region Insert_With_SP
        /// <summary>
        /// Passes every field of obj to the context's insert method, with MaDK first. The arguments
        /// are positional, so their order must match that method's parameter list exactly. Two
        /// adjacent values of the same type swapped here would still compile but would land in each
        /// other's columns. The method returns true whenever it returns at all, because any failure
        /// comes back as an exception and never as false.
        /// </summary>
        public bool InsertRecord(NguoiLX_GPLXEntity obj)
        {
            try
            {
                ctx.usp_NguoiLX_GPLX_Insert(
                    obj.MaDK,
                    obj.SoGPLX,
                    obj.HangGPLX,
                    obj.SoHoSo,
                    obj.SoGPLXCu,
                    obj.NoiCapGPLX,
                    obj.NgayCapGPLX,
                    obj.CoQuanQLGPLX,
                    obj.NgayHHGPLX,
                    obj.NgayTTGPLX,
                    obj.MoTaVN,
                    obj.MoTaEN,
                    obj.NguoiKy,
                    obj.MaHTCap,
                    obj.NoiHocGPLX,
                    obj.NamHocGPLX,
                    obj.DuongDanAnh,
                    obj.HoTenDem,
                    obj.TenNLX,
                    obj.HoVaTen,
                    obj.NgaySinh,
                    obj.MaQuocTich,
                    obj.NoiCT,
                    obj.NoiCT_MaDVHC,
                    obj.NoiCT_MaDVQL,
                    obj.SoCMT,
                    obj.SoSeri,
                    obj.NoiIn,
                    obj.NgayIn,
                    obj.NgayTra,
                    obj.NguoiTra,
                    obj.NoiTra,
                    obj.GhiChu,
                    obj.NguoiTao,
                    obj.NguoiSua,
                    obj.NgayTao,
                    obj.NgaySua,
                    obj.TrangThai,
                    obj.GioiTinh,
                    obj.NgayTT_A1,
                    obj.NgayTT_A2,
                    obj.NgayTT_A3,
                    obj.NgayTT_A4,
                    obj.NgayTT_B1,
                    obj.NgayTT_B2,
                    obj.NgayTT_C,
                    obj.NgayTT_D,
                    obj.NgayTT_E,
                    obj.NgayTT_F,
                    obj.NgayTT_FB2,
                    obj.NgayTT_FC,
                    obj.NgayTT_FD,
                    obj.NgayTT_FE);
                // Runs after the insert call and flushes whatever else the shared context is
                // tracking.
                ctx.SubmitChanges();
                return true; 
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        #region Update_With_SP
        /// <summary>
        /// Uses the same argument list and order as InsertRecord. A field added to the entity must
        /// be added here too, at the position the context's update method expects.
        /// </summary>
        public bool UpdateRecord(NguoiLX_GPLXEntity obj)
        {
            try
            {
                ctx.usp_NguoiLX_GPLX_Update(
                    obj.MaDK,
                    obj.SoGPLX,
                    obj.HangGPLX,
                    obj.SoHoSo,
                    obj.SoGPLXCu,
                    obj.NoiCapGPLX,
                    obj.NgayCapGPLX,
                    obj.CoQuanQLGPLX,
                    obj.NgayHHGPLX,
                    obj.NgayTTGPLX,
                    obj.MoTaVN,
                    obj.MoTaEN,
                    obj.NguoiKy,
                    obj.MaHTCap,
                    obj.NoiHocGPLX,
                    obj.NamHocGPLX,
                    obj.DuongDanAnh,
                    obj.HoTenDem,
                    obj.TenNLX,
                    obj.HoVaTen,
                    obj.NgaySinh,
                    obj.MaQuocTich,
                    obj.NoiCT,
                    obj.NoiCT_MaDVHC,
                    obj.NoiCT_MaDVQL,
                    obj.SoCMT,
                    obj.SoSeri,
                    obj.NoiIn,
                    obj.NgayIn,
                    obj.NgayTra,
                    obj.NguoiTra,
                    obj.NoiTra,
                    obj.GhiChu,
                    obj.NguoiTao,
                    obj.NguoiSua,
                    obj.NgayTao,
                    obj.NgaySua,
                    obj.TrangThai,
                    obj.GioiTinh,
                    obj.NgayTT_A1,
                    obj.NgayTT_A2,
                    obj.NgayTT_A3,
                    obj.NgayTT_A4,
                    obj.NgayTT_B1,
                    obj.NgayTT_B2,
                    obj.NgayTT_C,
                    obj.NgayTT_D,
                    obj.NgayTT_E,
                    obj.NgayTT_F,
                    obj.NgayTT_FB2,
                    obj.NgayTT_FC,
                    obj.NgayTT_FD,
                    obj.NgayTT_FE
                    );
                // As in InsertRecord, this also submits any other changes pending on the shared
                // context.
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        #region Delete_With_SP
        /// <summary>
        /// Only obj.MaDK is passed and every other field of obj is ignored, so the caller needs to
        /// set only that key.
        /// </summary>
        public bool DeleteRecord(NguoiLX_GPLXEntity obj)
        {
            try
            {
                ctx.usp_NguoiLX_GPLX_Delete(obj.MaDK);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        #region Select_With_SP
        /// <summary>
        /// Queries by obj.MaDK alone and copies each field of the returned row into a new entity.
        /// FirstOrDefault yields null when no row comes back, so callers must check for null. When
        /// several rows come back, only the first one is kept.
        /// </summary>
        public NguoiLX_GPLXEntity SelectById(NguoiLX_GPLXEntity obj)
        {
            try
            {
                var result = ctx.usp_NguoiLX_GPLX_Select(obj.MaDK);
                return result.Select(e => new NguoiLX_GPLXEntity
                {
                    MaDK = e.MaDK,
                    SoGPLX = e.SoGPLX,
                    HangGPLX = e.HangGPLX,
                    SoHoSo = e.SoHoSo,
                    SoGPLXCu = e.SoGPLXCu,
                    NoiCapGPLX = e.NoiCapGPLX,
                    NgayCapGPLX = e.NgayCapGPLX,
                    CoQuanQLGPLX = e.CoQuanQLGPLX,
                    NgayHHGPLX = e.NgayHHGPLX,
                    NgayTTGPLX = e.NgayTTGPLX,
                    MoTaVN = e.MoTaVN,
                    MoTaEN = e.MoTaEN,
                    NguoiKy = e.NguoiKy,
                    MaHTCap = e.MaHTCap,
                    NoiHocGPLX = e.NoiHocGPLX,
                    NamHocGPLX = e.NamHocGPLX,
                    DuongDanAnh = e.DuongDanAnh,
                    HoTenDem = e.HoTenDem,
                    TenNLX = e.TenNLX,
                    HoVaTen = e.HoVaTen,
                    NgaySinh = e.NgaySinh,
                    MaQuocTich = e.MaQuocTich,
                    NoiCT = e.NoiCT,
                    NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                    NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                    SoCMT = e.SoCMT,
                    SoSeri = e.SoSeri,
                    NoiIn = e.NoiIn,
                    NgayIn = e.NgayIn,
                    NgayTra = e.NgayTra,
                    NguoiTra = e.NguoiTra,
                    NoiTra = e.NoiTra,
                    GhiChu = e.GhiChu,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua,
                    TrangThai = e.TrangThai,
                    GioiTinh = e.GioiTinh,
                    NgayTT_A1 = e.NgayTT_A1,
                    NgayTT_A2 = e.NgayTT_A2,
                    NgayTT_A3 = e.NgayTT_A3,
                    NgayTT_A4 = e.NgayTT_A4,
                    NgayTT_B1 = e.NgayTT_B1,
                    NgayTT_B2 = e.NgayTT_B2,
                    NgayTT_C = e.NgayTT_C,
                    NgayTT_D = e.NgayTT_D,
                    NgayTT_E = e.NgayTT_E,
                    NgayTT_F = e.NgayTT_F,
                    NgayTT_FB2 = e.NgayTT_FB2,
                    NgayTT_FC = e.NgayTT_FC,
                    NgayTT_FD = e.NgayTT_FD,
                    NgayTT_FE = e.NgayTT_FE
                }).FirstOrDefault() as NguoiLX_GPLXEntity;
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        #region Select_All
        /// <summary>
        /// Copies every returned row into a new entity. ToList reads all rows before the method
        /// returns, so the list does not depend on the context afterwards. An empty result gives an
        /// empty list, not null.
        /// </summary>
        public IList<NguoiLX_GPLXEntity> SelectAll()
        {
            try
            {
                var result = ctx.usp_NguoiLX_GPLX_SelectAll();
                // This field mapping mirrors the one in SelectById. A field added to one
                // projection must be added to the other, or the two reads will return entities
                // that disagree.
                return result.Select(e => new NguoiLX_GPLXEntity
                {
                    MaDK = e.MaDK,
                    SoGPLX = e.SoGPLX,
                    HangGPLX = e.HangGPLX,
                    SoHoSo = e.SoHoSo,
                    SoGPLXCu = e.SoGPLXCu,
                    NoiCapGPLX = e.NoiCapGPLX,
                    NgayCapGPLX = e.NgayCapGPLX,
                    CoQuanQLGPLX = e.CoQuanQLGPLX,
                    NgayHHGPLX = e.NgayHHGPLX,
                    NgayTTGPLX = e.NgayTTGPLX,
                    MoTaVN = e.MoTaVN,
                    MoTaEN = e.MoTaEN,
                    NguoiKy = e.NguoiKy,
                    MaHTCap = e.MaHTCap,
                    NoiHocGPLX = e.NoiHocGPLX,
                    NamHocGPLX = e.NamHocGPLX,
                    DuongDanAnh = e.DuongDanAnh,
                    HoTenDem = e.HoTenDem,
                    TenNLX = e.TenNLX,
                    HoVaTen = e.HoVaTen,
                    NgaySinh = e.NgaySinh,
                    MaQuocTich = e.MaQuocTich,
                    NoiCT = e.NoiCT,
                    NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                    NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                    SoCMT = e.SoCMT,
                    SoSeri = e.SoSeri,
                    NoiIn = e.NoiIn,
                    NgayIn = e.NgayIn,
                    NgayTra = e.NgayTra,
                    NguoiTra = e.NguoiTra,
                    NoiTra = e.NoiTra,
                    GhiChu = e.GhiChu,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua,
                    TrangThai = e.TrangThai,
                    GioiTinh = e.GioiTinh,
                    NgayTT_A1 = e.NgayTT_A1,
                    NgayTT_A2 = e.NgayTT_A2,
                    NgayTT_A3 = e.NgayTT_A3,
                    NgayTT_A4 = e.NgayTT_A4,
                    NgayTT_B1 = e.NgayTT_B1,
                    NgayTT_B2 = e.NgayTT_B2,
                    NgayTT_C = e.NgayTT_C,
                    NgayTT_D = e.NgayTT_D,
                    NgayTT_E = e.NgayTT_E,
                    NgayTT_F = e.NgayTT_F,
                    NgayTT_FB2 = e.NgayTT_FB2,
                    NgayTT_FC = e.NgayTT_FC,
                    NgayTT_FD = e.NgayTT_FD,
                    NgayTT_FE = e.NgayTT_FE
                }).ToList();
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
     }
}
