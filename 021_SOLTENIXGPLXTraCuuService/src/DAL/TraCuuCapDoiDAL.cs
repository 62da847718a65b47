/*
 * Runs lookups through stored procedures on two LINQ to SQL data contexts, DbSoDataContext and
 * DbTwDataContext, and copies each returned row field by field into ObjTraCuuCapDoiSo,
 * ObjTraCuuCapDoiTw or GplxInfo objects. The lookups on DbSoDataContext also fill a photo field
 * per row by calling GetAnhChanDung on the row's file path. Two update methods each open their
 * context's connection, begin a transaction, change one matched row and commit, and report failure
 * through a false return and a ref error string. Error handling differs by method: most lookups
 * let exceptions reach the caller, TraCuuCapDoiByTw stores the message in errMessage and returns
 * an empty list, and TraCuuCapDoiTW stores it and rethrows. The only state an instance keeps is
 * errMessage, and no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So;
using NORLELIO.GPLX.XML.DAL;
using System.IO;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Tw;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;

namespace SOLTENIX.GPLX.TraCuu.Service.DAL
{
    public class TraCuuCapDoiDAL
    {
        /// <summary>
        /// Only TraCuuCapDoiByTw and TraCuuCapDoiTW write this, and only when they fail. Nothing
        /// sets it back to "No Error!", so a later successful call leaves the earlier text in
        /// place; read it straight after the call you are checking.
        /// </summary>
        public string errMessage = "No Error!";

        #region CapDoiSo

        /// <summary>
        /// Returns the string XMLUtils.GetBase64StringFromImageFile builds from the file at
        /// sDuongDanAnh, or "" when the path is null or empty, the file does not exist, or reading
        /// it throws. Because every failure becomes "", a bad or missing photo never stops the
        /// lookup that called this for a row.
        /// </summary>
        public string GetAnhChanDung(string sDuongDanAnh)
        {
            string sAnh = "";
            try
            {
                // File.Exists also returns false for a path the process cannot read or that is
                // malformed, so those cases fall through to "" without reaching the catch.
                if (!String.IsNullOrEmpty(sDuongDanAnh))
                {
                    if (File.Exists(sDuongDanAnh))
                    {
                        sAnh = XMLUtils.GetBase64StringFromImageFile(sDuongDanAnh);
                    }
                }
            }
            catch
            {
                // Any exception from the conversion is swallowed here rather than passed up, which
                // keeps one bad image from failing the whole result list built in the Select
                // projections below.
                sAnh = "";
            }

            return sAnh;
        }

        /// <summary>
        /// Passes the search condition and sCSDL straight to usp_GPLX_TraCuuCapDoi and returns one
        /// ObjTraCuuCapDoiSo per row, in the order the procedure returns them. Exceptions from the
        /// query or the mapping reach the caller unchanged.
        /// </summary>
        public List<ObjTraCuuCapDoiSo> TraCuuCapDoiBySo(string sSearchCondition, string sCSDL)
        {
            List<ObjTraCuuCapDoiSo> results;
            try
            {


                DbSoDataContext dt = new DbSoDataContext();
                // The procedure result is enumerated only once, by ToList below, so a query error
                // is raised there inside the try rather than on this line.
                var data = dt.usp_GPLX_TraCuuCapDoi(sSearchCondition, sCSDL);
                // The projection runs in memory over the procedure rows, which is why it can call
                // GetAnhChanDung. Each row with a photo path costs a file read. GioiTinhString is
                // the text form of GioiTinh.
                results = data.Select(e => new ObjTraCuuCapDoiSo()
                {
                    PageNumber = e.PageNumber,
                    SoGPLX = e.SoGPLX,
                    HangGPLX = e.HangGPLX,
                    MaDK = e.MaDK,
                    SoHoSo = e.SoHoSo,
                    NoiCapGPLX = e.NoiCapGPLX,
                    NoiCapGPLXText = e.NoiCapGPLXText,
                    NgayCapGPLX = e.NgayCapGPLX,
                    CoQuanQLGPLX = e.CoQuanQLGPLX,
                    NgayHHGPLX = e.NgayHHGPLX,
                    NgayTTGPLX = e.NgayTTGPLX,
                    NguoiKy = e.NguoiKy,
                    MaHTCap = e.MaHTCap,
                    NoiHocGPLX = e.NoiHocGPLX,
                    NamHocGPLX = e.NamHocGPLX,
                    HoVaTen = e.HoVaTen,
                    HoVaTenIn = e.HoVaTenIn,
                    NgaySinh = e.NgaySinh,
                    MaQuocTich = e.MaQuocTich,
                    DiaChi = e.DiaChi,
                    NoiCT = e.NoiCT,
                    NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                    NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                    SoCMT = e.SoCMT,
                    SoSeri = e.SoSeri,
                    GioiTinh = e.GioiTinh,
                    GioiTinhString = e.GioiTinh.ToString(),
                    QuocTich = e.QuocTich,
                    AnhChanDung = String.IsNullOrEmpty(e.DuongDanAnh) ? "" : GetAnhChanDung(e.DuongDanAnh)

                }
                 ).ToList();

            }
            catch (Exception)
            {

                throw;
            }

            return results;
        }

        /// <summary>
        /// Same mapping as TraCuuCapDoiBySo, but the procedure takes separate name, birth date, ID
        /// number and document number values plus sCSDL instead of one condition string.
        /// </summary>
        public List<ObjTraCuuCapDoiSo> TraCuuCapDoiGPLXBySo(string sHoTen,
                                                                string sNgaySinh,
                                                                       string sSoCMT,
                                                                       string sSoGPLX,
                                                                       string sCSDL)
        {
            List<ObjTraCuuCapDoiSo> results;
            try
            {


                DbSoDataContext dt = new DbSoDataContext();
                var data = dt.usp_GPLX_TraCuuCapDoiGPLX(sHoTen, sNgaySinh, sSoCMT, sSoGPLX, sCSDL);
                // GioiTinhString is not assigned in this projection, so it keeps whatever default
                // ObjTraCuuCapDoiSo gives it; callers needing text should convert GioiTinh
                // themselves.
                results = data.Select(e => new ObjTraCuuCapDoiSo()
                {
                    PageNumber = e.PageNumber,
                    SoGPLX = e.SoGPLX,
                    HangGPLX = e.HangGPLX,
                    MaDK = e.MaDK,
                    SoHoSo = e.SoHoSo,
                    NoiCapGPLX = e.NoiCapGPLX,
                    NoiCapGPLXText = e.NoiCapGPLXText,
                    NgayCapGPLX = e.NgayCapGPLX,
                    CoQuanQLGPLX = e.CoQuanQLGPLX,
                    NgayHHGPLX = e.NgayHHGPLX,
                    NgayTTGPLX = e.NgayTTGPLX,
                    NguoiKy = e.NguoiKy,
                    MaHTCap = e.MaHTCap,
                    NoiHocGPLX = e.NoiHocGPLX,
                    NamHocGPLX = e.NamHocGPLX,
                    HoVaTen = e.HoVaTen,
                    HoVaTenIn = e.HoVaTenIn,
                    NgaySinh = e.NgaySinh,
                    MaQuocTich = e.MaQuocTich,
                    DiaChi = e.DiaChi,
                    NoiCT = e.NoiCT,
                    NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                    NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                    SoCMT = e.SoCMT,
                    SoSeri = e.SoSeri,
                    GioiTinh = e.GioiTinh,
                    QuocTich = e.QuocTich,
                    AnhChanDung = String.IsNullOrEmpty(e.DuongDanAnh) ? "" : GetAnhChanDung(e.DuongDanAnh)
                }
                 ).ToList();

            }
            catch (Exception)
            {

                throw;
            }

            return results;
        }


        /// <summary>
        /// Single-condition overload: calls usp_GPLX_TraCuuMatGPLX with the condition as given and,
        /// unlike the two methods above, also copies LoaiHoSo from each row.
        /// </summary>
        public List<ObjTraCuuCapDoiSo> TraCuuMatGPLX(string sSearchCondition)
        {
            List<ObjTraCuuCapDoiSo> results;
            try
            {


                DbSoDataContext dt = new DbSoDataContext();
                var data = dt.usp_GPLX_TraCuuMatGPLX(sSearchCondition);
                // Besides the usual fields, LoaiHoSo is carried over from the row and
                // GioiTinhString is filled from GioiTinh.
                results = data.Select(e => new ObjTraCuuCapDoiSo()
                {
                    PageNumber = e.PageNumber,
                    SoGPLX = e.SoGPLX,
                    HangGPLX = e.HangGPLX,
                    MaDK = e.MaDK,
                    SoHoSo = e.SoHoSo,
                    NoiCapGPLX = e.NoiCapGPLX,
                    NoiCapGPLXText = e.NoiCapGPLXText,
                    NgayCapGPLX = e.NgayCapGPLX,
                    CoQuanQLGPLX = e.CoQuanQLGPLX,
                    NgayHHGPLX = e.NgayHHGPLX,
                    NgayTTGPLX = e.NgayTTGPLX,
                    NguoiKy = e.NguoiKy,
                    MaHTCap = e.MaHTCap,
                    NoiHocGPLX = e.NoiHocGPLX,
                    NamHocGPLX = e.NamHocGPLX,
                    HoVaTen = e.HoVaTen,
                    HoVaTenIn = e.HoVaTenIn,
                    NgaySinh = e.NgaySinh,
                    MaQuocTich = e.MaQuocTich,
                    DiaChi = e.DiaChi,
                    NoiCT = e.NoiCT,
                    NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                    NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                    SoCMT = e.SoCMT,
                    SoSeri = e.SoSeri,
                    GioiTinh = e.GioiTinh,
                    GioiTinhString = e.GioiTinh.ToString(),
                    QuocTich = e.QuocTich,
                    AnhChanDung = String.IsNullOrEmpty(e.DuongDanAnh) ? "" : GetAnhChanDung(e.DuongDanAnh),
                    LoaiHoSo = e.LoaiHoSo
                }
                 ).ToList();

            }
            catch (Exception)
            {

                throw;
            }

            return results;
        }

        /// <summary>
        /// Field-based overload of TraCuuMatGPLX: the four values go to usp_GPLX_TraCuuMatGPLX2,
        /// and the rows are mapped as in the single-condition overload, LoaiHoSo included.
        /// </summary>
        public List<ObjTraCuuCapDoiSo> TraCuuMatGPLX(string sHoTen, string sNgaySinh, string sSoCMT, string sSoGPLX)
        {
            List<ObjTraCuuCapDoiSo> results;
            try
            {


                DbSoDataContext dt = new DbSoDataContext();
                var data = dt.usp_GPLX_TraCuuMatGPLX2(sHoTen, sNgaySinh, sSoCMT, sSoGPLX);
                // Unlike the single-condition overload, this projection leaves GioiTinhString
                // unassigned.
                results = data.Select(e => new ObjTraCuuCapDoiSo()
                {
                    PageNumber = e.PageNumber,
                    SoGPLX = e.SoGPLX,
                    HangGPLX = e.HangGPLX,
                    MaDK = e.MaDK,
                    SoHoSo = e.SoHoSo,
                    NoiCapGPLX = e.NoiCapGPLX,
                    NoiCapGPLXText = e.NoiCapGPLXText,
                    NgayCapGPLX = e.NgayCapGPLX,
                    CoQuanQLGPLX = e.CoQuanQLGPLX,
                    NgayHHGPLX = e.NgayHHGPLX,
                    NgayTTGPLX = e.NgayTTGPLX,
                    NguoiKy = e.NguoiKy,
                    MaHTCap = e.MaHTCap,
                    NoiHocGPLX = e.NoiHocGPLX,
                    NamHocGPLX = e.NamHocGPLX,
                    HoVaTen = e.HoVaTen,
                    HoVaTenIn = e.HoVaTenIn,
                    NgaySinh = e.NgaySinh,
                    MaQuocTich = e.MaQuocTich,
                    DiaChi = e.DiaChi,
                    NoiCT = e.NoiCT,
                    NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                    NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                    SoCMT = e.SoCMT,
                    SoSeri = e.SoSeri,
                    GioiTinh = e.GioiTinh,
                    QuocTich = e.QuocTich,
                    AnhChanDung = String.IsNullOrEmpty(e.DuongDanAnh) ? "" : GetAnhChanDung(e.DuongDanAnh),
                    LoaiHoSo = e.LoaiHoSo
                }
                 ).ToList();

            }
            catch (Exception)
            {

                throw;
            }

            return results;
        }

        #endregion

        #region Gplx tw

        /// <summary>
        /// Looks up rows through usp_BaBT_GPLX_TraCuuCapDoi on DbTwDataContext. Any failure is
        /// swallowed: errMessage gets the exception text and an empty list comes back, so an empty
        /// result alone does not tell a caller whether nothing matched or the call failed.
        /// </summary>
        public List<ObjTraCuuCapDoiTw> TraCuuCapDoiByTw(string sSearchCondition, string sMaJaltaVo, string sCSDL)
        {
            List<ObjTraCuuCapDoiTw> results;
            try
            {


                // The context is disposed at the end of the using block, so the rows must be fully
                // read by ToList inside it; enumerating them after disposal would fail.
                using (DbTwDataContext dt = new DbTwDataContext())
                {
                    var data = dt.usp_BaBT_GPLX_TraCuuCapDoi(sSearchCondition, sMaJaltaVo, sCSDL);
                    // No photo is loaded on this path, so AnhChanDung is always "". A null or
                    // empty TenViPham becomes "", so callers never see null there.
                    results = data.Select(e => new ObjTraCuuCapDoiTw()
                    {
                        PageNumber = e.PageNumber,
                        SoGPLX = e.SoGPLX,
                        HangGPLX = e.HangGPLX,
                        MaDangKy = e.MaDangKy,

                        SoHoSo = e.SoHoSo,
                        NoiCapGPLX = e.NoiCapGPLX,
                        NoiCapGPLXText = e.NoiCapGPLXText,
                        NgayCapGPLX = e.NgayCapGPLX,
                        CoQuanQLGPLX = e.CoQuanQLGPLX,
                        NgayHHGPLX = e.NgayHHGPLX,
                        NgayTTGPLX = e.NgayTTGPLX,
                        NguoiKy = e.NguoiKy,
                        MaHTCap = e.MaHTCap,
                        NoiHocGPLX = e.NoiHocGPLX,
                        NamHocGPLX = e.NamHocGPLX,
                        HoVaTen = e.HoVaTen,
                        HoVaTenIn = e.HoVaTenIn,
                        NgaySinh = e.NgaySinh,
                        MaQuocTich = e.MaQuocTich,
                        DiaChi = e.DiaChi,
                        NoiCT = e.NoiCT,
                        NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                        NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                        SoCMT = e.SoCMT,
                        SoSeri = e.SoSeri,
                        GioiTinh = e.GioiTinh,
                        GioiTinhString = e.GioiTinh.ToString(),
                        MaViPham = e.MaViPham,
                        TenViPham = String.IsNullOrEmpty(e.TenViPham)?"":e.TenViPham,
                        QuocTich = e.QuocTich,
                        AnhChanDung = ""
                    }
                      ).ToList();
                }

            }
            catch (Exception ex)
            {
                // The exception is not rethrown; the caller gets the empty list created on the
                // next line.
                errMessage = ex.Message;
                results = new List<ObjTraCuuCapDoiTw>();
            }

            return results;
        }





        /// <summary>
        /// Field-based lookup on DbTwDataContext that expects the birth date as a yyyyMMdd string.
        /// Unlike TraCuuCapDoiByTw, it rethrows after recording the message in errMessage.
        /// </summary>
        public List<ObjTraCuuCapDoiTw> TraCuuCapDoiTW(string sHoTen, string sNgaySinhyyyyMMdd, string sSoCMT, string sSoGPLX, string sNoiCapGPLX, string sCSDL)
        {
            try
            {
                // Several output fields reuse a single source column: MaDK and MaDangKy both come
                // from MaDangKy, NoiCapGPLXText from NoiCapGPLX, HoVaTenIn from HoVaTen, DiaChi
                // from NoiCT, and QuocTich from MaQuocTich. TenViPham and AnhChanDung are always
                // "".
                using (DbTwDataContext dt = new DbTwDataContext())
                {
                    // The lambda captures this counter and increments it once per row as ToList
                    // enumerates in order, so three returned rows get PageNumber 1, 2 and 3. This
                    // works because Select runs in memory over the procedure rows. Each call
                    // starts again at 1.
                    long iPage = 0;
                    // The same fields as TraCuuCapDoiByTw gives, read from the central GPLX rows.
                    return dt.usp_GPLX_TraCuuCapDoiTW(sHoTen, sNgaySinhyyyyMMdd, sSoCMT, sSoGPLX, sNoiCapGPLX, sCSDL).Select(e => new ObjTraCuuCapDoiTw()
                    {
                        PageNumber = ++iPage,
                        SoGPLX = e.SoGPLX,
                        HangGPLX = e.HangGPLX,
                        MaDangKy = e.MaDangKy,
                        MaDK = e.MaDangKy,
                        SoHoSo = e.SoHoSo,
                        NoiCapGPLX = e.NoiCapGPLX,
                        NoiCapGPLXText = e.NoiCapGPLX,
                        NgayCapGPLX = e.NgayCapGPLX,
                        CoQuanQLGPLX = e.CoQuanQLGPLX,
                        NgayHHGPLX = e.NgayHHGPLX,
                        // yyyyMMdd, the form the renewal screens turn into dd/MM/yyyy.
                        NgayTTGPLX = e.NgayTTGPLX.ToString("yyyyMMdd"),
                        NguoiKy = e.NguoiKy,
                        MaHTCap = e.MaHTCap,
                        NoiHocGPLX = e.NoiHocGPLX,
                        NamHocGPLX = e.NamHocGPLX,
                        HoVaTen = e.HoVaTen,
                        HoVaTenIn = e.HoVaTen,
                        NgaySinh = e.NgaySinh,
                        MaQuocTich = e.MaQuocTich,
                        DiaChi = e.NoiCT,
                        NoiCT = e.NoiCT,
                        NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                        NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                        SoCMT = e.SoCMT,
                        SoSeri = e.SoSeri,
                        GioiTinh = e.GioiTinh,
                        GioiTinhString = e.GioiTinh.ToString(),
                        MaViPham = e.MaViPham,
                        NgayBDViPham = e.NgayBDViPham,
                        NgayHHViPham = e.NgayHHViPham,
                        TenViPham = "",
                        QuocTich = e.MaQuocTich,
                        AnhChanDung = ""
                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                // The message is saved before rethrowing, so both errMessage and the caller's
                // catch see the same exception.
                errMessage = ex.Message;
                throw;
            }
        }


        #endregion

        #region CapDoiViPham_Bo

        /// <summary>
        /// Runs usp_BaBT_VPDKSearchTraGplx on DbSoDataContext and maps each row to a GplxInfo.
        /// Exceptions reach the caller unchanged.
        /// </summary>
        public List<GplxInfo> GetListGplxPrinted(string sMaDK,
                                                     string sSoGplx,
                                                     string sSoSeri,                                                     
                                                     string sDonvi)
        {
            List<GplxInfo> results;
            try
            {


                DbSoDataContext dt = new DbSoDataContext();
                var data = dt.usp_BaBT_VPDKSearchTraGplx(sMaDK, sSoGplx,sDonvi);
                // The query-syntax projection runs in memory over the procedure rows. GioiTinh is
                // turned into text with ToString, and the remaining fields are copied as they
                // come, including the differently named HaVaTenIn, NgayTT and NgayHH columns.
                results = (from item in data
                           select new GplxInfo()
                           {
                               MaDK = item.MaDK  ,
                               HoVaTen = item.HoVaTen,
                               HaVaTenIn = item.HoVaTenIn,
                               NgaySinh = item.NgaySinh,
                               GioiTinh = item.GioiTinh.ToString(),
                               SoCMT = item.SoCMT,
                               MaQuocTich = item.MaQuocTich,
                               NoiCT = item.NoiCT,
                               NoiCT_MaDVHC = item.NoiCT_MaDVHC,
                               NoiCT_MaDVQL = item.NoiCT_MaDVQL,
                               SoGplx = item.SoGPLX,
                               SoSeri = item.SoSeri,
                               HangGplx = item.HangGPLX,
                               NgayTTGplx = item.NgayTT,
                               NgayInGplx = item.NgayInGplx,
                               NgayCapGplx = item.NgayCapGplx,
                               NgayHHGplx = item.NgayHH 
                           }).ToList();

            }
            catch (Exception)
            {

                throw;
            }

            return results;
        }


        #endregion

        #region UpdateBGTTT

        /// <summary>
        /// Sets TT_XuLy to sTTXuly on the NguoiLX_HoSo row whose MaDK matches, inside a
        /// transaction, and returns true after the commit. An empty or null sMaDK returns false and
        /// leaves sErrorMessage unchanged. A missing row or any exception returns false and fills
        /// sErrorMessage.
        /// </summary>
        public bool UpdateGplxDaTra(string sMaDK,
                                       string sTTXuly,
                                       string sNgayTra,
                                       string sNguoiTra,
                                       ref string sErrorMessage)
        {

            bool result = false;
            System.Data.Common.DbTransaction dbTran = null;
            DbSoDataContext soDt = null;
            try
            {
                if (!String.IsNullOrEmpty(sMaDK))
                {
                    soDt = new DbSoDataContext();
                    // A freshly created context's connection is normally closed; closing it first
                    // if it is open makes sure Open below cannot fail on an already-open
                    // connection.
                    if (soDt.Connection != null && soDt.Connection.State == System.Data.ConnectionState.Open)
                    {
                        soDt.Connection.Close();
                    }
                    soDt.Connection.Open();
                    // Assigning the transaction to the context is needed so that SubmitChanges
                    // runs its UPDATE inside this transaction instead of on its own.
                    dbTran = soDt.Connection.BeginTransaction();
                    soDt.Transaction = dbTran;
                    // FirstOrDefault takes the first matching row; if several rows share the MaDK,
                    // only one is updated.
                    NguoiLX_HoSo hs = soDt.NguoiLX_HoSos.Where(q => q.MaDK.Equals(sMaDK)).FirstOrDefault();
                    if (hs != null)
                    {
                        // SubmitChanges writes only what changed on tracked objects, so this
                        // single assignment is the only column sent in the UPDATE.
                        hs.TT_XuLy = sTTXuly;                        
                        soDt.SubmitChanges();
                        dbTran.Commit();
                        result = true;
                    }
                    else
                    {
                        // On this branch the transaction is neither committed nor rolled back
                        // here; it ends when finally closes the connection, and no change was
                        // made.
                        sErrorMessage = "Không tìm thấy hồ sơ cần cập nhật";
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // dbTran is null if the failure happened before BeginTransaction, for example
                // while opening the connection, so rollback is only tried once a transaction
                // exists.
                if (dbTran != null)
                {
                    dbTran.Rollback();
                }
                sErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                // Runs on every path, success, not found or exception, so the connection opened
                // above does not stay open after the call.
                if (soDt != null && soDt.Connection != null && soDt.Connection.State == System.Data.ConnectionState.Open)
                {
                    soDt.Connection.Close();
                }
            }

            return result;

        }

        /// <summary>
        /// Writes the printed-class value and the per-class dates from obj onto the matching GPLX
        /// row in DbTwDataContext, inside a transaction. The return value and sErrorMessage work as
        /// in UpdateGplxDaTra. A null obj throws inside the try and comes back as false with the
        /// exception text.
        /// </summary>
        public bool UpdateHangInGplx( HangGplxPrint obj, ref string sErrorMessage)
        {

            bool result = false;
            System.Data.Common.DbTransaction dbTran = null;
            DbTwDataContext tw = null;
            try
            {
                // The update runs only when MaDK is not empty and its first two characters match
                // none of the listed prefixes. For example, a code starting "29" passes and is
                // updated, while one starting "30" skips the whole block and returns false with
                // sErrorMessage untouched. A one-character MaDK makes Substring throw, which the
                // catch turns into false plus the exception message.
                if (!String.IsNullOrEmpty(obj.MaDK)
                    && (    !obj.MaDK.Substring(0, 2).Equals("08")
                            && !obj.MaDK.Substring(0, 2).Equals("19")
                            && !obj.MaDK.Substring(0, 2).Equals("20")
                            && !obj.MaDK.Substring(0, 2).Equals("22") 
                            && !obj.MaDK.Substring(0, 2).Equals("24")
                            && !obj.MaDK.Substring(0, 2).Equals("26")
                            && !obj.MaDK.Substring(0, 2).Equals("27") 
                            && !obj.MaDK.Substring(0, 2).Equals("30")
                            && !obj.MaDK.Substring(0, 2).Equals("33") 
                            && !obj.MaDK.Substring(0, 2).Equals("34")
                            && !obj.MaDK.Substring(0, 2).Equals("36") 
                            && !obj.MaDK.Substring(0, 2).Equals("38")
                            && !obj.MaDK.Substring(0, 2).Equals("42") 
                            && !obj.MaDK.Substring(0, 2).Equals("44")
                            && !obj.MaDK.Substring(0, 2).Equals("48") 
                            && !obj.MaDK.Substring(0, 2).Equals("51")
                            && !obj.MaDK.Substring(0, 2).Equals("52") 
                            && !obj.MaDK.Substring(0, 2).Equals("62")
                            && !obj.MaDK.Substring(0, 2).Equals("68") 
                            && !obj.MaDK.Substring(0, 2).Equals("75")
                            && !obj.MaDK.Substring(0, 2).Equals("80") 
                            && !obj.MaDK.Substring(0, 2).Equals("83")
                            && !obj.MaDK.Substring(0, 2).Equals("89") 
                            && !obj.MaDK.Substring(0, 2).Equals("99"))
                    )
                {
                    // The connection and transaction setup follows the same steps as
                    // UpdateGplxDaTra, for the same reasons.
                    tw = new DbTwDataContext();
                    if (tw.Connection != null && tw.Connection.State == System.Data.ConnectionState.Open)
                    {
                        tw.Connection.Close();
                    }
                    tw.Connection.Open();
                    dbTran = tw.Connection.BeginTransaction();
                    tw.Transaction = dbTran;
                    // The row is matched on MaDangKy against obj.MaDK; if several rows match, only
                    // the first is changed.
                    LINQDATA.Tw.GPLX gplx = tw.GPLXes.Where(q => q.MaDangKy.Equals(obj.MaDK)).FirstOrDefault();
                    if (gplx != null)
                    {
                        // An empty string is stored as null here, so sending "" clears the column
                        // rather than storing an empty value.
                        gplx.HangGplxIn = String.IsNullOrEmpty(obj.HangGplxIn) ? null : obj.HangGplxIn;
                        gplx.NgayTTIn = String.IsNullOrEmpty(obj.NgayTTIn) ? null : obj.NgayTTIn;
                        // Every per-class date is overwritten on each call, and an empty or
                        // unreadable value becomes null. A caller must therefore send every date
                        // it wants to keep, not only the ones that changed, or the rest are
                        // cleared.
                        gplx.NgayTT_A1 = SetDatetimeNullable(obj.NgayTT_A1);
                        gplx.NgayTT_A2 = SetDatetimeNullable(obj.NgayTT_A2);
                        gplx.NgayTT_A3 = SetDatetimeNullable(obj.NgayTT_A3);
                        gplx.NgayTT_A4 = SetDatetimeNullable(obj.NgayTT_A4);
                        gplx.NgayTT_B1 = SetDatetimeNullable(obj.NgayTT_B1);
                        gplx.NgayTT_B2 = SetDatetimeNullable(obj.NgayTT_B2);
                        gplx.NgayTT_C = SetDatetimeNullable(obj.NgayTT_C);
                        gplx.NgayTT_D = SetDatetimeNullable(obj.NgayTT_D);
                        gplx.NgayTT_E = SetDatetimeNullable(obj.NgayTT_E);
                        gplx.NgayTT_FB2 = SetDatetimeNullable(obj.NgayTT_FB2);
                        gplx.NgayTT_FC = SetDatetimeNullable(obj.NgayTT_FC);
                        gplx.NgayTT_FD = SetDatetimeNullable(obj.NgayTT_FD);
                        gplx.NgayTT_FE = SetDatetimeNullable(obj.NgayTT_FE);
                        tw.SubmitChanges();
                        dbTran.Commit();
                        result = true;
                    }
                    else
                    {
                        // Same not-found handling as UpdateGplxDaTra: nothing was changed, and the
                        // open transaction ends when finally closes the connection.
                        sErrorMessage = "Không tìm thấy hồ sơ cần cập nhật";
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The rollback is tried only after BeginTransaction has run; earlier failures
                // leave dbTran null.
                if (dbTran != null)
                {
                    dbTran.Rollback();
                }
                sErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                if (tw != null && tw.Connection != null && tw.Connection.State == System.Data.ConnectionState.Open)
                {
                    tw.Connection.Close();
                }
            }

            return result;

        }


        /// <summary>
        /// Turns a date string into a nullable date for the optional per-class dates. A null,
        /// empty or unparseable text comes back as null, which clears that column. Parsing follows
        /// the current thread culture, so the same text can give a different day and month order
        /// on another server.
        /// </summary>
        private DateTime? SetDatetimeNullable(string sNgayTT)
        {
            try
            {
                if (string.IsNullOrEmpty(sNgayTT)) return null;
                // Convert.ToDateTime throws FormatException on text it cannot read, and the catch
                // below turns that into null, so a malformed date clears the column instead of
                // failing the whole update.
                return Convert.ToDateTime(sNgayTT);
            }
            catch (Exception)
            {

                return null;
            }
        }

        #endregion
    }
}
