/*
 * Reads and deletes teacher records through stored procedures on a LINQ to SQL data context built
 * from the strConn connection string. The paging method passes the filter fields of a
 * GiaoVienEntity, along with the page size and page, to the paging procedure. It then maps each
 * returned row into a new entity, turning the training-type code into a label through
 * GetLoaiHinhDaoTao and joining the two name parts. Exceptions are caught and rethrown to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.QTHT;



namespace NORLELIO.GPLX.DAL.CSDT
{
    public class GiaoVienDAL : GiaoVienDALBase
    {
        /// <summary>
        /// If creating the context throws, the constructor discards the exception and ctx stays
        /// null, so every later method call throws.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null;
        public GiaoVienDAL()
        {
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch { }
        }

        #region Paging

        /// <summary>
        /// Page size and selected page are passed before the filter fields. The procedure does the
        /// filtering and slicing, and each row carries the overall match count in TotalNumber and
        /// its row position in PageNumber, which becomes STT.
        /// </summary>
        public IList<GiaoVienEntity> usp_GiaoVien_SelectItems_Paging(GiaoVienEntity inf,  int iPageSize, int iSelectedPage)
        {
            IList<GiaoVienEntity> iList = null;
            IEnumerable<GiaoVienEntity> k = null;
            try
            {
                ISingleResult<usp_GiaoVien_SelectItems_PagingResult> i = ctx.usp_GiaoVien_SelectItems_Paging(iPageSize,
                                                         iSelectedPage,
                                                         inf.MaGV,
                                                         inf.MaJaltaVo,
                                                         inf.MaCSDT,
                                                         inf.HoTenDem,
                                                         inf.TenGV,
                                                         inf.SoCMT,
                                                         inf.TrinhDo_ChuyenMon,
                                                         inf.HangGPLX,
                                                         inf.LoaiHinh_DaoTao,
                                                         inf.ThamNien_LaiXe,
                                                         inf.HinhThuc_TuyenDung);
                // The query is lazy. ToList below enumerates the single-use procedure result
                // exactly once, inside the try block, so database errors surface here.
                k = from e in i
                    select new GiaoVienEntity
                    {
                        MaGV = e.MaGV,
                        HoTenDem = e.HoTenDem,
                        TenGV = e.TenGV,
                        SoCMT = e.SoCMT,
                        NoiCT = e.NoiCT,
                        TrinhDo_ChuyenMon = e.TrinhDo_ChuyenMon,
                        HangGPLX = e.HangGPLX,
                        LoaiHinh_DaoTao = GetLoaiHinhDaoTao(e.LoaiHinh_DaoTao),                        
                        TotalNumber = e.TotalNumber,
                        IsCheck = false,
                        STT = (int)e.PageNumber,
                        HoVaTen=e.HoTenDem + " " + e.TenGV
                       
                    };
                iList = k.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return iList;
        }
        #endregion Paging
        #region Get Loai He Dao Tao
        /// <summary>
        /// Maps a code to a label without regard to case. "lt" or "LT" gives Lý thuyết, "TH" gives
        /// Thực hành and "AL" gives both. Any other code, or null, gives an empty string.
        /// </summary>
        private string GetLoaiHinhDaoTao(string p)
        {
            string loaiHinhDaoTao = "";
            try
            {
                if (p.ToUpper()=="LT")
                {
                    loaiHinhDaoTao = "Lý thuyết";
                }
                if (p.ToUpper()=="TH")
                {
                    loaiHinhDaoTao = "Thực hành";
                }
                if (p.ToUpper()=="AL")
                {
                    loaiHinhDaoTao = "Lý thuyết, Thực hành";
                }
            }
            catch { loaiHinhDaoTao = ""; }
            return loaiHinhDaoTao;
        }
        #endregion

        #region Delete
        /// <summary>
        /// The delete procedure runs as soon as it is called. SubmitChanges only flushes any
        /// changes tracked on ctx. The method returns true on success and throws on failure; it
        /// never returns false.
        /// </summary>
        public bool DeleteRecord(string sMaGV)
        {
            try
            {
                ctx.usp_GiaoVien_Delete_Item(sMaGV);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
        #endregion

    }
}
