/*
 * Adds a filtered, numbered search for GiayTo records to the inherited insert, update, delete and
 * select calls. The constructor builds its own DMDataContext from the inherited connection string,
 * separate from the base class's context. Search narrows the table query, loads the matching rows
 * and maps each one to an entity with a running number.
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
	public class DM_GiayToDAL : DM_GiayToDALBase
	{
        /// <summary>
        /// Initial DataContext
        /// </summary>
		DMDataContext ctx = null;
        /// <summary>
        /// Initial obj DAL
        /// </summary>
        public DM_GiayToDAL()
		{
            try
            {
                // A failure here is swallowed and leaves ctx null, so the methods below fail on
                // their first use of it.
                ctx = new DMDataContext(strConn);
            }
            catch { }
		}

        #region Public Function
        public IQueryable<DM_GiayTo> SelectAllDMs()
        {
            try
            {
                // The table query is returned unexecuted, so any error from running it appears
                // where the caller enumerates it.
                return ctx.DM_GiayTos;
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
        /// <returns>Result is list DM_GiayToEntity</returns>
        public List<DM_GiayToEntity> Search(DM_GiayToEntity obj)
        {
           
            try
            {
                #region Local Varible
                IQueryable<DM_GiayTo> query = ctx.DM_GiayTos;
                if (obj.MaGT>0)
                {
                    // Prefix match on the id as text: MaGT 12 keeps 12, 120 and 1234, while zero
                    // or less skips this filter.
                    query = query.Where(q => q.MaGT.ToString().StartsWith(obj.MaGT.ToString()));
                }
                if (!string.IsNullOrEmpty(obj.TenGT) && obj.TenGT.Length > 0)
                {
                    query = query.Where(q => q.TenGT.Contains(obj.TenGT));
                }
               
                if (!string.IsNullOrEmpty(obj.SoVBPL) && obj.SoVBPL.Length > 0)
                {
                    query = query.Where(q => q.SoVBPL.Contains(obj.SoVBPL));
                }
                // UseFlag must be non-null; "0" keeps rows whose TrangThai is true, and any other
                // value keeps rows where it is false.
                bool isUseFlag = (obj.UseFlag.Equals("0") ? true : false);
                query = query.Where(q => q.TrangThai.Equals(isUseFlag));                
                #endregion
                // The indexed Select runs only on in-memory rows; SoTT counts from 1 in the order
                // returned, and UseFlag becomes a display label.
                return query.AsEnumerable()
                        .Select((item, index) => new DM_GiayToEntity
                        {                            
                            SoTT = index + 1,
                            MaGT = item.MaGT,
                            TenGT = item.TenGT,
                            SoVBPL = item.SoVBPL,
                            GhiChu = item.GhiChu,
                            UseFlag = (item.TrangThai ? "Hiệu lực" : "Không hiệu lực"),
                            TrangThai = item.TrangThai,
                            NgaySua = item.NgaySua,
                            NgayTao = item.NgayTao,
                            NguoiSua = item.NguoiSua,
                            NguoiTao = item.NguoiTao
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
