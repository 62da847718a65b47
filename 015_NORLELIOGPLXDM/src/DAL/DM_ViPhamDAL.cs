/*
 * Builds on the base data-access class for DM_ViPham with a table query and a filtered search that
 * returns numbered rows for display. It opens its own DMDataContext from the inherited strConn,
 * apart from the base class's private one. So Search and SelectAllDMs read through this context,
 * while the inherited insert, update and delete go through the base context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.DAL.BASE;
namespace NORLELIO.GPLX.DM.DAL
{
    public class DM_ViPhamDAL : DM_ViPhamDALBase
    {
        DMDataContext ctx = null;

        public DM_ViPhamDAL()
        {
            // tạo mới ctx cho Table DM_ViPham
            try
            {
                // Runs after the base constructor, so strConn is already set from the base field
                // initializer.
                ctx = new DMDataContext(strConn);
            }
            catch (Exception ex)
            {
            }
        }

        public IQueryable<DM_ViPham> SelectAllDMs()
        {
            try
            {
                // The table is returned as a deferred query, so no database work happens until the
                // caller enumerates it.
                return ctx.DM_ViPhams;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Viết bổ sung các hàm xử lý cụ thể cho từng tình huống
        public List<DM_ViPhamEntity> Search(DM_ViPhamEntity obj)
        {
            try
            {
                IQueryable<DM_ViPham> oData = ctx.DM_ViPhams;

                // Matches IDs by decimal-text prefix. For example, 12 matches 12, 120 and 1205,
                // while zero or below adds no ID filter.
                if (obj.MaViPham > 0)
                    oData = oData.Where(q => q.MaViPham.ToString().StartsWith(obj.MaViPham.ToString()));
                // A null or empty name adds no filter; otherwise LINQ to SQL turns Contains into a
                // LIKE substring match.
                if (!string.IsNullOrEmpty(obj.TenViPham) && obj.TenViPham.Length > 0)
                    oData = oData.Where(q => q.TenViPham.Contains(obj.TenViPham));
                if (!string.IsNullOrEmpty(obj.VPPL) && obj.VPPL.Length > 0)
                    oData = oData.Where(q => q.VPPL.Contains(obj.VPPL));
                // The status filter is always applied. A UseFlag of "0" selects rows with
                // TrangThai true, and any other value selects false rows.
                bool isUseFlag = (obj.UseFlag.Equals("0") ? (true) : (false));
                oData = oData.Where(q => q.TrangThai.Equals(isUseFlag));

                var oResults = from item in oData.AsEnumerable()
                               select new DM_ViPhamEntity
                               {
                                   // Numbers rows from 1 by each row's position in a fresh list of
                                   // the same query, so that query runs again for every row.
                                   SoTT = oData.ToList().IndexOf(item) + 1,
                                   MaViPham = item.MaViPham,
                                   TenViPham = item.TenViPham,
                                   VPPL = item.VPPL,
                                   GhiChu = item.GhiChu,
                                   UseFlag = ((item.TrangThai == true) ? ("Hiệu lực") : ("Không hiệu lực")),
                                   TrangThai = item.TrangThai,
                                   NgaySua = item.NgaySua,
                                   NgayTao = item.NgayTao,
                                   NguoiSua = item.NguoiSua,
                                   NguoiTao = item.NguoiTao,
                               };
                return oResults.ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
