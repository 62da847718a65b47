/*
 * Passes searches in several shapes, result and status updates, inserts and a date lookup through
 * to NguoiLX_HoSoDAL, adding these to what NguoiLX_HoSoBOBase provides. Each method creates a new
 * NguoiLX_HoSoDAL for its single call and returns that call's value unchanged. No state is shared
 * between calls, so they may be made in any order. Exceptions from the data layer reach the
 * caller.
 */
using System.Collections.Generic;

using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System;
using NORLELIO.GPLX.DAL.VPDK.BASE;
namespace NORLELIO.GPLX.BO.VPDK
{
    public class NguoiLX_HoSoBO : NguoiLX_HoSoBOBase
    {
        /// <summary>
        /// Overloaded with the Search that takes a KhoaHocEntity. A call such as Search(hs, nl, 20,
        /// 1, 0) binds here because its third argument is an int. Search(hs, nl, null, 20, 1) binds
        /// to the other overload, since null cannot convert to int.
        /// </summary>
        public static IList<usp_NguoiLX_HoSo_SearchResult> Search(
          NguoiLX_HoSoEntity objHS,
          NguoiLXEntity objNL,
          int iPageSize,
          int iSelectedPage, int hosoOnline)
        {
            try
            {
                return new NguoiLX_HoSoDAL().Search(objHS, objNL, iPageSize, iSelectedPage, hosoOnline);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Takes only the two filter entities and no paging arguments.
        /// </summary>
        public static IList<usp_NguoiLX_HoSo_SearchExcelResult> SearchExcel(
      NguoiLX_HoSoEntity objHS,
      NguoiLXEntity objNL)
        {
            try
            {
                return new NguoiLX_HoSoDAL().SearchExcel(objHS, objNL);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Filters on the record entity alone, with no NguoiLXEntity and no paging.
        /// </summary>
        public static IList<usp_NguoiLX_HoSo_SearchExcelThuNhanResult> SearchExcelThuNhan(
   NguoiLX_HoSoEntity objHS)
        {
            try
            {
                return new NguoiLX_HoSoDAL().SearchExcelThuNhan(objHS);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same parameters as the paged Search overload above, but returns
        /// usp_NguoiLX_HoSo_Search4Result rows from the Search4 data-layer call.
        /// </summary>
        public static IList<usp_NguoiLX_HoSo_Search4Result> Search4(
         NguoiLX_HoSoEntity objHS,
         NguoiLXEntity objNL,
         int iPageSize,
         int iSelectedPage, int hosoOnline)
        {
            try
            {
                return new NguoiLX_HoSoDAL().Search4(objHS, objNL, iPageSize, iSelectedPage, hosoOnline);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Unlike Search and Search4, takes no NguoiLXEntity and no hosoOnline flag.
        /// </summary>
        public static IList<usp_NguoiLX_HoSo_Search3Result> Search3(
         NguoiLX_HoSoEntity objHS,
         int iPageSize,
         int iSelectedPage)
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

        public static IList<usp_NguoiLX_HoSo_Select_PagingResult> Search(
         NguoiLX_HoSoEntity HoSo, NguoiLXEntity NguoiLX, KhoaHocEntity KhoaHoc,
         int pageSize, int pageNumber)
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
        /// Has no try block, so exceptions propagate directly; the edit time comes from the caller,
        /// not from GetNgayHeThong.
        /// </summary>
        public static bool updateHSTotNghiep(string maDK, string soHoSo, string soGiayCNTN, string soCCN, DateTime ngaysua, string nguoiSua)
        {
            return new NguoiLX_HoSoDAL().updateHSTotNghiep(maDK, soHoSo, soGiayCNTN, soCCN, ngaysua, nguoiSua);
        }

        /// <summary>
        /// blTrangThai and strTT_XuLy are passed as given; no check for null or empty text is made
        /// here.
        /// </summary>
        public static IList<NguoiLX_HoSoEntity> SearchYCTN(bool blTrangThai, string strTT_XuLy)
        {
            try
            {
                return new NguoiLX_HoSoDAL().SearchYCTN(blTrangThai, strTT_XuLy);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same parameters as SearchYCTN, but calls the separate SearchYCTN2 data-layer method.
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
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateTTXLyVPDK(NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new NguoiLX_HoSoDAL().UpdateTTXLyVPDK(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the string produced by NguoiLX_HoSoDAL.UpdateRecord2 rather than a success flag.
        /// </summary>
        public static string UpdateRecord2(NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new NguoiLX_HoSoDAL().UpdateRecord2(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Fifteen values go through in order; the three int? results each sit before a string
        /// note, and swapping two int? arguments still compiles.
        /// </summary>
        public static string UpdateQKSH(string MaDK, string strSoHoso, string makySH, string sobaodanh, int? lanSH,
           int? ketquaSHLT, string nhanxetLT, int? ketquaSHH, string nhanxetH, int? ketquaSHD, string nhanxetD,
           string ketquaSH, string soQDTT, DateTime? ngayQDTT, string soGPLX)
        {
            try
            {
                return new NguoiLX_HoSoDAL().UpdateQKSH(MaDK, strSoHoso, makySH, sobaodanh, lanSH, ketquaSHLT, nhanxetLT, ketquaSHH, nhanxetH, ketquaSHD, nhanxetD, ketquaSH, soQDTT, ngayQDTT, soGPLX);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// MaLyDoTCBC2 is a plain int, so a value is always required, while KetQuaBC2, lanSH and
        /// ngayQDSH accept null.
        /// </summary>
        public static string UpdateKQBC2(string MaDK, string SoHoso, string MaBC2, int? KetQuaBC2, int MaLyDoTCBC2, string makySH, string sobaodanh, int? lanSH,
    string soQDSH, DateTime? ngayQDSH)
        {
            try
            {
                return new NguoiLX_HoSoDAL().UpdateKQBC2(MaDK, SoHoso, MaBC2, KetQuaBC2, MaLyDoTCBC2, makySH, sobaodanh, lanSH, soQDSH, ngayQDSH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static string SoHoSoOut(NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new NguoiLX_HoSoDAL().SoHoSoOut(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the string from NguoiLX_HoSoDAL.InsertRecord2 unchanged, like SoHoSoOut and
        /// UpdateRecord2.
        /// </summary>
        public static string InsertRecord2(NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new NguoiLX_HoSoDAL().InsertRecord2(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The DateTime comes from NguoiLX_HoSoDAL, not from the local clock of this process.
        /// </summary>
        public static DateTime GetNgayHeThong()
        {
            try
            {
                return new NguoiLX_HoSoDAL().GetNgayHeThong();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }


}
