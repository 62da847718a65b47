/*
 * Wraps a LINQ to SQL data context for the JALTAVO database and exposes its stored procedures and
 * database functions for a paged search over SinhSoGiayPhepLaiXe rows and for generating, checking
 * and saving GPLX numbers. Each method makes one call on the shared context and turns the result
 * into a list, string, bool or int. Most methods catch every exception and return a fallback value
 * (an empty list, an empty string, false or 1) instead of throwing; SinhSoGPLX alone lets
 * exceptions reach the caller. No call order is required, but every method uses the one context
 * created in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Data.Linq;
using NORLELIO.GPLX.QTHT;
namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class SinhSoDAL
    {
        /// <summary>
        /// One data context per SinhSoDAL instance, created in the constructor and used by every
        /// method, so an instance's calls share its connection settings and change tracking.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        public SinhSoDAL()
        {
            // The connection string comes from the shared QTHT Common helper, so this class
            // connects wherever that configuration points.
            ctx = new GPLX_JALTAVODataContext(NORLELIO.GPLX.QTHT.Common.GetConnectionString());
        }
        /// <summary>
        /// Runs the paged search procedure with every filter passed through unchanged and maps each
        /// row to a SinhSoGiayPhepLaiXe. Each row carries the total row count, copied into both
        /// TongSoBanGhi and TotalRows, so a caller can size its paging from any single item.
        /// </summary>
        public IList<SinhSoGiayPhepLaiXe> Search(int PageSize,
            int PageIndex,
            string DvSinhSo,
            string DVNhanHs,
            string HTCap,
            string MaDk,
            string TrangThai,
                    string SoCMND,
            string HoTen)
        {
            ISingleResult<ups_SinhSoGPLX_Search_v1_0Result> rs;
            IList<SinhSoGiayPhepLaiXe> eObj;
            try
            {
                rs = ctx.ups_SinhSoGPLX_Search_v1_0(PageSize, PageIndex, DvSinhSo, DVNhanHs, HTCap, MaDk, TrangThai, SoCMND, HoTen);
                // ToList runs inside the try, so the procedure's rows and the mapping are both
                // read here. A failure in either, including int.Parse on RowNumber or TotalRows
                // (formatted then parsed, so 21 becomes "21" and then 21), falls to the catch and
                // gives an empty list that callers cannot tell apart from no matches.
                var eAll = (from e in rs
                            select new SinhSoGiayPhepLaiXe()
                            {
                                DonViNhanHSo = e.DonViNhanHSo,
                                DuongDanAnh = e.DuongDanAnh,
                                GhiChu = e.GhiChu,
                                GioiTinh = e.GioiTinh,
                                HoDemNLX = e.HoDemNLX,
                                HoVaTen = e.HoVaTen,
                                MaDK = e.MaDK,
                                MaDVNhanHSo = e.MaDVNhanHSo,
                                MaLoaiHs = e.MaLoaiHs,
                                MaHTCap = e.MaHTCap,
                                MaQuocTich = e.MaQuocTich,
                                MaJaltaVo = e.MaJaltaVo,
                                NoiCapCMT = e.NoiCapCMT,
                                NoiCT = e.NoiCT,
                                NoiCT_MaDVHC = e.NoiCT_MaDVHC ,
                                NoiCT_MaDVQL = e.NoiCT_MaDVQL ,
                                NoiTT = e.NoiTT ,
                                NoiTT_MaDVHC = e.NoiTT_MaDVHC ,
                                NoiTT_MaDVQL = e.NoiTT_MaDVQL ,
                                NgayCapCMT = e.NgayCapCMT,
                                NgaySinh = e.NgaySinh,
                                NgaySua = e.NgaySua,
                                NgayTao = e.NgayTao,
                                NguoiSua = e.NguoiSua,
                                NguoiTao = e.NguoiTao,
                                SoCMT = e.SoCMT,
                                SoGPLXDaCo = e.SoGPLXDaCo,
                                SoHoSo = e.SoHoSo,
                                TenNLX = e.TenNLX,
                                TT_XuLy = e.TT_XuLy,
                                TrangThai = e.TrangThai,
                                STT = int.Parse(e.RowNumber.ToString()),
                                TongSoBanGhi = int.Parse(e.TotalRows.ToString()),
                                TotalRows = e.TotalRows ,
                                NoiNhanHsTen = e.NoiNhanHsTen ,
                                LoaiHsTen = e.LoaiHsTen ,
                                GioiTinhTen = e.GioiTinhTen ,


                                QuocTichTen = e.QuocTichTen ,
                                NoiTTTen = e.NoiTTTen ,

                                NoiCTTen = e.NoiCTTen ,
                                TrangThaiHsTen = e.TrangThaiHsTen ,
                                NgaySinhTen = e.NgaySinhTen ,
                                HTCapTen = e.HTCapTen 

                            }).ToList();
                eObj = eAll;
            }
            catch
            {
                eObj = new List<SinhSoGiayPhepLaiXe>();
            }
            return eObj;
        }

        /// <summary>
        /// Sinh mới 1 số GPLX trong trường hợp xem hồ sơ và ban đầu không có số
        /// </summary>
        public string CreateSoGPLX(NguoiLX_HoSoEntity obj, NguoiLXEntity objNL ,int iTry)
        {

            try
            {
                // iTry is passed to the database function unchanged; on any exception the caller
                // gets an empty string instead of a number.
                return ctx.usf_CreateNewSoGPLX_Dep(obj.MaJaltaVo, objNL.GioiTinh, objNL.NgaySinh , iTry);
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Returns true whenever the update procedure runs without an exception; its result is not
        /// inspected, and any exception becomes false.
        /// </summary>
        public bool CreateAndUpdateSoGPLX(NguoiLX_HoSoEntity objHs, NguoiLXEntity objNL)
        {
            try
            {
                ctx.ups_SinhSoGPLX_Update(objHs.MaDK,
                objHs.SoHoSo,
                objHs.MaJaltaVo,
                objNL.GioiTinh,
                objNL.NgaySinh);
                return true;
            }
            catch
            {
                return false;
            }
        }
        public int UpdateSoQuanLy(string sMaDk,
                                  string sSoHS,
                                  string sSoQuanLy,
                                  ref int? iThanhCong,
                                  ref string sThongBao)
        {
            try
            {
                // The procedure fills iThanhCong and sThongBao through its output parameters and
                // its return value is passed back; any exception is turned into a return value of
                // 1.
                return ctx.ups_SinhSoQuanLy_Update(sMaDk, sSoHS, sSoQuanLy, ref iThanhCong, ref sThongBao);

            }
            catch
            {
                return 1;
            }
        }
        /// <summary>
        /// Returns true only when the procedure reports a count of zero or less for sSoGPLX.
        /// Example: a count of 0 gives true, 2 gives false, and a null count or any exception also
        /// gives false, so a failed check reads the same as the number already being in use.
        /// </summary>
        public bool CheckNotExists(string sSoGPLX)
        {
            try
            {
                int? iDem = null;
                ctx.CheckExistsSoMoi(sSoGPLX, ref iDem);
                if (iDem == null || iDem > 0) return false;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Unlike the other methods here, a failure is not replaced by a fallback value: the caught
        /// exception is thrown again to the caller.
        /// </summary>
        public void SinhSoGPLX(string sMaDk, string sSoHs)
        {
            try
            {
                ctx.ups_SinhSoGPLX_Update_v1_0(sMaDk, sSoHs);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Generates a number from the keys sMaDk and sSoHs rather than from entity fields as
        /// CreateSoGPLX does; iTry is forwarded unchanged and any exception yields an empty string.
        /// </summary>
        public string SinhSoDep(string sMaDk, string sSoHs, int iTry)
        {
            try
            {

                return ctx.usf_CreateNewSoGPLX_v1_0(sMaDk, sSoHs, iTry);
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Returns the database function's string for the given keys, or an empty string on any
        /// exception.
        /// </summary>
        public string GetVVGNN(string sMaDk, string sSoHs)
        {
            try
            {
                return ctx.usf_GetVVGNN_v1_0(sMaDk, sSoHs);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
