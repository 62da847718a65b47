/*
 * Data access for training courses over a LINQ to SQL context. The constructor builds one context
 * and two helpers from the inherited connection string. The Check methods pass codes to database
 * functions and return their nullable integer results unchanged. The search methods call stored
 * procedures and copy each result row into a new KhoaHocEntity list. All public methods share the
 * one context built in the constructor, and private helpers insert a NguoiLX_HoSo row or ask a
 * second DAL whether a matching record exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.CRLTool.DAL;
using System.Data.SqlClient;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class KhoaHocDAL : KhoaHocDALBase
    {
        /// <summary>
        /// Static, so one value is shared by every instance; it starts as an empty string.
        /// </summary>
        public static string _strPictureFolder = "";
        #region Private members

        /// <summary>
        /// File extension constant that includes the leading dot.
        /// </summary>
        private const string IMAGE_JP2 = ".jp2";

        #endregion Private members

        public string _sConn = "";
        /// <summary>
        /// Created once per instance and reused by every query and Check method below; a LINQ to
        /// SQL DataContext is not thread-safe, so one KhoaHocDAL should not be shared across
        /// threads.
        /// </summary>
        GPLX_JALTAVODataContext ctx = null;
        LinqHelper<GPLX_JALTAVODataContext> linqHelper = null;

        /// <summary>
        /// A second helper on the same connection string, separate from linqHelper.
        /// </summary>
        LinqHelper<GPLX_JALTAVODataContext> linqHelper2 = null;
        public KhoaHocDAL()
            : base()
        {
            // strConn is set by the base constructor, which runs first through base(), so the
            // context and both helpers connect with the same string.
            ctx = new GPLX_JALTAVODataContext(strConn);
            linqHelper = new LinqHelper<GPLX_JALTAVODataContext>(strConn);

            linqHelper2 = new LinqHelper<GPLX_JALTAVODataContext>(strConn);
        }
        /// <summary>
        /// The arguments swap places on the way through: callers pass the course code first, but
        /// fCheckMaKhoaHoc receives MaCSDT first. For MaKH "K01" and MaCSDT "C1", the function is
        /// called with ("C1", "K01").
        /// </summary>
        public int? CheckMaKhoaHoc(string MaKH, string MaCSDT)
        {
            return ctx.fCheckMaKhoaHoc(MaCSDT, MaKH);
        }
        /// <summary>
        /// The argument order is kept here, unlike CheckMaKhoaHoc, and the nullable result is
        /// returned exactly as the database function gives it, so callers must handle null.
        /// </summary>
        public int? CheckExistCSDTKHBC1(string MaCSDT, string MaKH, string MaBC1)
        {
            return ctx.CheckExistCSDTKHBC1(MaCSDT, MaKH, MaBC1);
        }
        public int? CheckMaCSDTMaBC1MaBC2(string MaCSDT, string MaBC1, string MaBC2)
        {
            return ctx.CheckMaCSDTMaBC1MaBC2(MaCSDT, MaBC1, MaBC2);
        }
        /// <summary>
        /// This check and the two after it take the same (MaBC1, MaDK) pair and pass it straight
        /// through in that order.
        /// </summary>
        public int? CheckDoTuoiHopLe(string MaBC1, string MaDK)
        {
            return ctx.CheckDoTuoiHopLe(MaBC1, MaDK);
        }
        public int? CheckThamNienNangHang(string MaBC1, string MaDK)
        {
            return ctx.CheckThamNienNangHang(MaBC1, MaDK);
        }
        public int? CheckThoiGianDaoTao(string MaBC1, string MaDK)
        {
            return ctx.CheckThoiGianDaoTao(MaBC1, MaDK);
        }
        /// <summary>
        /// Queues the object for insert only when its runtime type name is exactly "NguoiLX_HoSo",
        /// so an instance of a subclass is not queued. The braced block after the if does not
        /// depend on it, so SubmitChanges runs in every case and commits whatever else is pending
        /// on db.
        /// </summary>
        private void UpdateRecord(GPLX_JALTAVODataContext db, NguoiLX_HoSo obj)
        {
            string tableName = obj.GetType().Name;

            if (tableName == "NguoiLX_HoSo") db.NguoiLX_HoSos.InsertOnSubmit(obj);
            {
                try
                {
                    db.SubmitChanges();
                }
                catch (DuplicateKeyException ex)
                {
                    // On a duplicate key the object is marked for deletion on db and the exception
                    // is swallowed, so the method returns normally; that delete is only queued,
                    // not submitted here.
                    switch (tableName)
                    {
                        case "NguoiLX_HoSo":
                            db.NguoiLX_HoSos.DeleteOnSubmit(obj);
                            break;
                    }
                }
                catch (SqlException ex)
                {
                    // A SqlException takes the same path as a duplicate key: the object is marked
                    // for deletion and the method returns normally.
                    switch (tableName)
                    {
                        case "NguoiLX_HoSo":
                            db.NguoiLX_HoSos.DeleteOnSubmit(obj);
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Builds a new NguoiLX_HoSoDAL on each call and returns true when its CheckExits query
        /// gives at least one row, false for an empty list.
        /// </summary>
        private bool CheckExitsBC2InBC1(string sMaBC1, string sHoVaTen, string sNgaySinh, string sSoCMT, string sMaDK, string sSoHoSo)
        {
            NguoiLX_HoSoDAL nguoiLXHoSoDAL = new NguoiLX_HoSoDAL();
            IList<usp_NguoiLX_HoSo_CheckExitsBC2InBC1Result> lstNguoiLX_HoSo = nguoiLXHoSoDAL.CheckExits(sMaBC1, sHoVaTen, sNgaySinh, sSoCMT, sMaDK, sSoHoSo);
            if (lstNguoiLX_HoSo.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Paged search filtered only by obj.MaCSDT; the other fields of obj are not sent. The
        /// procedure's RowNumber and TotalRows become STT and TongSoBanGhi, so every item carries
        /// the total row count for the pager.
        /// </summary>
        public IList<KhoaHocEntity> Search(int? PageSize, int? PageIndex, KhoaHocEntity obj)
        {
            try
            {
                // An ISingleResult can be enumerated only once; the ToList below reads it fully,
                // so the returned list is usable after the result set has been consumed.
                ISingleResult<usp_KhoaHoc_SearchResult> busp_KhoaHoc_SearchResult = ctx.usp_KhoaHoc_Search(
                    PageSize, PageIndex, 
                    obj.MaCSDT);
                IList<KhoaHocEntity> lst = (from Mapping in busp_KhoaHoc_SearchResult
                                           select new KhoaHocEntity
                                           {
                                               MaKH = Mapping.MaKH,
                                               TenKH = Mapping.TenKH,
                                               HangGPLX = Mapping.HangGPLX,
                                               HangDT = Mapping.HangDT,
                                               SoQD_KhaiGiang = Mapping.SoQD_KhaiGiang,
                                               NgayQD_KhaiGiang = Mapping.NgayQD_KhaiGiang,
                                               NgayKG = Mapping.NgayKG,
                                               NgayBG = Mapping.NgayBG,
                                               NgayThi = Mapping.NgayThi,
                                               NgaySH = Mapping.NgaySH,
                                               TongSoHV = Mapping.TongSoHV,
                                               STT = Mapping.RowNumber,
                                               TongSoBanGhi = Mapping.TotalRows
                                           }).ToList<KhoaHocEntity>();
                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike Search, there are no paging arguments and no RowNumber or TotalRows mapping, so
        /// STT and TongSoBanGhi are not set on these entities.
        /// </summary>
        public IList<KhoaHocEntity> usp_Khoahoc_SelectKhoaHoc_KySH(string strMaCSDT, DateTime dtNgaySH, int intLoaiTTSH)
        {
            try
            {
                ISingleResult<usp_Khoahoc_SelectKhoaHoc_KySHResult> busp_Khoahoc_SelectKhoaHoc_KySHResult = ctx.usp_Khoahoc_SelectKhoaHoc_KySH(
                    strMaCSDT, (DateTime?)dtNgaySH, (int?)intLoaiTTSH);
                IList<KhoaHocEntity> lst = (from Mapping in busp_Khoahoc_SelectKhoaHoc_KySHResult
                                           select new KhoaHocEntity
                                           {
                                               MaKH = Mapping.MaKH,
                                               TenKH = Mapping.TenKH,
                                               HangGPLX = Mapping.HangGPLX,
                                               HangDT = Mapping.HangDT,
                                               SoQD_KhaiGiang = Mapping.SoQD_KhaiGiang,
                                               NgayQD_KhaiGiang = Mapping.NgayQD_KhaiGiang,
                                               NgayKG = Mapping.NgayKG,
                                               NgayBG = Mapping.NgayBG,
                                               NgayThi = Mapping.NgayThi,
                                               NgaySH = Mapping.NgaySH,
                                               TongSoHV = Mapping.TongSoHV
                                           }).ToList<KhoaHocEntity>();
                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Passes every filter field of obj, plus trangthai, to the procedure, with paging first;
        /// the procedure decides how a null filter field is treated.
        /// </summary>
        public IList<KhoaHocEntity> usp_KhoaHocCSDT_Search(KhoaHocEntity obj, int? PageSize, int? PageIndex, int trangthai)
        {
            try
            {
                ISingleResult<usp_KhoaHocCSDT_SearchResult> busp_KhoaHocCSDT_SearchResult = ctx.usp_KhoaHocCSDT_Search(
                                                                                            PageSize, PageIndex,
                                                                                            obj.MaKH, obj.TenKH, obj.MaCSDT, obj.MaJaltaVo,
                                                                                            obj.HangGPLX, obj.SoQD_KhaiGiang, obj.NgayKGTu,
                                                                                            obj.NgayKGDen, obj.NgayBGTu, obj.NgayBGDen, obj.TongSoHV,
                                                                                            trangthai);
                // Same mapping as Search, including RowNumber to STT and TotalRows to TongSoBanGhi
                // for paging.
                IList<KhoaHocEntity> lst = (from Mapping in busp_KhoaHocCSDT_SearchResult
                                            select new KhoaHocEntity
                                            {
                                                MaKH = Mapping.MaKH,
                                                TenKH = Mapping.TenKH,
                                                HangGPLX = Mapping.HangGPLX,
                                                HangDT = Mapping.HangDT,
                                                SoQD_KhaiGiang = Mapping.SoQD_KhaiGiang,
                                                NgayQD_KhaiGiang = Mapping.NgayQD_KhaiGiang,
                                                NgayKG = Mapping.NgayKG,
                                                NgayBG = Mapping.NgayBG,
                                                NgayThi = Mapping.NgayThi,
                                                NgaySH = Mapping.NgaySH,
                                                TongSoHV = Mapping.TongSoHV,
                                                STT = Mapping.RowNumber,
                                                TongSoBanGhi = Mapping.TotalRows
                                            }).ToList<KhoaHocEntity>();
                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
