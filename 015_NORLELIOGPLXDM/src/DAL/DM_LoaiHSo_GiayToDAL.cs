/*
 * Reads the document-type catalogue table (DM_LoaiHSo_GiayTo) through a LINQ to SQL data context
 * and maps rows to DM_LoaiHSo_GiayToEntity objects. The constructor opens one context from the
 * inherited connection string, and every method reads through that shared context. Search builds
 * filters on the table and numbers the results in memory, while SearchPaging hands filtering and
 * paging to a stored procedure and copies its row number and total count onto each entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.DAL.BASE;

namespace NORLELIO.GPLX.DM.DAL
{
    public class DM_LoaiHSo_GiayToDAL : DM_LoaiHSo_GiayToDALBase
    {
        /// <summary>
        /// Shared by all methods for the lifetime of this object.
        /// </summary>
        private DMDataContext ctx = null;

        public DM_LoaiHSo_GiayToDAL()
        {
            try
            {
                // Any exception while creating the context is discarded, which leaves ctx null.
                ctx = new DMDataContext(strConn);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lấy tất cả
        /// </summary>
        public IQueryable<DM_LoaiHSo_GiayTo> SelectAllDMs()
        {
            try
            {
                // Returns a deferred query, so nothing runs until the caller enumerates it.
                return ctx.DM_LoaiHSo_GiayTos;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Tìm kiếm
        /// </summary>
        public List<DM_LoaiHSo_GiayToEntity> Search(DM_LoaiHSo_GiayToEntity obj)
        {
            IQueryable<DM_LoaiHSo_GiayTo> results = null;
            try
            {
                results = ctx.DM_LoaiHSo_GiayTos;
                // Codes are matched as text prefixes, so MaGT 12 matches 12, 120 and 1234; zero or
                // a negative value skips the filter.
                if (obj.MaGT > 0)
                {
                    results = results.Where(q => q.MaGT.ToString().StartsWith(obj.MaGT.ToString()));
                }
                if (obj.MaLoaiHS > 0)
                {
                    results = results.Where(q => q.MaLoaiHS.ToString().StartsWith(obj.MaLoaiHS.ToString()));
                }
                // A null or empty MaHangGPLX skips this filter.
                if (!System.String.IsNullOrEmpty(obj.MaHangGPLX))
                {
                    results = results.Where(q => q.MaHangGPLX.StartsWith(obj.MaHangGPLX));
                }

                // UseFlag "0" selects rows whose TrangThai is true, and any other value selects
                // false ones; UseFlag must not be null because Equals is called on it.
                bool isUseFlag = (obj.UseFlag.Equals("0") ? true : false);
                results = results.Where(q => q.TrangThai.Equals(isUseFlag));

                // AsEnumerable moves the rest to memory because the indexed Select overload cannot
                // be sent to SQL; SoTT then counts from 1 in result order.
                var all = results.AsEnumerable()
                          .Select((item, index) => new DM_LoaiHSo_GiayToEntity
                          {
                              SoTT = index + 1,
                              MaGT = item.MaGT,
                              MaLoaiHS = item.MaLoaiHS,
                              MaHangGPLX = item.MaHangGPLX,
                              TenGT = item.TenGT,
                              GhiChu = item.GhiChu,
                              UseFlag = (item.TrangThai == true ? "Hiệu lực" : "Không hiệu lực"),
                              NguoiTao = item.NguoiTao,
                              NguoiSua = item.NguoiSua,
                              NgayTao = item.NgayTao,
                              NgaySua = item.NgaySua,
                              TrangThai = item.TrangThai
                          });
                return all.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Tìm kiếm có phân trang
        /// </summary>
        public List<DM_LoaiHSo_GiayToEntity> SearchPaging(DM_LoaiHSo_GiayToEntity obj, int pageSize, int selectedPage)
        {
            try
            {
                // Filtering and paging are done by the stored procedure, which gets the page size
                // and the selected page first, then the filter values.
                var objData = ctx.usp_DM_LoaiHSo_GiayTo_Search(pageSize, selectedPage,
                                                obj.MaGT,
                                                obj.MaLoaiHS,
                                                obj.MaHangGPLX,
                                                obj.TenGT,
                                                obj.TrangThai);

                var all = from e in objData
                          select new DM_LoaiHSo_GiayToEntity
                          {
                              MaGT = e.MaGT,
                              MaLoaiHS = e.MaLoaiHS,
                              MaHangGPLX = e.MaHangGPLX,
                              TenLoaiHso = e.TenLoaiHS,
                              TenGT = e.TenGT,
                              SoTT = e.PageNumber != null ? Convert.ToInt32(e.PageNumber) : 0,
                              TotalRows = e.TotalNumber != null ? Convert.ToInt32(e.TotalNumber) : 0,
                              GhiChu = e.GhiChu,
                              TrangThai = e.TrangThai,
                              UseFlag = (e.TrangThai == true ? "Hiệu lực" : "Không hiệu lực"),
                              NguoiTao = e.NguoiTao,
                              NguoiSua = e.NguoiSua,
                              NgayTao = e.NgayTao,
                              NgaySua = e.NgaySua
                          };
                return all.ToList();
            }
            catch { throw; }
        }
    }
}
