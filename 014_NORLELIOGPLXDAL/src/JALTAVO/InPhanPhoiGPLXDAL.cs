/*
 * Reads, prints, updates and deletes InPhanPhoiGPLX records and their InPhanPhoiGPLXChild rows.
 * The paging method uses the context that the constructor builds. Each static method creates its
 * own context from the connection string, so it needs no instance and shares no state with other
 * calls. Reads go through stored procedures. Update and delete load tracked rows with LINQ queries
 * and save them with SubmitChanges.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.QTHT;
using System.Linq;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class InPhanPhoiGPLXDAL:InPhanPhoiGPLXDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        public InPhanPhoiGPLXDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        #region "11. Public function InDanhSach_PhanPhoi_Paging(string sMaPhanPhoi, string sTenPhanPhoi, string sNguoiBanGiao, string sNguoiNhan, string sNgayChuyenFrom, string sNgayChuyenTo, int iPageSize, int iSelectedPage): return List<InPhanPhoiGPLXEntity>"
        /// <summary>
        /// Danh sách phân phối GPLX
        /// </summary>
        public IList<InPhanPhoiGPLXEntity> InDanhSach_PhanPhoi_Paging(string sMaPhanPhoi, string sTenPhanPhoi, string sNguoiBanGiao, string sNguoiNhan, string sNgayChuyenFrom, string sNgayChuyenTo, int iPageSize, int iSelectedPage)
        {
            try
            {
                // All filters are passed through unchanged. The date bounds are strings, so the
                // procedure decides how to read their format. Page size and page number go to the
                // procedure, which returns only that page's rows.
                var lst = ctx.usp_InDanhSach_PhanPhoi_Paging
                (
                    sMaPhanPhoi,
                    sTenPhanPhoi,
                    sNguoiBanGiao,
                    sNguoiNhan,
                    sNgayChuyenFrom,
                    sNgayChuyenTo,
                    iPageSize,
                    iSelectedPage
                );
                IList<InPhanPhoiGPLXEntity> io = (from d in lst
                                               select new InPhanPhoiGPLXEntity
                                               {
                                                   MaPhanPhoi = d.MaPhanPhoi,
                                                   TenPhanPhoi = d.TenPhanPhoi,
                                                   NguoiBanGiao = d.NguoiBanGiao,
                                                   NguoiNhan = d.NguoiNhan,
                                                   BoPhanBanGiao = d.BoPhanBanGiao,
                                                   BoPhanNhan = d.BoPhanNhan,
                                                   SoLuong = d.SoLuong,
                                                   DaiSoGPLX = d.DaiSoGPLX,
                                                   sNgayChuyen = d.sNgayChuyen,
                                                   GhiChu = d.GhiChu,
                                                   IsBienNhan = d.IsBienNhan,
                                                   IsExportXML = d.IsExportXML,
                                                   IsPhanPhoi = d.IsPhanPhoi,
                                                   STT=(int)d.ROW_NUMBER,
                                                   TotalNumber=d.TotalNumber.ToString()
                                               }).ToList();

                return io;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region "11. Public function InPhanPhoiGPLX_Select(string MaPhanPhoi): return List<usp_InPhanPhoiGPLX_SelectResult>"
        /// <summary>
        /// In Phân phối GPLX theo mã phân phối
        /// </summary>
        public static List<usp_InPhanPhoiGPLX_SelectResult> InPhanPhoiGPLX_Select(string MaPhanPhoi)
        {
            try
            {
                // A new context is created on each call from the shared connection string rather
                // than from an instance.
                var lst = new GPLX_JALTAVODataContext(NORLELIO.GPLX.QTHT.Common.GetConnectionString()).usp_InPhanPhoiGPLX_Select(MaPhanPhoi);
                // ToList reads all procedure results before returning, so the caller gets a filled
                // list rather than a deferred query.
                return (from d in lst select d).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region "11. Public function In_GetDanhSach_Data(string MaDS): return List<usp_In_GetDanhSach_DataResult>"
        /// <summary>
        /// In dữ liệu danh sách theo mã danh sách
        /// </summary>
        public static List<usp_In_GetDanhSach_DataResult> In_GetDanhSach_Data(string MaDS)
        {
            try
            {
                var lst = new GPLX_JALTAVODataContext(NORLELIO.GPLX.QTHT.Common.GetConnectionString()).usp_In_GetDanhSach_Data(MaDS);
                return (from d in lst select d).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        
        #region "11. Public function InUpdatePhanPhoi(string sMaPhanPhoi, string sTenPhanPhoi, string sNguoiChuyen, string sBoPhanNguoiChuyen, string sNguoiNhan, string sBoPhanNguoiNhan, string sSoLuong, string sDaiSoGPLX, DateTime dtNgayChuyen, string sGhiChu)"
        /// <summary>
        /// Update danh sách phân phối GPLX
        /// </summary>
        public static void InUpdatePhanPhoi(string sMaPhanPhoi, string sTenPhanPhoi, string sNguoiChuyen, string sBoPhanNguoiChuyen, string sNguoiNhan, string sBoPhanNguoiNhan, string sSoLuong, string sDaiSoGPLX, DateTime dtNgayChuyen, String sGhiChu)
        {
            GPLX_JALTAVODataContext Db = new GPLX_JALTAVODataContext(NORLELIO.GPLX.QTHT.Common.GetConnectionString());
            // The query is deferred and runs when the foreach starts. The rows it yields are
            // tracked by Db, so the property changes below are saved by SubmitChanges.
            var ltdb = from c in Db.GetTable<InPhanPhoiGPLX>()
                       where c.MaPhanPhoi == sMaPhanPhoi
                       select c;
            try
            {
                foreach (InPhanPhoiGPLX item in ltdb)
                {
                    item.TenPhanPhoi = sTenPhanPhoi;
                    item.NguoiBanGiao = sNguoiChuyen;
                    item.BoPhanBanGiao = sBoPhanNguoiChuyen;
                    item.NguoiNhan = sNguoiNhan;
                    item.BoPhanNhan = sBoPhanNguoiNhan;
                    // Int32.Parse throws FormatException for non-numeric text and
                    // ArgumentNullException for null; the row is then not saved and the exception
                    // is rethrown.
                    item.SoLuong = Int32.Parse(sSoLuong);
                    item.DaiSoGPLX = sDaiSoGPLX;
                    item.NgayChuyen = dtNgayChuyen;
                    // Every updated row gets the fixed status code "57", whatever its previous
                    // status was.
                    item.TrangThai = "57";
                    item.GhiChu = sGhiChu;
                    // Saving inside the loop commits each row as soon as it is changed, so rows
                    // saved before a failure stay saved. If no row matches sMaPhanPhoi, nothing
                    // changes and no error is raised.
                    Db.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region "11. Public function Delete_InPhanPhoiGPLX(string sDanhSach)"
        /// <summary>
        /// Xóa danh sách phân phối
        /// </summary>
        /// <param name="sDanhSach"></param>
        public static void Delete_InPhanPhoiGPLX(string sDanhSach)
        {
            GPLX_JALTAVODataContext Db = new GPLX_JALTAVODataContext(NORLELIO.GPLX.QTHT.Common.GetConnectionString());
            // SingleOrDefault returns null when no parent matches and throws
            // InvalidOperationException if several do. It runs before the try block, so that
            // exception reaches the caller directly.
            var ltsql = (from c in Db.GetTable<InPhanPhoiGPLX>()
                        where c.MaPhanPhoi == sDanhSach
                        select c).SingleOrDefault();

            // All child rows of the distribution are loaded here, before anything is deleted.
            var ltchild = (from c in Db.GetTable<InPhanPhoiGPLXChild>()
                          where c.MaPhanPhoi == sDanhSach
                          select c).ToList();
            try
            {
                #region "Xóa dữ liệu Child"
                // The child rows are removed and saved first, before the parent, so none points
                // at a deleted parent.
                if (ltchild != null)
                {
                    Db.InPhanPhoiGPLXChilds.DeleteAllOnSubmit(ltchild);
                    Db.SubmitChanges();
                }
                #endregion

                #region "Xóa dữ liệu Parent"
                // The parent is deleted only if one was found. A code that has children but no
                // parent still has its children removed above.
                if (ltsql != null)
                {
                    Db.InPhanPhoiGPLXes.DeleteOnSubmit(ltsql);
                    Db.SubmitChanges();
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion       
    }
}
