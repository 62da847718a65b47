/*
 * Provides create, update, delete and read access to DM_DonViGTVT rows through stored procedures
 * on a GPLX_CSDTDataContext, turning procedure result rows into DM_DonViGTVTEntity objects. The
 * constructor builds one data context from the configured connection string, and every method of
 * the class runs through that same context. The write methods pass the entity's fields by position
 * to the matching procedure and return true, while any exception is rethrown to the caller. The
 * read methods copy each result row field by field into a new entity, so callers receive entities
 * rather than the generated result types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    public class DM_DonViGTVTDALBase
    {   
        //tạo contructor để kết nối tới csdl  
        private GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// A field initialiser runs before the constructor body, so the connection string has
        /// already been read when the context is created from it.
        /// </summary>
        public string strConn = QTHT.Common.GetConnectionString();   // Đọc Chuỗi kết nối từ Config
        public DM_DonViGTVTDALBase()
        {
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch { }
        }

        /// <summary>
        /// Sends twenty fields by position, in the order of the generated procedure method's
        /// parameters. NgayHHGP, DienTichSanTap, DiaDiemDaoTao and Website are not passed here,
        /// unlike in UpdateRecord.
        /// </summary>
        public bool InsertRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                ctx.usp_DM_DonViGTVT_Insert(obj.MaDV, obj.MaDVQL, obj.LoaiDV,
                    obj.TenDV, obj.CoQuanQL, obj.LoaiTTSH, obj.CacHangGPLX, obj.DienThoai,
                    obj.Fax, obj.DiaChi, obj.LuuLuongDT, obj.SoGP, obj.NgayGP,
                    obj.LanhDao, obj.GhiChu, obj.TrangThai,
                    obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                // The procedure has already executed when it was called; SubmitChanges then
                // flushes any other pending changes tracked by this context.
                ctx.SubmitChanges();
                // No path returns false: success returns true, and any failure leaves through the
                // catch as an exception.
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Takes the same twenty fields as InsertRecord in the same order, plus four trailing ones
        /// (NgayHHGP, DienTichSanTap, DiaDiemDaoTao, Website), so those four are written here but
        /// not on insert.
        /// </summary>
        public bool UpdateRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                ctx.usp_DM_DonViGTVT_Update(obj.MaDV, obj.MaDVQL, obj.LoaiDV,
                    obj.TenDV, obj.CoQuanQL, obj.LoaiTTSH, obj.CacHangGPLX,
                    obj.DienThoai, obj.Fax, obj.DiaChi, obj.LuuLuongDT, obj.SoGP, obj.NgayGP,
                    obj.LanhDao, obj.GhiChu, obj.TrangThai,
                    obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua,
                    obj.NgayHHGP, obj.DienTichSanTap, obj.DiaDiemDaoTao, obj.Website);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Only MaDV of the passed entity is used as the key; the rest of obj is ignored.
        /// </summary>
        public bool DeleteRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                ctx.usp_DM_DonViGTVT_Delete(obj.MaDV);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Looks up by obj.MaDV alone. FirstOrDefault makes a missing key return null instead of
        /// throwing, so callers must check for null. If the procedure returns several rows, only
        /// the first is kept.
        /// </summary>
        public DM_DonViGTVTEntity SelectById(DM_DonViGTVTEntity obj)
        {
            try
            {
                var result = ctx.usp_DM_DonViGTVT_Select(obj.MaDV);
                DM_DonViGTVTEntity objResult = (from e in result
                                                select new DM_DonViGTVTEntity()
                                                {
                                                    // Unlike SelectAll, this mapping also copies
                                                    // Website, DienTichSanTap, NgayHHGP and
                                                    // DiaDiemDaoTao.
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
                                                    SoGP = e.SoGP,
                                                    NgayGP = e.NgayGP,
                                                    LanhDao = e.LanhDao,
                                                    GhiChu = e.GhiChu,
                                                    TrangThai = e.TrangThai,
                                                    NguoiTao = e.NguoiTao,
                                                    NguoiSua = e.NguoiSua,
                                                    NgayTao = e.NgayTao,
                                                    NgaySua = e.NgaySua,
                                                    Website = e.Website,
                                                    DienTichSanTap = e.DienTichSanTap,
                                                    NgayHHGP = e.NgayHHGP,
                                                    DiaDiemDaoTao = e.DiaDiemDaoTao
                                                }).FirstOrDefault();
                return objResult;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// ToList enumerates the procedure result once and copies every row into a list, so the
        /// returned list no longer depends on the context. An empty result gives an empty list, not
        /// null.
        /// </summary>
        public IList<DM_DonViGTVTEntity> SelectAll()
        {
            try
            {
                var result = ctx.usp_DM_DonViGTVT_SelectAll();
                IList<DM_DonViGTVTEntity> listResult = (from e in result
                                                        select new DM_DonViGTVTEntity()
                                                        {
                                                            // Only the twenty insert fields are copied;
                                                            // NgayHHGP, DienTichSanTap, DiaDiemDaoTao and
                                                            // Website are left unset on every returned entity.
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
                                                            SoGP = e.SoGP,
                                                            NgayGP = e.NgayGP,
                                                            LanhDao = e.LanhDao,
                                                            GhiChu = e.GhiChu,
                                                            TrangThai = e.TrangThai,
                                                            NguoiTao = e.NguoiTao,
                                                            NguoiSua = e.NguoiSua,
                                                            NgayTao = e.NgayTao,
                                                            NgaySua = e.NgaySua
                                                        }).ToList();
                return listResult;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
