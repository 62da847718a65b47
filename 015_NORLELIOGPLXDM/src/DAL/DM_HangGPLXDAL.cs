/*
 * Adds a search over HangGPLX records to the inherited insert, update, delete and select calls,
 * using a second DMDataContext built from the inherited connection string. Search filters by code
 * prefix and state, loads the rows and maps each one to an entity numbered from 1.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.DAL.BASE;

#endregion

namespace NORLELIO.GPLX.DM.DAL
{
	public class DM_HangGPLXDAL : DM_HangGPLXDALBase
	{
        /// <summary>
        /// Initial DataContext
        /// </summary>
		DMDataContext ctx = null;
        /// <summary>
        /// Initial obj DAL
        /// </summary>
        public DM_HangGPLXDAL()
		{
            try
            {
                // On failure ctx stays null, and the methods below throw when they use it.
                ctx = new DMDataContext(strConn);
            }
            catch { }
		}

        #region Public Function
        public IQueryable<DM_HangGPLX> SelectAllDMs()
        {
            try
            {
                // Returned unexecuted; the SQL runs only when the caller enumerates the result.
                return ctx.DM_HangGPLXes;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Search records in database
        /// </summary>
        /// <param name="obj">This parameter reference to Entities object</param>
        /// <returns>Result is list DM_HangGPLXEntity</returns>
        public List<DM_HangGPLXEntity> Search(DM_HangGPLXEntity obj)
        {
           
            try
            {
                #region Local Varible
                IQueryable<DM_HangGPLX> query = ctx.DM_HangGPLXes;
                if (!string.IsNullOrEmpty(obj.MaHang) && obj.MaHang.Length > 0)
                {
                    // Prefix match on the code, so "B" keeps "B1" and "B2"; a null or empty code
                    // skips it, and no other field is filtered.
                    query = query.Where(q => q.MaHang.StartsWith(obj.MaHang));
                }

                // This filter is always applied: "0" selects TrangThai true, anything else selects
                // false, and a null UseFlag throws.
                bool isUseFlag = (obj.UseFlag.Equals("0") ? true : false);
                query = query.Where(q => q.TrangThai.Equals(isUseFlag));
                #endregion
                // Rows are loaded before numbering because the indexed Select runs only in memory;
                // no ordering is applied, so SoTT follows the order the database returns.
                return query.AsEnumerable()
                        .Select((item, index) => new DM_HangGPLXEntity
                        {                            
                            SoTT = index + 1,
                            MaHang = item.MaHang,
                            TenHang = item.TenHang,
                            HanSuDung = item.HanSuDung,
                            MoTaEN = item.MoTaEN,
                            MoTaVN = item.MoTaVN,
                            GhiChu = item.GhiChu,
                            UseFlag = (item.TrangThai ? "Hiệu lực" : "Không hiệu lực"),
                            NguoiTao = item.NguoiTao,
                            NguoiSua = item.NguoiSua,
                            NgayTao = item.NgayTao,
                            NgaySua = item.NgaySua,
                            TrangThai=item.TrangThai
                        }).ToList();
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
