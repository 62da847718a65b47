/*
 * Extends DM_HangDT_MonHocBOBase with a check for whether a row pairs a given MaHangDT with a
 * given MaMH, and with a paged search. The check narrows the DAL's query by both values and looks
 * for a first match. The search loads every match, reports the full count through the ref
 * parameter, then returns one page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.BO
{
    public class DM_HangDT_MonHocBO: DM_HangDT_MonHocBOBase
    {
        static public bool CheckExist(string sMaHangDT
                                        , int iMaMonHoc
                                        )
        {
            DM_HangDT_MonHoc entity;
            try
            {
                DM_HangDT_MonHocDAL dal = new DM_HangDT_MonHocDAL();
                IQueryable<DM_HangDT_MonHoc> results = dal.SelectAllDMs();
                results = results.Where(q => q.MaHangDT.Equals(sMaHangDT));
                results = results.Where(q => q.MaMH.Equals(iMaMonHoc));
                // FirstOrDefault gives null when no row matches both values, and that becomes
                // false.
                entity = results.Select(o => o).FirstOrDefault();
                return (entity == null) ? false : true;
            }
            catch
            {
                throw;
            }
        }

        public static List<DM_HangDT_MonHocEntity> Search(DM_HangDT_MonHocEntity obj, int iPageSize, int iPageIdx, ref int iTotalRows){
            try
            {
                List<DM_HangDT_MonHocEntity> listdata = new DM_HangDT_MonHocDAL().Search(obj);
                iTotalRows = listdata.Count();
                // Pages start at 1: with a page size of 10, index 3 skips 20 rows and returns rows
                // 21 to 30.
                return listdata.Skip((iPageIdx - 1) * iPageSize).Take(iPageSize).ToList();
            }catch { 
                throw; 
            }
        }
    }
}
