/*
 * Data access for the licence print workflow: it reads print-layout parameters, returns paged
 * lists of records waiting to print, approved, printed or distributed, and updates or deletes
 * print-list and print-queue rows. It works through the LINQ to SQL context
 * GPLX_JALTAVODataContext. Instance methods share one context built in the constructor from the
 * inherited strConn, while static methods each build a new context from
 * Common.GetConnectionString(). Every paged reader runs a stored procedure with a page size and
 * selected page, then copies each result row into an entity, with the row number as STT and the
 * total count as a string. The update and delete methods find rows by key, change them and submit,
 * and do nothing when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    /// <summary>
    /// Inherits strConn from InDanhSachGPLXDALBase. All instance readers go through the single ctx
    /// field, so one object keeps one context for its whole life, and its calls run one after
    /// another on that context.
    /// </summary>
    public class InDanhSachGPLXDAL : NORLELIO.GPLX.DAL.JALTAVO.BASE.InDanhSachGPLXDALBase
    {
        /// <summary>
        /// Shared by every instance method. It is set once in the constructor and never replaced,
        /// so one instance never opens a second context.
        /// </summary>
        GPLX_JALTAVODataContext ctx = null;
        public InDanhSachGPLXDAL()
        {
            // strConn is not declared in this class, so it comes from the base class; the static
            // methods below take their connection string from Common.GetConnectionString()
            // instead.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        /// <summary>
        /// Static, so it makes its own context rather than using the instance field. The table name
        /// goes unchanged to usp_IN_GetDataCombo, and the raw generated result rows come back
        /// without mapping.
        /// </summary>
        public static List<usp_IN_GetDataComboResult> GetDataCombo(string sTableName)
        {
            GPLX_JALTAVODataContext ctx = new GPLX_JALTAVODataContext(NORLELIO.GPLX.QTHT.Common.GetConnectionString());
            // ToList runs the procedure and reads every row right away, so the caller gets a
            // finished list and not a deferred query.
            return ctx.usp_IN_GetDataCombo(sTableName).ToList();
        }

        #region Load Tham so
        /// <summary>
        /// Returns the print parameters of one template (sMaMau) at one position (sVitri). The
        /// projection runs in memory over the procedure's result rows, so each row becomes one
        /// InThongTinTSEntity in the order the procedure returns.
        /// </summary>
        public IList<InThongTinTSEntity> InThongTinTS_Vitri(string sMaMau, string sVitri)
        {
            try
            {
                // The (bool) cast on Useflag needs a value. If the generated column is a nullable
                // bool, a null value throws InvalidOperationException when the list is built
                // below, and that exception passes through the catch.
                var lstResult = ctx.usp_InThamSo_Vitri_Select(sMaMau, sVitri)
                              .Select(e => new InThongTinTSEntity
                              {
                                  TenThamSo = e.TenThamSo,
                                  FontChu = e.FontChu,
                                  KieuChu = e.KieuChu,
                                  LoaiMauChu = e.LoaiMauChu,
                                  CoChu = e.CoChu,
                                  ViTri = e.ViTri,
                                  DiemBatDau = e.DiemBatDau,
                                  KieuVe = e.KieuVe,
                                  Name = e.Name,
                                  bUSEFLAG = (bool)e.Useflag
                              });
                // The query is deferred until this call. Building the list inside the try means a
                // failed procedure call or mapping error also lands in the catch, and the result
                // of a stored procedure call can only be enumerated once.
                return lstResult.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same mapping as InThongTinTS_Vitri, but it takes the template code alone, calls the
        /// export procedure and fills CanLe where that method fills TenThamSo. Useflag is cast to
        /// bool the same way.
        /// </summary>
        public IList<InThongTinTSEntity> InThongTinTS_ExportXML(string sMaMau)
        {
            try
            {
                // The projection copies fields without change; any formatting of position or font
                // values is left to the caller.
                var lstResult = ctx.usp_InThamSo_ExportXML_Select(sMaMau)
                              .Select(e => new InThongTinTSEntity
                              {
                                  CanLe = e.CanLe,
                                  FontChu = e.FontChu,
                                  KieuChu = e.KieuChu,
                                  LoaiMauChu = e.LoaiMauChu,
                                  CoChu = e.CoChu,
                                  ViTri = e.ViTri,
                                  DiemBatDau = e.DiemBatDau,
                                  KieuVe = e.KieuVe,
                                  Name = e.Name,
                                  bUSEFLAG = (bool)e.Useflag
                              });
                // Runs the procedure and the mapping inside the try, as in the method above.
                return lstResult.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Fomr InDSChoInGPLX
        /// <summary>
        /// Paged list of licences waiting to print, filtered by number, class, issue form, training
        /// centre, name and a date range. The dates go to the procedure as strings, so parsing them
        /// is the procedure's job. Each row carries the same TotalNumber, and STT comes from the
        /// procedure's ROW_NUMBER, so the page math happens in SQL.
        /// </summary>
        public IList<InDanhSachChoInGPLXEntity> InDSChoInGPLX_PagingNew(string sSoGPLX, string sHang, string sHTCap, string sCSDT, string sHoTen, string sNgayFrom, string sNgayTo, int iPageSize, int iSelectedPage)
        {
            try
            {
                // DuongDanAnh and AnhChanDung both take e.AnhChanDung. NgayKy is written as
                // two-digit day, two-digit month and four-digit year. The "/" in the format
                // becomes the current culture's date separator, and a null NgayKy gives an empty
                // string. The (int) cast on ROW_NUMBER narrows the procedure's row number to the
                // entity's int.
                var lstResult = ctx.usp_InDSChoInGPLX_Paging(sSoGPLX, sHang, sHTCap, sCSDT, sHoTen, sNgayFrom, sNgayTo, iPageSize, iSelectedPage)
                                  .Select(e => new InDanhSachChoInGPLXEntity
                                  {
                                      SoGPLX = e.SoGPLX,
                                      MaDK = e.MaDK,
                                      HoVaTen = e.HoVaTen,
                                      NgaySinh = e.NgaySinh,
                                      QuocTich_VN = e.QuocTich_VN,
                                      HangGPLX = e.HangGPLX,
                                      NoiCuTru = e.NoiCuTru,
                                      NgayTT = e.NgayTT,
                                      NgayHH = e.NgayHH,
                                      HinhThucCap = e.TenHTCap,
                                      MaIn = e.MaIn,
                                      Verify = e.Verify,
                                      VerifyKey = e.VerifyKey,
                                      AnhChanDung = e.AnhChanDung,
                                      DuongDanAnh = e.AnhChanDung,
                                      NgayKy = string.Format("{0:dd/MM/yyyy}", e.NgayKy),
                                      TrangThai = e.TrangThai,
                                      CSDT = e.CSDT,
                                      STT = (int)e.ROW_NUMBER,
                                      TotalNumber = e.TotalNumber.ToString()
                                  });
                
                // Running the query here lets any error raised while reading rows or casting
                // ROW_NUMBER reach the catch.
                return lstResult.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Like InDSChoInGPLX_PagingNew, but it takes no date range, calls the approval-list
        /// procedure and also copies TrangThaiIn, so callers see the print status next to the
        /// record status.
        /// </summary>
        public IList<InDanhSachChoInGPLXEntity> InDuyetDanhSach_InGPLX_Paging(string sSoGPLX, string sHang, string sHTCap, string sCSDT, string sHoTen, int iPageSize, int iSelectedPage)
        {
            try
            {
                // The mapping matches the waiting-list method field for field, except for the
                // added TrangThaiIn.
                var lstResult = ctx.usp_InDuyetDanhSach_InGPLX_Paging(sSoGPLX, sHang, sHTCap, sCSDT, sHoTen, iPageSize, iSelectedPage)
                                  .Select(e => new InDanhSachChoInGPLXEntity
                                  {
                                      SoGPLX = e.SoGPLX,
                                      MaDK = e.MaDK,
                                      HoVaTen = e.HoVaTen,
                                      NgaySinh = e.NgaySinh,
                                      QuocTich_VN = e.QuocTich_VN,
                                      HangGPLX = e.HangGPLX,
                                      NoiCuTru = e.NoiCuTru,
                                      NgayTT = e.NgayTT,
                                      NgayHH = e.NgayHH,
                                      HinhThucCap = e.TenHTCap,
                                      MaIn = e.MaIn,
                                      Verify = e.Verify,
                                      VerifyKey = e.VerifyKey,
                                      AnhChanDung = e.AnhChanDung,
                                      DuongDanAnh = e.AnhChanDung,
                                      NgayKy = string.Format("{0:dd/MM/yyyy}", e.NgayKy),
                                      TrangThai = e.TrangThai,
                                      TrangThaiIn = e.TrangThaiIn,
                                      CSDT = e.CSDT,
                                      STT = (int)e.ROW_NUMBER,
                                      TotalNumber = e.TotalNumber.ToString()
                                  });

                // The list is built inside the try, like in the other readers.
                return lstResult.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes a single string of registration codes (sDSMaDK) and passes it unchanged to the
        /// procedure, which splits and filters it. Only identity, licence and status fields are
        /// copied; NgayKy, images and issue form stay unset on these entities.
        /// </summary>
        public IList<InDanhSachChoInGPLXEntity> InDanhSachDuocInGPLX_Chitiet_PagingNew(string sDSMaDK, int iPageSize, int iSelectedPage)
        {
            try
            {
                // TotalNumber is turned into a string per row, so a caller reading it for paging
                // must parse it back.
                var lstResult = ctx.usp_InDanhSachDuocInGPLX_Chitiet_Paging(sDSMaDK, iPageSize, iSelectedPage)
                                  .Select(e => new InDanhSachChoInGPLXEntity
                                  {
                                      SoGPLX = e.SoGPLX,
                                      MaDK = e.MaDK,
                                      HoVaTen = e.HoVaTen,
                                      NgaySinh = e.NgaySinh,
                                      QuocTich_VN = e.QuocTich_VN,
                                      HangGPLX = e.HangGPLX,
                                      NoiCuTru = e.NoiCuTru,
                                      NgayTT = e.NgayTT,
                                      NgayHH = e.NgayHH,
                                      TrangThai = e.TrangThai,
                                      TrangThaiIn = e.TrangThaiIn,
                                      STT = (int)e.ROW_NUMBER,
                                      TotalNumber = e.TotalNumber.ToString()
                                  });

                // The list is built inside the try so that procedure errors reach the catch.
                return lstResult.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the fields printed on the card for one print list (sMaDanhSach): serial, signer
        /// and title, description in both languages, both images and province, one page at a time.
        /// </summary>
        public IList<InDanhSachCacTruongInGPLXEntity> InDanhSach_InInGPLX_Paging(string sMaDanhSach, int iPageSize, int iSelectedPage)
        {
            try
            {
                // MoTa_EN and MoTa_VN come from the generated columns MoTaEN and MoTaVN; the names
                // differ only in the underscore. NgayKy follows the same dd/MM/yyyy rule as the
                // other readers, with an empty string for null.
                var lstResult = ctx.usp_InDanhSach_InGPLX_Paging(sMaDanhSach, iPageSize, iSelectedPage)
                                  .Select(e => new InDanhSachCacTruongInGPLXEntity
                                  {
                                      SoSeri = e.SoSeri,
                                      SoGPLX = e.SoGPLX,
                                      MaDK = e.MaDK,
                                      HoVaTen = e.HoVaTen,
                                      NgaySinh = e.NgaySinh,
                                      QuocTich_VN = e.QuocTich_VN,
                                      QuocTich_EN = e.QuocTich_EN,
                                      HangGPLX = e.HangGPLX,
                                      NoiCuTru = e.NoiCuTru,
                                      NgayTT = e.NgayTT,
                                      NgayHH = e.NgayHH,
                                      NguoiKy = e.NguoiKy,
                                      NguoiKy_ChuVu = e.NguoiKy_ChuVu,
                                      SoHoSo = e.SoHoSo,
                                      MoTa_EN = e.MoTaEN,
                                      MoTa_VN = e.MoTaVN,
                                      AnhConDau = e.AnhConDau,
                                      AnhChanDung = e.AnhChanDung,
                                      TinhTP = e.TinhTP,
                                      STT = (int)e.ROW_NUMBER,
                                      NgayKy = string.Format("{0:dd/MM/yyyy}", e.NgayKy),
                                      TotalNumber = e.TotalNumber.ToString()
                                  });

                // The list is built inside the try so that procedure errors reach the catch.
                return lstResult.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same fields as InDanhSach_InInGPLX_Paging, but it selects by licence number through the
        /// reprint procedure, so one licence can be printed again without a list code.
        /// </summary>
        public IList<InDanhSachCacTruongInGPLXEntity> InDanhSach_InLaiGPLX_Paging(string sSoGPLX, int iPageSize, int iSelectedPage)
        {
            try
            {
                // The mapping is identical to the print-list method, so an entity from either
                // method can feed the same print step.
                var lstResult = ctx.usp_InDanhSach_InLaiGPLX_Paging(sSoGPLX, iPageSize, iSelectedPage)
                                  .Select(e => new InDanhSachCacTruongInGPLXEntity
                                  {
                                      SoSeri = e.SoSeri,
                                      SoGPLX = e.SoGPLX,
                                      MaDK = e.MaDK,
                                      HoVaTen = e.HoVaTen,
                                      NgaySinh = e.NgaySinh,
                                      QuocTich_VN = e.QuocTich_VN,
                                      QuocTich_EN = e.QuocTich_EN,
                                      HangGPLX = e.HangGPLX,
                                      NoiCuTru = e.NoiCuTru,
                                      NgayTT = e.NgayTT,
                                      NgayHH = e.NgayHH,
                                      NguoiKy = e.NguoiKy,
                                      NguoiKy_ChuVu = e.NguoiKy_ChuVu,
                                      SoHoSo = e.SoHoSo,
                                      MoTa_EN = e.MoTaEN,
                                      MoTa_VN = e.MoTaVN,
                                      AnhConDau = e.AnhConDau,
                                      AnhChanDung = e.AnhChanDung,
                                      TinhTP = e.TinhTP,
                                      STT = (int)e.ROW_NUMBER,
                                      NgayKy = string.Format("{0:dd/MM/yyyy}", e.NgayKy),
                                      TotalNumber = e.TotalNumber.ToString()
                                  });

                // The list is built inside the try so that procedure errors reach the catch.
                return lstResult.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Static. Returns the raw procedure rows for one print list through a new context, with no
        /// entity mapping and no paging.
        /// </summary>
        public static List<usp_InDanhSach_GPLX_SelectResult> InDanhSachGPLX_Select(string sMaDanhSach)
        {
            GPLX_JALTAVODataContext ctx = new GPLX_JALTAVODataContext(NORLELIO.GPLX.QTHT.Common.GetConnectionString());
            return ctx.usp_InDanhSach_GPLX_Select(sMaDanhSach).ToList();
        }

        /// <summary>
        /// Renames a print list and sets its creation date and creator. SingleOrDefault throws if
        /// more than one row has this MaDanhsach, and that happens before the try. If no row
        /// matches, nothing is changed or reported.
        /// </summary>
        public static void InUpdateDanhSachIn(string sMaDanhSach, string sTenDanhSach, string sNguoiTao, string sNgayTao)
        {
            GPLX_JALTAVODataContext ctx = new GPLX_JALTAVODataContext(NORLELIO.GPLX.QTHT.Common.GetConnectionString());
            // The lookup is a LINQ to SQL query, so the Where becomes SQL and only matching rows
            // are loaded into the change tracker.
            InDanhSachGPLX entity = ctx.GetTable<InDanhSachGPLX>().Where(c => c.MaDanhsach == sMaDanhSach).SingleOrDefault();
            if (entity != null)
            {
                try
                {
                    entity.TenDanhsach = sTenDanhSach;
                    // Convert.ToDateTime parses with the current culture. A null string gives
                    // DateTime.MinValue, and text it cannot parse throws FormatException before
                    // any change is submitted.
                    entity.Ngaytao = Convert.ToDateTime(sNgayTao);
                    entity.Nguoinhap = sNguoiTao;
                    // One SubmitChanges writes all three field changes together as one update of
                    // the tracked row.
                    ctx.SubmitChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Marks the queued print of one licence number as done. The three status methods differ
        /// only in the code they write: "03", "04" or "05". A missing licence is a silent no-op,
        /// and more than one queue row for the same SoGPLX makes SingleOrDefault throw.
        /// </summary>
        public static void InUpdateInHangDoiGPLX_OK(string sSoGPLX)
        {
            GPLX_JALTAVODataContext ctx = new GPLX_JALTAVODataContext(NORLELIO.GPLX.QTHT.Common.GetConnectionString());
            // The row is loaded into this method's own context, so the change below is tracked and
            // written by that context alone.
            InHangDoiGPLX entity = ctx.GetTable<InHangDoiGPLX>().Where(c => c.SoGPLX == sSoGPLX).SingleOrDefault();
            if (entity != null)
            {
                try
                {
                    entity.TrangThaiIn = "03"; // In Da In Xong - In OK
                    ctx.SubmitChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Same lookup and rules as InUpdateInHangDoiGPLX_OK, but it writes the failed-print code.
        /// </summary>
        public static void InUpdateInHangDoiGPLX_NotOK(string sSoGPLX)
        {
            GPLX_JALTAVODataContext ctx = new GPLX_JALTAVODataContext(NORLELIO.GPLX.QTHT.Common.GetConnectionString());
            // The row is loaded by licence number, as in the method above.
            InHangDoiGPLX entity = ctx.GetTable<InHangDoiGPLX>().Where(c => c.SoGPLX == sSoGPLX).SingleOrDefault();
            if (entity != null)
            {
                try
                {
                    entity.TrangThaiIn = "04"; //In Not OK
                    ctx.SubmitChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Same lookup and rules as the two methods above, but it writes the completed code.
        /// </summary>
        public static void InUpdateInHangDoiGPLX_HoanThanh(string sSoGPLX)
        {
            GPLX_JALTAVODataContext ctx = new GPLX_JALTAVODataContext(NORLELIO.GPLX.QTHT.Common.GetConnectionString());
            // The row is loaded by licence number, as in the methods above.
            InHangDoiGPLX entity = ctx.GetTable<InHangDoiGPLX>().Where(c => c.SoGPLX == sSoGPLX).SingleOrDefault();
            if (entity != null)
            {
                try
                {
                    entity.TrangThaiIn = "05"; //In Hoan Thanh
                    ctx.SubmitChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Detail rows of one print list, by list code. It fills the same fields as the
        /// registration-code detail method plus a formatted NgayKy.
        /// </summary>
        public IList<InDanhSachChoInGPLXEntity> InDanhSach_InGPLX_Chitiet_Paging(string sMaDanhSach, int iPageSize, int iSelectedPage)
        {
            try
            {
                // NgayKy uses the same dd/MM/yyyy formatting as the other readers; a null date
                // becomes an empty string.
                var lstResult = ctx.usp_InDanhSach_InGPLX_Chitiet_Paging(sMaDanhSach, iPageSize, iSelectedPage)
                                  .Select(e => new InDanhSachChoInGPLXEntity
                                  {
                                      SoGPLX = e.SoGPLX,
                                      MaDK = e.MaDK,
                                      HoVaTen = e.HoVaTen,
                                      NgaySinh = e.NgaySinh,
                                      QuocTich_VN = e.QuocTich_VN,
                                      HangGPLX = e.HangGPLX,
                                      NoiCuTru = e.NoiCuTru,
                                      NgayTT = e.NgayTT,
                                      NgayHH = e.NgayHH,
                                      TrangThai = e.TrangThai,
                                      TrangThaiIn = e.TrangThaiIn,
                                      NgayKy = string.Format("{0:dd/MM/yyyy}", e.NgayKy),
                                      STT = (int)e.ROW_NUMBER,
                                      TotalNumber = e.TotalNumber.ToString()
                                  });

                // The list is built inside the try so that procedure errors reach the catch.
                return lstResult.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Calls the same procedure as InDanhSach_InInGPLX_Paging, so sDSMaDK reaches it as the
        /// list-code argument. The mapping leaves out AnhChanDung, so that image stays unset on
        /// these entities.
        /// </summary>
        public IList<InDanhSachCacTruongInGPLXEntity> InDSPhanPhoi_InGPLX_PagingNew(string sDSMaDK, int iPageSize, int iSelectedPage)
        {
            try
            {
                // Apart from the missing portrait and the parameter name, this projection matches
                // the print-list method.
                var lstResult = ctx.usp_InDanhSach_InGPLX_Paging(sDSMaDK, iPageSize, iSelectedPage)
                                   .Select(e => new InDanhSachCacTruongInGPLXEntity
                                   {
                                       SoSeri = e.SoSeri,
                                       SoGPLX = e.SoGPLX,
                                       MaDK = e.MaDK,
                                       HoVaTen = e.HoVaTen,
                                       NgaySinh = e.NgaySinh,
                                       QuocTich_VN = e.QuocTich_VN,
                                       QuocTich_EN = e.QuocTich_EN,
                                       HangGPLX = e.HangGPLX,
                                       NoiCuTru = e.NoiCuTru,
                                       NgayTT = e.NgayTT,
                                       NgayHH = e.NgayHH,
                                       NguoiKy = e.NguoiKy,
                                       NguoiKy_ChuVu = e.NguoiKy_ChuVu,
                                       SoHoSo = e.SoHoSo,
                                       MoTa_EN = e.MoTaEN,
                                       MoTa_VN = e.MoTaVN,
                                       AnhConDau = e.AnhConDau,
                                       TinhTP = e.TinhTP,
                                       STT = (int)e.ROW_NUMBER,
                                       NgayKy = string.Format("{0:dd/MM/yyyy}", e.NgayKy),
                                       TotalNumber = e.TotalNumber.ToString()
                                   });

                // The list is built inside the try so that procedure errors reach the catch.
                return lstResult.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Distribution view by distribution code (sMaPhanPhoi). It maps the printable fields
        /// without the portrait and adds NgayIn, formatted like NgayKy, so both dates come back as
        /// dd/MM/yyyy text or an empty string.
        /// </summary>
        public IList<InDanhSachCacTruongInGPLXEntity> InDSPhanPhoi_InGPLX_Paging(string sMaPhanPhoi, int iPageSize, int iSelectedPage)
        {
            try
            {
                // Uses the distribution procedure, not the print-list one, so rows are picked by
                // sMaPhanPhoi.
                var lstResult = ctx.usp_InDSPhanPhoi_InGPLX_Paging(sMaPhanPhoi, iPageSize, iSelectedPage)
                                   .Select(e => new InDanhSachCacTruongInGPLXEntity
                                   {
                                       SoSeri = e.SoSeri,
                                       SoGPLX = e.SoGPLX,
                                       MaDK = e.MaDK,
                                       HoVaTen = e.HoVaTen,
                                       NgaySinh = e.NgaySinh,
                                       QuocTich_VN = e.QuocTich_VN,
                                       QuocTich_EN = e.QuocTich_EN,
                                       HangGPLX = e.HangGPLX,
                                       NoiCuTru = e.NoiCuTru,
                                       NgayTT = e.NgayTT,
                                       NgayHH = e.NgayHH,
                                       NguoiKy = e.NguoiKy,
                                       NguoiKy_ChuVu = e.NguoiKy_ChuVu,
                                       SoHoSo = e.SoHoSo,
                                       MoTa_EN = e.MoTaEN,
                                       MoTa_VN = e.MoTaVN,
                                       AnhConDau = e.AnhConDau,
                                       TinhTP = e.TinhTP,
                                       STT = (int)e.ROW_NUMBER,
                                       NgayKy = string.Format("{0:dd/MM/yyyy}", e.NgayKy),
                                       NgayIn = string.Format("{0:dd/MM/yyyy}", e.NgayIn),
                                       TotalNumber = e.TotalNumber.ToString()
                                   });

                // The list is built inside the try so that procedure errors reach the catch.
                return lstResult.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Paged search of print lists by code, name, creation-date range and creator. The dates go
        /// through as strings. DaDuocChon is written into TrangThai as text, and COUNTID is cast to
        /// int, which throws if it is null.
        /// </summary>
        public IList<InDanhSachGPLXEntity> In_DSDuocInGPLX_PagingNew(string sMaDanhSach, string sTenDanhSach, string sNgayTaoFrom, string sNgayTaoTo, string sNguoiNhap, int iPageSize, int iSelectedPage)
        {
            try
            {
                // IDDanhsach is copied so a caller can pass it on to Delete_InDanhSachGPLX, which
                // deletes by that id.
                var lstResult = ctx.usp_In_DanhSachDuocInGPLX_Paging(sMaDanhSach, sTenDanhSach, sNgayTaoFrom, sNgayTaoTo, sNguoiNhap, iPageSize, iSelectedPage)
                                   .Select(e => new InDanhSachGPLXEntity
                                   {
                                       MaDanhsach = e.MaDanhsach,
                                       TenDanhsach = e.TenDanhsach,
                                       sNgayTao = e.Ngaytao,
                                       Nguoinhap = e.Nguoinhap,
                                       TrangThai = e.DaDuocChon.ToString(),
                                       CountID = (int)e.COUNTID,
                                       IDDanhsach = e.IDDanhsach,
                                       TrangThaiIn = e.TrangThaiIn,
                                       STT = (int)e.ROW_NUMBER,
                                       TotalNumber = e.TotalNumber.ToString()
                                   });

                // The list is built inside the try so that procedure errors reach the catch.
                return lstResult.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes one print list and its child row by id. Both rows are looked up before the try,
        /// and SingleOrDefault throws if either table has more than one row for this id.
        /// </summary>
        public static void Delete_InDanhSachGPLX(int sIDDanhSach)
        {
            GPLX_JALTAVODataContext ctx = new GPLX_JALTAVODataContext(NORLELIO.GPLX.QTHT.Common.GetConnectionString());
            InDanhSachGPLX entity = ctx.GetTable<InDanhSachGPLX>().Where(c => c.IDDanhsach == sIDDanhSach).SingleOrDefault();
            // Only one child row per list is expected here; a list with several child rows makes
            // this lookup throw, and nothing is deleted.
            InDanhSachGPLXChild entityChild = ctx.GetTable<InDanhSachGPLXChild>().Where(c => c.IDDanhsach == sIDDanhSach).SingleOrDefault();

            try
            {
                // The child is deleted and submitted in its own SubmitChanges before the parent.
                // If the parent delete then fails, the child deletion is already committed.
                if(entityChild != null)
                {
                    ctx.InDanhSachGPLXChilds.DeleteOnSubmit(entityChild);
                    ctx.SubmitChanges();
                }

                // When neither row exists, the method ends without touching the database.
                if (entity != null)
                {
                    ctx.InDanhSachGPLXes.DeleteOnSubmit(entity);
                    ctx.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }            
        }

        /// <summary>
        /// Same filters and fields as In_DSDuocInGPLX_PagingNew, but it calls a different procedure
        /// and puts DaDuocChon into the entity's DaDuocChon property, not TrangThai, so callers
        /// read the selection flag from a different property.
        /// </summary>
        public IList<InDanhSachGPLXEntity> InDSDuoc_InGPLX_PagingNew(string sMaDanhSach, string sTenDanhSach, string sNgayTaoFrom, string sNgayTaoTo, string sNguoiNhap, int iPageSize, int iSelectedPage)
        {
            try
            {
                // COUNTID and ROW_NUMBER are cast to int as in the method above; a null COUNTID
                // throws while the list is built.
                var lstResult = ctx.usp_InDanhSachDuoc_InGPLX_Paging(sMaDanhSach, sTenDanhSach, sNgayTaoFrom, sNgayTaoTo, sNguoiNhap, iPageSize, iSelectedPage)
                                   .Select(e => new InDanhSachGPLXEntity
                                   {
                                       MaDanhsach = e.MaDanhsach,
                                       TenDanhsach = e.TenDanhsach,
                                       sNgayTao = e.Ngaytao,
                                       Nguoinhap = e.Nguoinhap,
                                       DaDuocChon = e.DaDuocChon.ToString(),
                                       CountID = (int)e.COUNTID,
                                       IDDanhsach = e.IDDanhsach,
                                       TrangThaiIn = e.TrangThaiIn,
                                       STT = (int)e.ROW_NUMBER,
                                       TotalNumber = e.TotalNumber.ToString()

                                   });
                
                // The list is built inside the try so that procedure errors reach the catch.
                return lstResult.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
