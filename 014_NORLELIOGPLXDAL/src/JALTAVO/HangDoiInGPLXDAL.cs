/*
 * Calls stored procedures through one LINQ to SQL data context to read and update records: status
 * updates, moves into history tables, batch listings and reports. The returned rows are mapped
 * into entity objects. The constructor builds the context, and every method then makes one
 * procedure call and returns a flag, a single mapped object or a projected list. In those lists,
 * nullable dates become dd/MM/yyyy or yyyyMMdd strings and birth dates pass through
 * ChuanHoaNgaySinh. DuyetInGetInfo produces the CAInfo that DuyetInSendDataToHangdoiIn later
 * writes back. Failures are handled in different ways: some methods rethrow, most updates return
 * false, and most lists come back empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.CRLTool;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class HangDoiInGPLXDAL
    {
        #region HangDoiInGPLXDAL

        /// <summary>
        /// The single data context that every method calls through. It is created once per instance
        /// in the constructor, so all calls on one instance share it. A LINQ to SQL DataContext is
        /// not thread-safe, so an instance should be used from one thread at a time.
        /// </summary>
        NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.GPLX_JALTAVODataContext ctx = null;

        /// <summary>
        /// Only builds the context object from the connection string. A LINQ to SQL DataContext
        /// opens its connection when the first command runs, so a bad connection string surfaces at
        /// the first method call rather than here.
        /// </summary>
        public HangDoiInGPLXDAL()
        {
            string connectionString = QTHT.Common.GetConnectionString();
            ctx = new LINQDATA.GPLX_JALTAVODataContext(connectionString);
        }
        #endregion

        #region DuyetIn

        /// <summary>
        /// Loads data for one sMaDK and dtNgayKy and maps the first returned row into a CAInfo, or
        /// returns null when there are no rows. SoGPLX and HoVaTen are filled from the SoGPLXTmp
        /// and HoVaTenIn columns, not from same-named ones. NgayKy, Verify and VerifyKey are not
        /// set here, yet DuyetInSendDataToHangdoiIn forwards them, so they must be set on the
        /// object between the two calls to carry values. Exceptions reach the caller.
        /// </summary>
        public NORLELIO.GPLX.DAL.JALTAVO.Entities.CAInfo DuyetInGetInfo(string sMaDK, DateTime dtNgayKy)
        {
            try
            {
                // In LINQ to SQL the procedure executes at this call; the rows are only read when
                // the query below is enumerated.
                var rs = ctx.usp_BaBT_DuyetInGetInfo(sMaDK, dtNgayKy);
                var result = from e in rs
                             select new Entities.CAInfo
                             {
                                 SoGPLX = e.SoGPLXTmp,
                                 HoVaTen = e.HoVaTenIn,
                                 QuocTich = e.QuocTich,
                                 NgaySinh = e.NgaySinh,
                                 NoiCuTru1 = e.NoiCuTru1,
                                 NoiCuTru2 = e.NoiCuTru2,
                                 HangGPLX = e.HangGPLX,
                                 NgayHH = e.NgayHH,
                                 NgayTT = e.NgayTT
                             };
                // Mapping runs here as FirstOrDefault enumerates; any rows after the first are
                // ignored.
                return result.FirstOrDefault();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends every CAInfo field plus sMaNguoiKy to the procedure and then calls SubmitChanges.
        /// It either returns true or throws; it never returns false, so callers detect failure by
        /// catching. A null caInfo throws a NullReferenceException before the procedure is reached.
        /// </summary>
        public bool DuyetInSendDataToHangdoiIn(string sMaDK, CAInfo caInfo, string sMaNguoiKy)
        {
            try
            {
                ctx.usp_BaBT_DuyetInSendDataToHangdoiIn(sMaDK, caInfo.SoGPLX, caInfo.HangGPLX, caInfo.HoVaTen, caInfo.NgaySinh, caInfo.QuocTich, caInfo.NoiCuTru1, caInfo.NoiCuTru2, caInfo.NgayKy, caInfo.NgayHH, caInfo.NgayTT, caInfo.Verify, caInfo.VerifyKey, sMaNguoiKy);
                // SubmitChanges applies whatever changes the shared context is tracking, including
                // any left by earlier calls on this instance.
                ctx.SubmitChanges();
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the ref string as an error channel. On success sError is reset to empty and true is
        /// returned. On any exception the message is copied into sError and false is returned, so
        /// nothing is thrown.
        /// </summary>
        public bool SyncToNguoiLX_GPLX(string sMaDK, ref string sError)
        {
            try
            {
                ctx.usp_NguoiLX_GPLX_SendDataToNguoiLX_GPLX(sMaDK);
                sError = "";
                return true;
            }
            catch (Exception ex)
            {
                sError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Calls the reset procedure for one sNguoiIn. Any exception becomes false, so true only
        /// means the call did not throw, not that any row changed.
        /// </summary>
        public bool ResetPrintStatus(string sNguoiIn)
        {
            try
            {
                ctx.usp_InGPLX_ResetPrintStatus(sNguoiIn);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same pattern as ResetPrintStatus against the selected-status procedure; errors are
        /// swallowed and reported as false.
        /// </summary>
        public bool ResetSelectedStatus(string sNguoiIn)
        {
            try
            {
                ctx.usp_InGPLX_ResetSelectedStatus(sNguoiIn);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Three-argument overload. The procedure's return value is stored but never examined, so
        /// the bool reflects only whether the call threw.
        /// </summary>
        public bool UpdateTrangThaiIn(string strMaDK, string TrangThaiIn, string strSoSeri)
        {
            try
            {
                var result = ctx.usp_InGPLX_Update(strMaDK, TrangThaiIn, strSoSeri);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Four-argument overload that goes to usp_InGPLX_Update2 instead, passing userName in
        /// addition to the same three values; its bool has the same meaning.
        /// </summary>
        public bool UpdateTrangThaiIn(string strMaDK, string TrangThaiIn, string strSoSeri, string userName)
        {
            try
            {
                var result = ctx.usp_InGPLX_Update2(strMaDK, TrangThaiIn, strSoSeri, userName);
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Updates TrangThaiIn for a single strMaDK on the history procedure. The ForBlock variant
        /// below covers an strMaDV and strMaLo pair in one call.
        /// </summary>
        public bool UpdateTrangThaiInHis(string strMaDK, string TrangThaiIn)
        {
            try
            {
                var result = ctx.usp_InGPLX_His_UpdateTrangThaiIn(strMaDK, TrangThaiIn);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Block variant keyed by strMaDV and strMaLo instead of strMaDK; failures give false.
        /// </summary>
        public bool UpdateTrangThaiInHisForBlock(string strMaDV, string strMaLo, string TrangThaiIn)
        {
            try
            {
                var result = ctx.usp_InGPLX_His_UpdateTrangThaiInForBlock(strMaDV, strMaLo, TrangThaiIn);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Passes TrangThaiIn, NguoiBanGiao and NguoiNhan for one strMaDK in a single procedure
        /// call; errors give false.
        /// </summary>
        public bool UpdateThongTinPhanPhoi(string strMaDK, string TrangThaiIn, string NguoiBanGiao, string NguoiNhan)
        {
            try
            {
                var result = ctx.usp_InGPLX_His_UpdateThongTinPhanPhoi(strMaDK, TrangThaiIn, NguoiBanGiao, NguoiNhan);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// ForBlock counterpart of UpdateThongTinPhanPhoi, taking strMaDV and strMaLo instead of
        /// strMaDK.
        /// </summary>
        public bool UpdateThongTinPhanPhoiForBlock(string strMaDV, string strMaLo, string TrangThaiIn, string NguoiBanGiao, string NguoiNhan)
        {
            try
            {
                var result = ctx.usp_InGPLX_His_UpdateThongTinPhanPhoiForBlock(strMaDV, strMaLo, TrangThaiIn, NguoiBanGiao, NguoiNhan);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Calls the move procedure for one strMaDK. The result object is discarded, so true only
        /// says no exception was raised.
        /// </summary>
        public bool InGPLX_MoveHangDoiInToHistory(string strMaDK)
        {
            try
            {
                var result = ctx.usp_InGPLX_His_MoveHangDoiInToHistory(strMaDK);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same swallow-and-return-false pattern, applied to the Err procedure for one strMaDK.
        /// </summary>
        public bool InGPLX_InsertHangDoiInToErr(string strMaDK)
        {
            try
            {
                var result = ctx.usp_InGPLX_InsertHangDoiInToErr(strMaDK);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// TrangThaiDongBo is an int here, unlike the string status arguments of the other update
        /// methods; errors give false.
        /// </summary>
        public bool UpdateTrangThaiDongBo(string strMaDK, int TrangThaiDongBo)
        {
            try
            {
                var result = ctx.usp_InGPLX_CapNhatTrangThaiDongBo(strMaDK, TrangThaiDongBo);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds LoGPLX objects that hold only MaLo from each row; any other columns are dropped.
        /// A failure yields an empty list, so an empty result can mean either no rows or an error.
        /// </summary>
        public List<LoGPLX> InGPLX_GetLstMaLoDaIn()
        {
            try
            {
                List<LoGPLX> lstLoGPLX = new List<LoGPLX>();
                var result = ctx.usp_InGPLX_GetLstMaLoDaIn();
                var lst = from e in result select e;
                // ToList reads every row before the loop, so the reader is finished before the
                // LoGPLX objects are built.
                List<LINQDATA.usp_InGPLX_GetLstMaLoDaInResult> _lst = lst.ToList();
                foreach (LINQDATA.usp_InGPLX_GetLstMaLoDaInResult o in _lst)
                {
                    LoGPLX _LoGPLX = new LoGPLX();
                    _LoGPLX.MaLo = o.MaLo;
                    lstLoGPLX.Add(_LoGPLX);
                }
                return lstLoGPLX;
            }
            catch
            {
                return new List<LoGPLX>();
            }
        }

        /// <summary>
        /// Projects each row into DanhSachLo with MaLo, MaDV and TenDV; failure returns an empty
        /// list.
        /// </summary>
        public List<DanhSachLo> InGPLX_GetLstDonViByMaLo(string MaLo)
        {
            try
            {
                var rs = ctx.usp_InGPLX_GetLstDonViByMaLo(MaLo);
                var result = from e in rs
                             select new DanhSachLo
                             {
                                 MaLo = e.MaLo,
                                 MaDV = e.MaDV,
                                 TenDV = e.TenDV
                             };
                return result.ToList();
            }
            catch
            {
                return new List<DanhSachLo>();
            }
        }

        /// <summary>
        /// Gathers rows for one MaLo and MaDV as PM6ToPM4Entity objects. The nullable dates NgayTT,
        /// NgayIn, NgayQDTT and NgayCapGPLX become eight-digit yyyyMMdd strings, with null mapped
        /// to an empty string. NgayHH is copied unchanged. Any error, including one during mapping,
        /// returns an empty list.
        /// </summary>
        public List<PM6ToPM4Entity> InGPLX_GetDataForSyncToPM4(string MaLo, string MaDV)
        {
            try
            {
                var rs = ctx.usp_InGPLX_GetDataForSyncToPM4(MaLo, MaDV);
                var result = from e in rs
                             select new PM6ToPM4Entity
                             {
                                 // The yyyyMMdd pattern below puts a four-digit year, then a
                                 // two-digit month, then a two-digit day, e.g. day 5 of month 3
                                 // gives "YYYY0305" with the year digits in front.
                                 MaDK = e.MaDK,
                                 SoGPLX = e.SoGPLX,
                                 SoSeri = e.SoSeri,
                                 NgayHH = e.NgayHH,
                                 NgayTT = (e.NgayTT == null) ? String.Empty : ((DateTime)(e.NgayTT)).ToString("yyyyMMdd"),
                                 NgayIn = (e.NgayIn == null) ? String.Empty : ((DateTime)(e.NgayIn)).ToString("yyyyMMdd"),
                                 HoTenNguoiKy = e.HoTenNguoiKy,
                                 SoQDTT = e.SoQDTT,
                                 NgayQDTT = (e.NgayQDTT == null) ? String.Empty : ((DateTime)(e.NgayQDTT)).ToString("yyyyMMdd"),
                                 NgayCapGPLX = (e.NgayCapGPLX == null) ? String.Empty : ((DateTime)(e.NgayCapGPLX)).ToString("yyyyMMdd")
                             };
                return result.ToList();
            }
            catch
            {
                return new List<PM6ToPM4Entity>();
            }
        }

        /// <summary>
        /// Returns 0 for null and the wrapped value otherwise. After the null check the cast cannot
        /// throw, so the catch path is not reached.
        /// </summary>
        private int GetMaDKIdx(int? nullable_value)
        {
            try
            {
                return (nullable_value == null) ? 0 : (int)nullable_value;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Lists every row of one MaLo as hoSoInGPLX. A null HangGPLX or NgaySinh throws inside the
        /// projection, and the catch then returns an empty list for the whole batch rather than
        /// skipping that row.
        /// </summary>
        public List<hoSoInGPLX> InGPLX_ChiTietLoThe(string MaLo)
        {
            try
            {
                var rs = ctx.usp_InGPLX_ChiTietLoThe(MaLo);
                var result = from e in rs
                             select new hoSoInGPLX
                             {
                                 // HangGPLX has each "|" replaced with ", " (for example "X|Y"
                                 // becomes "X, Y"). NgaySinh is trimmed, then reformatted by
                                 // ChuanHoaNgaySinh. NgayKy and NgayIn are nullable dates shown as
                                 // dd/MM/yyyy, or empty when null. NgayHH and NgayTT pass through
                                 // unchanged.
                                 MaDK = e.MaDK,
                                 SoHoSo = e.SoHoSo,
                                 SoGPLX = e.SoGPLX,
                                 SoSeri = e.SoSeri,
                                 HangGPLX = e.HangGPLX.Replace("|", ", "),
                                 AnhChanDung = e.AnhChanDung,
                                 HoVaTen = e.HoVaTen,
                                 NgaySinh = ChuanHoaNgaySinh(e.NgaySinh.Trim()),
                                 QuocTich = e.QuocTich,
                                 NoiCuTru1 = e.NoiCuTru1,
                                 NoiCuTru2 = e.NoiCuTru2,
                                 TinhTP = e.TinhTP,
                                 NgayKy = e.NgayKy == null ? string.Empty : ((DateTime)e.NgayKy).ToString("dd/MM/yyyy"),
                                 NguoiKy = e.NguoiKy,
                                 NguoiKy_ChuVu = e.NguoiKy_ChuVu,
                                 AnhChuKy = e.AnhChuKy,
                                 AnhConDau = e.AnhConDau,
                                 NgayHH = e.NgayHH,
                                 NgayTT = e.NgayTT,
                                 MoTaVN = e.MoTaVN,
                                 MoTaEN = e.MoTaEN,
                                 MaIn = e.MaIn,
                                 Verify = e.Verify,
                                 VerifyKey = e.VerifyKey,
                                 TrangThaiIn = e.TrangThaiIn,
                                 NgayIn = e.NgayIn == null ? string.Empty : ((DateTime)e.NgayIn).ToString("dd/MM/yyyy"),
                                 NguoiIn = e.NguoiIn,
                                 MaHTCap = e.MaHTCap,
                                 MaDV = e.MaDV,
                                 MaLo = e.MaLo,
                                 MaNguoiKy = e.MaNguoiKy
                             };
                return result.ToList();
            }
            catch
            {
                return new List<hoSoInGPLX>();
            }
        }

        /// <summary>
        /// Maps one MaDK exactly as InGPLX_ChiTietLoThe maps its rows. There are three outcomes: a
        /// filled object, null when no row comes back, and a new empty hoSoInGPLX when anything
        /// throws. A caller testing only for null will therefore treat a failure as a found record
        /// with empty fields.
        /// </summary>
        public hoSoInGPLX usp_InGPLX_SelectItem(string MaDK)
        {
            try
            {
                var rs = ctx.usp_InGPLX_SelectItem(MaDK);
                var result = from e in rs
                             select new hoSoInGPLX
                             {
                                 MaDK = e.MaDK,
                                 SoHoSo = e.SoHoSo,
                                 SoGPLX = e.SoGPLX,
                                 SoSeri = e.SoSeri,
                                 HangGPLX = e.HangGPLX.Replace("|", ", "),
                                 AnhChanDung = e.AnhChanDung,
                                 HoVaTen = e.HoVaTen,
                                 NgaySinh = ChuanHoaNgaySinh(e.NgaySinh.Trim()),
                                 QuocTich = e.QuocTich,
                                 NoiCuTru1 = e.NoiCuTru1,
                                 NoiCuTru2 = e.NoiCuTru2,
                                 TinhTP = e.TinhTP,
                                 NgayKy = e.NgayKy == null ? string.Empty : ((DateTime)e.NgayKy).ToString("dd/MM/yyyy"),
                                 NguoiKy = e.NguoiKy,
                                 NguoiKy_ChuVu = e.NguoiKy_ChuVu,
                                 AnhChuKy = e.AnhChuKy,
                                 AnhConDau = e.AnhConDau,
                                 NgayHH = e.NgayHH,
                                 NgayTT = e.NgayTT,
                                 MoTaVN = e.MoTaVN,
                                 MoTaEN = e.MoTaEN,
                                 MaIn = e.MaIn,
                                 Verify = e.Verify,
                                 VerifyKey = e.VerifyKey,
                                 TrangThaiIn = e.TrangThaiIn,
                                 NgayIn = e.NgayIn == null ? string.Empty : ((DateTime)e.NgayIn).ToString("dd/MM/yyyy"),
                                 NguoiIn = e.NguoiIn,
                                 MaHTCap = e.MaHTCap,
                                 MaDV = e.MaDV,
                                 MaLo = e.MaLo,
                                 MaNguoiKy = e.MaNguoiKy
                             };
                return result.FirstOrDefault();
            }
            catch
            {
                return new hoSoInGPLX();
            }
        }


        /// <summary>
        /// Stores Verify and VerifyKey for one MaDK. The int the procedure returns is kept but not
        /// checked, so the bool only reports whether an exception occurred.
        /// </summary>
        public Boolean usp_InGPLX_UpDateSign(string MaDK, string Verify, string VerifyKey)
        {
            try
            {
                int result = ctx.usp_InGPLX_UpDateSign(MaDK, Verify, VerifyKey);
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Turns an eight-character yyyyMMdd value into dd/MM/yyyy by taking positions 6–7, then
        /// 4–5, then 0–3, so "YYYYMMDD" becomes "DD/MM/YYYY". Any other trimmed length returns the
        /// input unchanged. The length test trims, but the slicing uses the untrimmed text; callers
        /// pass e.NgaySinh.Trim(), so both agree. A null argument throws on Trim.
        /// </summary>
        public static string ChuanHoaNgaySinh(string ngaySinh)
        {
            string strNgaySinh = "";
            if (ngaySinh.Trim().Length != 8)
            {
                strNgaySinh = ngaySinh;
            }
            else
            {
                strNgaySinh = ngaySinh.Substring(6, 2) + "/" + ngaySinh.Substring(4, 2) + "/" + ngaySinh.Substring(0, 4);
            }
            return strNgaySinh;
        }
        /// <summary>
        /// Lists a batch limited to one MaDV. Unlike InGPLX_ChiTietLoThe, it leaves HangGPLX
        /// unchanged, adds HangCapGplx, and fills the Verify-suffixed fields with unformatted
        /// values. NgaySinhVerify holds the raw NgaySinh column and NgayKyVerify uses yyyyMMdd
        /// instead of dd/MM/yyyy. This is the only list method whose catch rethrows, so a null
        /// NgaySinh or a database error reaches the caller instead of producing an empty list.
        /// </summary>
        public List<hoSoInGPLX> InGPLX_ChiTietBlock(string MaLo, string MaDV)
        {
            try
            {
                var rs = ctx.usp_InGPLX_ChiTietBlock(MaLo, MaDV);
                var result = from e in rs
                             select new hoSoInGPLX
                             {
                                 MaDK = e.MaDK,
                                 SoHoSo = e.SoHoSo,
                                 SoGPLX = e.SoGPLX,
                                 SoSeri = e.SoSeri,
                                 HangGPLX = e.HangGPLX,
                                 HangCapGplx = e.HangGplxCap,
                                 MoTaVN = e.MoTaVN,
                                 MoTaEN = e.MoTaEN,
                                 AnhChanDung = e.AnhChanDung,
                                 HoVaTen = e.HoVaTen,
                                 NgaySinh = ChuanHoaNgaySinh(e.NgaySinh.Trim()),
                                 QuocTich = e.QuocTich,
                                 NoiCuTru1 = e.NoiCuTru1,
                                 NoiCuTru2 = e.NoiCuTru2,
                                 TinhTP = e.TinhTP,
                                 NgayKy = e.NgayKy == null ? string.Empty : ((DateTime)e.NgayKy).ToString("dd/MM/yyyy"),
                                 NguoiKy = e.NguoiKy,
                                 NguoiKy_ChuVu = e.NguoiKy_ChuVu,
                                 AnhChuKy = e.AnhChuKy,
                                 AnhConDau = e.AnhConDau,
                                 NgayHH = e.NgayHH,
                                 NgayTT = e.NgayTT,
                                 MaIn = e.MaIn,
                                 Verify = e.Verify,
                                 VerifyKey = e.VerifyKey,
                                 TrangThaiIn = e.TrangThaiIn,
                                 NgayIn = e.NgayIn == null ? string.Empty : ((DateTime)e.NgayIn).ToString("dd/MM/yyyy"),
                                 NguoiIn = e.NguoiIn,
                                 MaHTCap = e.MaHTCap,
                                 MaDV = e.MaDV,
                                 MaLo = e.MaLo,
                                 MaNguoiKy = e.MaNguoiKy,
                                 NgaySinhVerify = e.NgaySinh,
                                 HangGPLXVerify = e.HangGPLX,
                                 NgayTTVerify = e.NgayTT,
                                 NgayKyVerify = e.NgayKy == null ? string.Empty : ((DateTime)e.NgayKy).ToString("yyyyMMdd"),
                                 NgayHHVerify = e.NgayHH
                             };
                return result.ToList();
            }
            catch { throw; }
        }
        /// <summary>
        /// Same projection as InGPLX_ChiTietBlock, with the extra user argument passed to the
        /// procedure, but here errors are swallowed and give an empty list.
        /// </summary>
        public List<hoSoInGPLX> InGPLX_ChiTietBlockByUser(string MaLo, string MaDV, string user)
        {
            try
            {
                var rs = ctx.usp_InGPLX_ChiTietBlockByUser(MaLo, MaDV, user);
                var result = from e in rs
                             select new hoSoInGPLX
                             {
                                 MaDK = e.MaDK,
                                 SoHoSo = e.SoHoSo,
                                 SoGPLX = e.SoGPLX,
                                 SoSeri = e.SoSeri,
                                 HangGPLX = e.HangGPLX,
                                 HangCapGplx = e.HangGplxCap,
                                 MoTaVN = e.MoTaVN,
                                 MoTaEN = e.MoTaEN,
                                 AnhChanDung = e.AnhChanDung,
                                 HoVaTen = e.HoVaTen,
                                 NgaySinh = ChuanHoaNgaySinh(e.NgaySinh.Trim()),
                                 QuocTich = e.QuocTich,
                                 NoiCuTru1 = e.NoiCuTru1,
                                 NoiCuTru2 = e.NoiCuTru2,
                                 TinhTP = e.TinhTP,
                                 NgayKy = e.NgayKy == null ? string.Empty : ((DateTime)e.NgayKy).ToString("dd/MM/yyyy"),
                                 NguoiKy = e.NguoiKy,
                                 NguoiKy_ChuVu = e.NguoiKy_ChuVu,
                                 AnhChuKy = e.AnhChuKy,
                                 AnhConDau = e.AnhConDau,
                                 NgayHH = e.NgayHH,
                                 NgayTT = e.NgayTT,
                                 MaIn = e.MaIn,
                                 Verify = e.Verify,
                                 VerifyKey = e.VerifyKey,
                                 TrangThaiIn = e.TrangThaiIn,
                                 NgayIn = e.NgayIn == null ? string.Empty : ((DateTime)e.NgayIn).ToString("dd/MM/yyyy"),
                                 NguoiIn = e.NguoiIn,
                                 MaHTCap = e.MaHTCap,
                                 MaDV = e.MaDV,
                                 MaLo = e.MaLo,
                                 MaNguoiKy = e.MaNguoiKy,
                                 NgaySinhVerify = e.NgaySinh,
                                 HangGPLXVerify = e.HangGPLX,
                                 NgayTTVerify = e.NgayTT,
                                 NgayKyVerify = e.NgayKy == null ? string.Empty : ((DateTime)e.NgayKy).ToString("yyyyMMdd"),
                                 NgayHHVerify = e.NgayHH
                             };
                return result.ToList();
            }
            catch
            {
                return new List<hoSoInGPLX>();
            }
        }

        /// <summary>
        /// Report query that passes FromDate and ToDate as strings straight to the procedure, so
        /// their format is whatever the procedure expects. HangGPLX is filled from the HangCapGPLX
        /// column, and NgayTT from NgayTrungTuyen formatted dd/MM/yyyy, unlike the batch lists that
        /// copy NgayTT as returned. Failures return an empty list.
        /// </summary>
        public List<hoSoInGPLX> InGPLX_BaoCaoIn(string FromDate, string ToDate, string MaDV,
                                              string TrangThaiIn, string HangGPLX)
        {
            try
            {
                var rs = ctx.usp_InGPLX_His_BaoCaoIn(FromDate, ToDate, MaDV, TrangThaiIn, HangGPLX);
                var result = from e in rs
                             select new hoSoInGPLX
                             {
                                 MaDK = e.MaDK,
                                 SoHoSo = e.SoHoSo,
                                 SoGPLX = e.SoGPLX,
                                 SoSeri = e.SoSeri,
                                 HangGPLX = e.HangCapGPLX,
                                 MoTaVN = e.MoTaVN,
                                 MoTaEN = e.MoTaEN,
                                 AnhChanDung = e.AnhChanDung,
                                 HoVaTen = e.HoVaTen,
                                 NgaySinh = ChuanHoaNgaySinh(e.NgaySinh.Trim()),
                                 QuocTich = e.QuocTich,
                                 NoiCuTru1 = e.NoiCuTru1,
                                 NoiCuTru2 = e.NoiCuTru2,
                                 TinhTP = e.TinhTP,
                                 NgayKy = e.NgayKy == null ? string.Empty : ((DateTime)e.NgayKy).ToString("dd/MM/yyyy"),
                                 NguoiKy = e.NguoiKy,
                                 NguoiKy_ChuVu = e.NguoiKy_ChuVu,
                                 AnhChuKy = e.AnhChuKy,
                                 AnhConDau = e.AnhConDau,
                                 NgayHH = e.NgayHH,
                                 NgayTT = e.NgayTrungTuyen == null ? String.Empty : ((DateTime)e.NgayTrungTuyen).ToString("dd/MM/yyyy"),
                                 MaIn = e.MaIn,
                                 Verify = e.Verify,
                                 VerifyKey = e.VerifyKey,
                                 TrangThaiIn = e.TrangThaiIn,
                                 NgayIn = e.NgayIn == null ? string.Empty : ((DateTime)e.NgayIn).ToString("dd/MM/yyyy"),
                                 NguoiIn = e.NguoiIn,
                                 MaHTCap = e.MaHTCap,
                                 MaDV = e.MaDV,
                                 MaLo = e.MaLo,
                                 MaNguoiKy = e.MaNguoiKy
                             };
                return result.ToList();
            }
            catch
            {
                return new List<hoSoInGPLX>();
            }
        }

        /// <summary>
        /// Same arguments and mapping as InGPLX_BaoCaoIn, run against the _CapMoi procedure.
        /// </summary>
        public List<hoSoInGPLX> InGPLX_BaoCaoIn_CapMoi(string FromDate, string ToDate, string MaDV,
                                             string TrangThaiIn, string HangGPLX)
        {
            try
            {
                var rs = ctx.usp_InGPLX_His_BaoCaoIn_CapMoi(FromDate, ToDate, MaDV, TrangThaiIn, HangGPLX);
                var result = from e in rs
                             select new hoSoInGPLX
                             {
                                 MaDK = e.MaDK,
                                 SoHoSo = e.SoHoSo,
                                 SoGPLX = e.SoGPLX,
                                 SoSeri = e.SoSeri,
                                 HangGPLX = e.HangCapGPLX,
                                 MoTaVN = e.MoTaVN,
                                 MoTaEN = e.MoTaEN,
                                 AnhChanDung = e.AnhChanDung,
                                 HoVaTen = e.HoVaTen,
                                 NgaySinh = ChuanHoaNgaySinh(e.NgaySinh.Trim()),
                                 QuocTich = e.QuocTich,
                                 NoiCuTru1 = e.NoiCuTru1,
                                 NoiCuTru2 = e.NoiCuTru2,
                                 TinhTP = e.TinhTP,
                                 NgayKy = e.NgayKy == null ? string.Empty : ((DateTime)e.NgayKy).ToString("dd/MM/yyyy"),
                                 NguoiKy = e.NguoiKy,
                                 NguoiKy_ChuVu = e.NguoiKy_ChuVu,
                                 AnhChuKy = e.AnhChuKy,
                                 AnhConDau = e.AnhConDau,
                                 NgayHH = e.NgayHH,
                                 NgayTT = e.NgayTrungTuyen == null ? String.Empty : ((DateTime)e.NgayTrungTuyen).ToString("dd/MM/yyyy"),
                                 MaIn = e.MaIn,
                                 Verify = e.Verify,
                                 VerifyKey = e.VerifyKey,
                                 TrangThaiIn = e.TrangThaiIn,
                                 NgayIn = e.NgayIn == null ? string.Empty : ((DateTime)e.NgayIn).ToString("dd/MM/yyyy"),
                                 NguoiIn = e.NguoiIn,
                                 MaHTCap = e.MaHTCap,
                                 MaDV = e.MaDV,
                                 MaLo = e.MaLo,
                                 MaNguoiKy = e.MaNguoiKy
                             };
                return result.ToList();
            }
            catch
            {
                return new List<hoSoInGPLX>();
            }
        }

        /// <summary>
        /// Same arguments and mapping as InGPLX_BaoCaoIn, run against the _CapDoi procedure.
        /// </summary>
        public List<hoSoInGPLX> InGPLX_BaoCaoIn_CapDoi(string FromDate, string ToDate, string MaDV,
                                              string TrangThaiIn, string HangGPLX)
        {
            try
            {
                var rs = ctx.usp_InGPLX_His_BaoCaoIn_CapDoi(FromDate, ToDate, MaDV, TrangThaiIn, HangGPLX);
                var result = from e in rs
                             select new hoSoInGPLX
                             {
                                 MaDK = e.MaDK,
                                 SoHoSo = e.SoHoSo,
                                 SoGPLX = e.SoGPLX,
                                 SoSeri = e.SoSeri,
                                 HangGPLX = e.HangCapGPLX,
                                 MoTaVN = e.MoTaVN,
                                 MoTaEN = e.MoTaEN,
                                 AnhChanDung = e.AnhChanDung,
                                 HoVaTen = e.HoVaTen,
                                 NgaySinh = ChuanHoaNgaySinh(e.NgaySinh.Trim()),
                                 QuocTich = e.QuocTich,
                                 NoiCuTru1 = e.NoiCuTru1,
                                 NoiCuTru2 = e.NoiCuTru2,
                                 TinhTP = e.TinhTP,
                                 NgayKy = e.NgayKy == null ? string.Empty : ((DateTime)e.NgayKy).ToString("dd/MM/yyyy"),
                                 NguoiKy = e.NguoiKy,
                                 NguoiKy_ChuVu = e.NguoiKy_ChuVu,
                                 AnhChuKy = e.AnhChuKy,
                                 AnhConDau = e.AnhConDau,
                                 NgayHH = e.NgayHH,
                                 NgayTT = e.NgayTrungTuyen == null ? String.Empty : ((DateTime)e.NgayTrungTuyen).ToString("dd/MM/yyyy"),
                                 MaIn = e.MaIn,
                                 Verify = e.Verify,
                                 VerifyKey = e.VerifyKey,
                                 TrangThaiIn = e.TrangThaiIn,
                                 NgayIn = e.NgayIn == null ? string.Empty : ((DateTime)e.NgayIn).ToString("dd/MM/yyyy"),
                                 NguoiIn = e.NguoiIn,
                                 MaHTCap = e.MaHTCap,
                                 MaDV = e.MaDV,
                                 MaLo = e.MaLo,
                                 MaNguoiKy = e.MaNguoiKy
                             };
                return result.ToList();
            }
            catch
            {
                return new List<hoSoInGPLX>();
            }
        }

        /// <summary>
        /// Same mapping as InGPLX_BaoCaoIn, with MaHTCap passed as a sixth argument to the
        /// procedure.
        /// </summary>
        public List<hoSoInGPLX> InGPLX_BaoCaoInByHTCap(string FromDate, string ToDate, string MaDV,
                                             string TrangThaiIn, string HangGPLX, string MaHTCap)
        {
            try
            {
                var rs = ctx.usp_InGPLX_His_BaoCaoInByHTCap(FromDate, ToDate, MaDV, TrangThaiIn, HangGPLX, MaHTCap);
                var result = from e in rs
                             select new hoSoInGPLX
                             {
                                 MaDK = e.MaDK,
                                 SoHoSo = e.SoHoSo,
                                 SoGPLX = e.SoGPLX,
                                 SoSeri = e.SoSeri,
                                 HangGPLX = e.HangCapGPLX,
                                 MoTaVN = e.MoTaVN,
                                 MoTaEN = e.MoTaEN,
                                 AnhChanDung = e.AnhChanDung,
                                 HoVaTen = e.HoVaTen,
                                 NgaySinh = ChuanHoaNgaySinh(e.NgaySinh.Trim()),
                                 QuocTich = e.QuocTich,
                                 NoiCuTru1 = e.NoiCuTru1,
                                 NoiCuTru2 = e.NoiCuTru2,
                                 TinhTP = e.TinhTP,
                                 NgayKy = e.NgayKy == null ? string.Empty : ((DateTime)e.NgayKy).ToString("dd/MM/yyyy"),
                                 NguoiKy = e.NguoiKy,
                                 NguoiKy_ChuVu = e.NguoiKy_ChuVu,
                                 AnhChuKy = e.AnhChuKy,
                                 AnhConDau = e.AnhConDau,
                                 NgayHH = e.NgayHH,
                                 NgayTT = e.NgayTrungTuyen == null ? String.Empty : ((DateTime)e.NgayTrungTuyen).ToString("dd/MM/yyyy"),
                                 MaIn = e.MaIn,
                                 Verify = e.Verify,
                                 VerifyKey = e.VerifyKey,
                                 TrangThaiIn = e.TrangThaiIn,
                                 NgayIn = e.NgayIn == null ? string.Empty : ((DateTime)e.NgayIn).ToString("dd/MM/yyyy"),
                                 NguoiIn = e.NguoiIn,
                                 MaHTCap = e.MaHTCap,
                                 MaDV = e.MaDV,
                                 MaLo = e.MaLo,
                                 MaNguoiKy = e.MaNguoiKy
                             };

                return result.ToList();
            }
            catch
            {
                return new List<hoSoInGPLX>();
            }
        }

        /// <summary>
        /// Takes only the date strings and MaDV. It adds NgayBanGiao (dd/MM/yyyy, or empty when
        /// null), NguoiBanGiao and NguoiNhan to the usual report mapping; these are the same names
        /// that UpdateThongTinPhanPhoi sends.
        /// </summary>
        public List<hoSoInGPLX> InGPLX_BaoCaoPhanPhoiChiTiet(string FromDate, string ToDate, string MaDV)
        {
            try
            {
                var rs = ctx.usp_InGPLX_His_BaoCaoPhanPhoiChiTiet(FromDate, ToDate, MaDV);
                var result = from e in rs
                             select new hoSoInGPLX
                             {
                                 MaDK = e.MaDK,
                                 SoHoSo = e.SoHoSo,
                                 SoGPLX = e.SoGPLX,
                                 SoSeri = e.SoSeri,
                                 HangGPLX = e.HangCapGPLX,
                                 MoTaVN = e.MoTaVN,
                                 MoTaEN = e.MoTaEN,
                                 AnhChanDung = e.AnhChanDung,
                                 HoVaTen = e.HoVaTen,
                                 NgaySinh = ChuanHoaNgaySinh(e.NgaySinh.Trim()),
                                 QuocTich = e.QuocTich,
                                 NoiCuTru1 = e.NoiCuTru1,
                                 NoiCuTru2 = e.NoiCuTru2,
                                 TinhTP = e.TinhTP,
                                 NgayKy = e.NgayKy == null ? string.Empty : ((DateTime)e.NgayKy).ToString("dd/MM/yyyy"),
                                 NguoiKy = e.NguoiKy,
                                 NguoiKy_ChuVu = e.NguoiKy_ChuVu,
                                 AnhChuKy = e.AnhChuKy,
                                 AnhConDau = e.AnhConDau,
                                 NgayHH = e.NgayHH,
                                 NgayTT = e.NgayTrungTuyen == null ? String.Empty : ((DateTime)e.NgayTrungTuyen).ToString("dd/MM/yyyy"),
                                 MaIn = e.MaIn,
                                 Verify = e.Verify,
                                 VerifyKey = e.VerifyKey,
                                 TrangThaiIn = e.TrangThaiIn,
                                 NgayIn = e.NgayIn == null ? string.Empty : ((DateTime)e.NgayIn).ToString("dd/MM/yyyy"),
                                 NguoiIn = e.NguoiIn,
                                 MaHTCap = e.MaHTCap,
                                 MaDV = e.MaDV,
                                 MaLo = e.MaLo,
                                 MaNguoiKy = e.MaNguoiKy,
                                 NgayBanGiao = e.NgayBanGiao == null ? string.Empty : ((DateTime)e.NgayBanGiao).ToString("dd/MM/yyyy"),
                                 NguoiBanGiao = e.NguoiBanGiao,
                                 NguoiNhan = e.NguoiNhan
                             };
                return result.ToList();
            }
            catch
            {
                return new List<hoSoInGPLX>();
            }
        }

        /// <summary>
        /// History-side batch list with a plainer mapping than InGPLX_ChiTietBlock: no HangCapGplx
        /// and no Verify-suffixed fields. A null NgayKy or NgayIn is replaced with the current
        /// local date in dd/MM/yyyy rather than an empty string as in the other lists, so the
        /// output does not show whether the column was null.
        /// </summary>
        public List<hoSoInGPLX> InGPLX_ChiTietBlockHis(string MaLo, string MaDV)
        {
            try
            {
                var rs = ctx.usp_InGPLX_His_ChiTietBlock(MaLo, MaDV);
                var result = from e in rs
                             select new hoSoInGPLX
                             {
                                 MaDK = e.MaDK,
                                 SoHoSo = e.SoHoSo,
                                 SoGPLX = e.SoGPLX,
                                 SoSeri = e.SoSeri,
                                 HangGPLX = e.HangGPLX,
                                 MoTaVN = e.MoTaVN,
                                 MoTaEN = e.MoTaEN,
                                 AnhChanDung = e.AnhChanDung,
                                 HoVaTen = e.HoVaTen,
                                 NgaySinh = ChuanHoaNgaySinh(e.NgaySinh.Trim()),
                                 QuocTich = e.QuocTich,
                                 NoiCuTru1 = e.NoiCuTru1,
                                 NoiCuTru2 = e.NoiCuTru2,
                                 TinhTP = e.TinhTP,
                                 NgayKy = e.NgayKy == null ? DateTime.Now.ToString("dd/MM/yyyy") : ((DateTime)e.NgayKy).ToString("dd/MM/yyyy"),
                                 NguoiKy = e.NguoiKy,
                                 NguoiKy_ChuVu = e.NguoiKy_ChuVu,
                                 AnhChuKy = e.AnhChuKy,
                                 AnhConDau = e.AnhConDau,
                                 NgayHH = e.NgayHH,
                                 NgayTT = e.NgayTT,
                                 MaIn = e.MaIn,
                                 Verify = e.Verify,
                                 VerifyKey = e.VerifyKey,
                                 TrangThaiIn = e.TrangThaiIn,
                                 NgayIn = e.NgayIn == null ? DateTime.Now.ToString("dd/MM/yyyy") : ((DateTime)e.NgayIn).ToString("dd/MM/yyyy"),
                                 NguoiIn = e.NguoiIn,
                                 MaHTCap = e.MaHTCap,
                                 MaDV = e.MaDV,
                                 MaLo = e.MaLo,
                                 MaNguoiKy = e.MaNguoiKy
                             };
                return result.ToList();
            }
            catch
            {
                return new List<hoSoInGPLX>();
            }
        }

        /// <summary>
        /// Projects the list into DanhSachLo; an error and an empty result both give an empty list.
        /// </summary>
        public List<DanhSachLo> InGPLX_SelectDanhSachLo()
        {
            try
            {
                var rs = ctx.usp_InGPLX_SelectDanhSachLoThe();
                var result = from e in rs
                             select new DanhSachLo
                             {
                                 MaLo = e.MaLo,
                                 MaDV = e.MaDV,
                                 TenDV = e.TenDV
                             };

                return result.ToList();
            }
            catch
            {
                return new List<DanhSachLo>();
            }
        }

        /// <summary>
        /// Takes no arguments and uses the same three-field DanhSachLo mapping against the
        /// _ChuaBanGiao procedure.
        /// </summary>
        public List<DanhSachLo> InGPLX_SelectLoTheDeInMaLo_ChuaBanGiao()
        {
            try
            {
                var rs = ctx.usp_InGPLX_His_SelectLoTheDeInMaLo_ChuaBanGiao();
                var result = from e in rs
                             select new DanhSachLo
                             {
                                 MaLo = e.MaLo,
                                 MaDV = e.MaDV,
                                 TenDV = e.TenDV
                             };

                return result.ToList();
            }
            catch
            {
                return new List<DanhSachLo>();
            }
        }

        /// <summary>
        /// Passes the two date strings unchanged. Their parameter names indicate yyyyMMdd, but
        /// nothing here checks the format.
        /// </summary>
        public List<DanhSachLo> InGPLX_SelectLoTheDeInMaLo_DaBanGiao(string FromDatePheDuyetYYYYMMDD, string ToDatePheDuyetYYYYMMDD)
        {
            try
            {
                var rs = ctx.usp_InGPLX_His_SelectLoTheDeInMaLo_DaBanGiao(FromDatePheDuyetYYYYMMDD, ToDatePheDuyetYYYYMMDD);
                var result = from e in rs
                             select new DanhSachLo
                             {
                                 MaLo = e.MaLo,
                                 MaDV = e.MaDV,
                                 TenDV = e.TenDV
                             };

                return result.ToList();
            }
            catch
            {
                return new List<DanhSachLo>();
            }
        }

        /// <summary>
        /// Returns only MaLo strings, in the order the procedure returns them and with any repeats
        /// kept; failures give an empty list.
        /// </summary>
        public List<string> InGPLX_DanhSachLoThe()
        {
            try
            {
                List<string> lstLoThe = new List<string>();
                var result = ctx.usp_InGPLX_SelectDanhSachIn();
                var lst = from e in result select e;
                List<LINQDATA.usp_InGPLX_SelectDanhSachInResult> _lst = lst.ToList();
                foreach (LINQDATA.usp_InGPLX_SelectDanhSachInResult o in _lst)
                {
                    lstLoThe.Add(o.MaLo);
                }
                return lstLoThe;
            }
            catch
            {
                return new List<string>();

            }
        }


        /// <summary>
        /// Formats a yyyyMMdd value as dd/MM/yyyy. Null gives "", and strings shorter than eight
        /// characters come back unchanged. When the first four characters are "9999", a fixed text
        /// label is returned instead of a date. Characters after the eighth are ignored, so
        /// "YYYYMMDDhh" gives "DD/MM/YYYY".
        /// </summary>
        public static string ChuanHoaNgay(string ngayHH)
        {
            string strNgayHH = "";
            if (ngayHH == null) return "";
            if (ngayHH.Length < 8) return ngayHH;
            if (ngayHH.Substring(0, 4) == "9999")
            {
                strNgayHH = "Không thời hạn";
            }
            else
            {
                strNgayHH = ngayHH.Substring(6, 2) + "/" + ngayHH.Substring(4, 2) + "/" + ngayHH.Substring(0, 4);
            }
            return strNgayHH;
        }

        /// <summary>
        /// Asks the procedure about SoPhoi. result starts at 0 and is filled through the ref output
        /// parameter. Only a value of exactly 1 yields true; 0, any other number or null yields
        /// false. SubmitChanges runs after the procedure, and any exception is rethrown rather than
        /// turned into false.
        /// </summary>
        public bool CheckPhoiDaDung(string SoPhoi)
        {
            int? result = 0;
            try
            {
                ctx.usp_InGPLX_CheckPhoiDaDung(SoPhoi, ref result);
                ctx.SubmitChanges();
                return (result == 1) ? true : false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion


    }
}
