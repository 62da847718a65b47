/*
 * Extends DM_QuocTichDALBase with LINQ queries on the DM_QuocTiches table through the inherited
 * ctx. Search builds a filtered query from the fields set on the search entity, runs it, and
 * numbers the results. InsertOrUpdateXML sends one entity to usp_BaBT_DM_QUOCTICH_InsertOrUpdate.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.LINQDATA;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using System.Data.Linq;
using NORLELIO.GPLX.DM.DAL.BASE;

namespace NORLELIO.GPLX.DM.DAL
{

    public class DM_QuocTichDAL : DM_QuocTichDALBase
    {

        /// <summary>
        /// Method Select All Record
        /// </summary>
        public IQueryable<DM_QuocTich> SelectAllDMs()
        {
            try
            {

                // The query is deferred, so it runs, and can fail, only when the caller enumerates
                // it, outside this try block.
                return ctx.DM_QuocTiches;

            }
            catch
            {
                throw;
            }
        }
        public List<DM_QuocTichEntity> Search(DM_QuocTichEntity obj)
        {
            try
            {
                // Conditions are added one at a time, and LINQ to SQL sends them to the database
                // as one query when it is enumerated.
                var SelectResult = ctx.DM_QuocTiches as IQueryable<DM_QuocTich>;
                if (!string.IsNullOrEmpty(obj.Ma) && obj.Ma.Length > 0)
                {
                    // Prefix match on Ma: for example, Ma "V" keeps only rows whose Ma starts with
                    // V.
                    SelectResult = SelectResult.Where(q => q.Ma.StartsWith(obj.Ma));
                }
                if (!string.IsNullOrEmpty(obj.TenVN) && obj.TenVN.Length > 0)
                {
                    // The single TenVN input is matched as a substring of either TenVN or TenEN.
                    SelectResult = SelectResult.Where(q => (q.TenVN.Contains(obj.TenVN) || q.TenEN.Contains(obj.TenVN)));
                }                              
                // "0" (the lists' first status, "Hiệu lực") selects active rows; any other value inactive ones.
                // UseFlag must not be null, because Equals is called on it.
                bool isUseFlag = obj.UseFlag.Equals("0") ? true : false;
                // The status filter is always applied, so one search never returns rows of both
                // status values.
                SelectResult = SelectResult.Where(q => (q.TrangThai.Equals(isUseFlag)));

                // AsEnumerable moves the rest into memory, where the indexed Select numbers rows
                // from 1 in the order returned; three matches get SoTT 1, 2 and 3. UseFlag changes
                // from the filter code into a display label.
                var SelectResultDTO = SelectResult.AsEnumerable()
                                      .Select((item, index) => new DM_QuocTichEntity
                                      {
                                          SoTT = index + 1,
                                          Ma = item.Ma,
                                          TenVN = item.TenVN,
                                          TenEN = item.TenEN,
                                          GhiChu = item.GhiChu,
                                          UseFlag = (item.TrangThai == true ? "Hiệu lực" : "Không hiệu lực")
                                      });
                var lstData = SelectResultDTO.ToList();
                return lstData;
            }
            catch
            {
                throw;
            }
        }
        public IList<DM_QuocTichEntity> SelectPaging(int pageSize, int selectedPage, string Ma, string TenEn, bool TrangThai, ref int totalRows)
        {
            try
            {
                return null;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Gọi DAL insert từ bản tin đồng bộ XML
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool InsertOrUpdateXML(DM_QuocTichEntity obj)
        {
            try
            {
                // Takes the same arguments in the same order as the base InsertRecord.
                ctx.usp_BaBT_DM_QUOCTICH_InsertOrUpdate(obj.Ma, obj.TenEN, obj.TenVN, obj.GhiChu, obj.TrangThai, obj.NguoiTao,
                                                        obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
