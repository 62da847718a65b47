/*
 * Exposes operations on NguoiLX_HoSo records as static methods. Each one builds a new
 * NguoiLX_HoSoDAL, passes its arguments to the matching DAL method unchanged and returns that
 * result as is. Nothing is stored on the class, so calls share no state and need no set order. The
 * methods differ only in how they handle failure: most rethrow whatever the DAL throws,
 * updateHSTotNghiep has no try block at all, and the two SearchTN methods swallow errors and
 * return an empty list.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.BO.CSDT
{
    public class NguoiLX_HoSoBO : NguoiLX_HoSoBOBase
    {


        /// <summary>
        /// Paging values go to the DAL untouched, so the DAL decides whether pages count from 0 or
        /// 1 and how it treats a page size of 0.
        /// </summary>
        public static IList<usp_NguoiLX_HoSo_SearchResult> Search(NguoiLX_HoSoEntity objHS, NguoiLXEntity objNL, int iPageSize, int iSelectedPage)
        {
            try
            {
                return new NguoiLX_HoSoDAL().Search(objHS, objNL, iPageSize, iSelectedPage);
            }
            catch
            {
                // A bare throw hands the caller the original exception with its stack trace, so
                // this catch changes nothing about the error.
                throw;
            }
        }
        public static IList<usp_NguoiLX_HoSo_Search3Result> Search3(NguoiLX_HoSoEntity objHS, int iPageSize, int iSelectedPage)
        {
            try
            {
                return new NguoiLX_HoSoDAL().Search3(objHS, iPageSize, iSelectedPage);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// This overload differs from the first Search by its extra KhoaHocEntity filter, and it
        /// returns the paging result type rather than the plain search result.
        /// </summary>
        public static IList<usp_NguoiLX_HoSo_Select_PagingResult> Search(
                   NguoiLX_HoSoEntity HoSo, NguoiLXEntity NguoiLX, KhoaHocEntity KhoaHoc, int pageSize, int pageNumber)
        {
            try
            {
                return new NguoiLX_HoSoDAL().Search(HoSo, NguoiLX, KhoaHoc, pageSize, pageNumber);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// BO: Thêm hồ sơ vào bảng kiểm tra lại (BC2)
        /// </summary>
        public static IList<usp_NguoiLX_HoSo_ThemHS_BC2Result> ThemHSBC2(string maDK, string tenHocSinh, string soCMND, string ngaySinh, string maKH, string tenKH, string hangDT, int trangthai, string maBC2)
        {
            try
            {
                return new NguoiLX_HoSoDAL().ThemHSBC2(maDK, tenHocSinh, soCMND, ngaySinh, maKH, tenKH, hangDT, trangthai, maBC2);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Unlike the other methods here there is no try block, so any DAL exception reaches the
        /// caller directly.
        /// </summary>
        public static bool updateHSTotNghiep(string maDK, string soHoSo, string soGiayCNTN, string soCCN, DateTime ngaysua, string nguoiSua)
        {
            return new NguoiLX_HoSoDAL().updateHSTotNghiep(maDK, soHoSo, soGiayCNTN, soCCN, ngaysua, nguoiSua);
        }
        public static IList<NguoiLX_HoSoEntity> SearchYCTN(bool blTrangThai, string strTT_XuLy)
        {
            try
            {
                return new NguoiLX_HoSoDAL().SearchYCTN(blTrangThai, strTT_XuLy);
            }
            catch (Exception ex)
            {
                // The caught exception object is thrown again, so callers see the same exception
                // type that the DAL raised.
                throw ex;
            }
        }
        /// <summary>
        /// It takes the same parameters as SearchYCTN, and the two differ only in which DAL method
        /// answers the query.
        /// </summary>
        public static IList<NguoiLX_HoSoEntity> SearchYCTN2(bool blTrangThai, string strTT_XuLy)
        {
            try
            {
                return new NguoiLX_HoSoDAL().SearchYCTN2(blTrangThai, strTT_XuLy);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool UpdateTTXLy(NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new NguoiLX_HoSoDAL().UpdateTTXLy(obj);
            }
            catch (Exception ex) { throw ex; }
        }
        public static string UpdateRecord2(NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new NguoiLX_HoSoDAL().UpdateRecord2(obj);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Nullable results and dates are forwarded as given, so a null reaches the DAL unchanged
        /// and is handled there.
        /// </summary>
        public static string UpdateQKSH(string MaDK, string strSoHoso, string makySH, string sobaodanh, int? lanSH, int? ketquaSHLT, string nhanxetLT, int? ketquaSHH, string nhanxetH, int? ketquaSHD, string nhanxetD, string ketquaSH, string soQDTT, DateTime? ngayQDTT, string soGPLX)
        {
            try
            {
                return new NguoiLX_HoSoDAL().UpdateQKSH(MaDK, strSoHoso, makySH, sobaodanh, lanSH, ketquaSHLT, nhanxetLT, ketquaSHH, nhanxetH, ketquaSHD, nhanxetD, ketquaSH, soQDTT, ngayQDTT, soGPLX);
            }
            catch (Exception ex) { throw ex; }
        }
        public static string UpdateKQBC2(string MaDK, string SoHoso, string MaBC2, int? KetQuaBC2, int MaLyDoTCBC2, string makySH, string sobaodanh, int? lanSH, string soQDSH, DateTime? ngayQDSH)
        {
            try
            {
                return new NguoiLX_HoSoDAL().UpdateKQBC2(MaDK, SoHoso, MaBC2, KetQuaBC2, MaLyDoTCBC2, makySH, sobaodanh, lanSH, soQDSH, ngayQDSH);
            }
            catch (Exception ex) { throw ex; }
        }
        public static string SoHoSoOut(NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new NguoiLX_HoSoDAL().SoHoSoOut(obj);
            }
            catch (Exception ex) { throw ex; }
        }

        public static string InsertRecord2(NguoiLX_HoSoEntity obj)
        {
            try
            {

                return new NguoiLX_HoSoDAL().InsertRecord2(obj);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// The date comes from the DAL call, not from this process's local clock.
        /// </summary>
        public static DateTime GetNgayHeThong()
        {
            try
            {
                return new NguoiLX_HoSoDAL().GetNgayHeThong();
            }
            catch (Exception ex) { throw ex; }
        }
        public static IList<usp_NguoiLX_HoSo_Search_TN_ByKHResult> SearchTN_ByKH(string maKH,string isTN)
        {
            try
            {
                return new NguoiLX_HoSoDAL().SearchTN_ByKH(maKH,isTN);
            }
            catch
            {
                // Any failure, whatever its kind, becomes an empty list, so a caller cannot tell
                // an error from a search with no matches.
                return new List<usp_NguoiLX_HoSo_Search_TN_ByKHResult>();
            }
        }
        public static IList<usp_NguoiLX_HoSo_Search_TNResult> SearchTN(string maKH,string tenKH,
            string tenHocSinh, string soCMND, string ngaySinh,string isTN, int pageSize, int selectedPage)
        {
            try
            {
                return new NguoiLX_HoSoDAL().SearchTN(maKH, tenKH, tenHocSinh, soCMND, ngaySinh, isTN, pageSize, selectedPage);
            }
            catch
            {
                // Errors are swallowed as in SearchTN_ByKH and yield an empty list instead of an
                // exception.
                return new List<usp_NguoiLX_HoSo_Search_TNResult>();
            }
        }
        public static usp_NguoiLX_HoSo_Get_Sua_HSResult GetTTSH(string sMaDK)
        {
            try
            {
                return new NguoiLX_HoSoDAL().GetTTSH(sMaDK);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// The birth date arrives as a string and is passed on unparsed, so this layer imposes no
        /// format on it.
        /// </summary>
        public static bool UpdateSuaHsCSDT(string sMaDk,string sHoTenDem,string sHoTenNlx,
            string sNgaySinh,string sSoCMND,string sHoTenIn)
        {
            try
            {
                return new NguoiLX_HoSoDAL().UpdateSuaHsCSDT(sMaDk, sHoTenDem, sHoTenNlx, sNgaySinh, sSoCMND, sHoTenIn);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
