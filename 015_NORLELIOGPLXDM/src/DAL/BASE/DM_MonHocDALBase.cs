/*
 * Data access for DM_MonHocEntity records through a DMDataContext created per instance from
 * Common.GetConnectionString(). The insert calls usp_DM_MonHoc_Insert and returns the key the
 * procedure writes into a ref parameter. Updates and deletes pass MaMH as a nullable int and
 * return true on success, and selects copy procedure rows into new entities. Exceptions are passed
 * back to the caller.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.DAL.BASE
{
    public class DM_MonHocDALBase
    {
        private DMDataContext ctx = null;

        public string strConn = Common.GetConnectionString();

        public DM_MonHocDALBase()
        {
            try
            {
                ctx = new DMDataContext(strConn);
            }
            catch
            { }
        }
        public int InsertRecord(DM_MonHocEntity obj)
        {
            // Starts at 0 and is passed by ref so the procedure can write the new MaMH into it.
            int? MaMH = 0;

            try
            {
                ctx.usp_DM_MonHoc_Insert(ref MaMH,
                    obj.TenMH, obj.VPPL, obj.GhiChu, obj.TrangThai, obj.NguoiTao,
                    obj.NguoiSua, (DateTime?)obj.NgayTao, (DateTime?)obj.NgaySua);
                ctx.SubmitChanges();
                // The cast throws if the procedure leaves MaMH null; otherwise the caller gets the
                // value the procedure wrote.
                return (int)MaMH;
            }
            catch
            {
                throw;
            }
        }

        public bool UpdateRecord(DM_MonHocEntity obj)
        {
            try
            {
                // MaMH picks the row to change, and the remaining fields are sent in the
                // procedure's parameter order.
                ctx.usp_DM_MonHoc_Update((int?)obj.MaMH,
                    obj.TenMH, obj.VPPL, obj.GhiChu, obj.TrangThai, obj.NguoiTao,
                    obj.NguoiSua, (DateTime?)obj.NgayTao, (DateTime?)obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(DM_MonHocEntity obj)
        {
            try
            {
                // Only MaMH identifies the row to delete.
                ctx.usp_DM_MonHoc_Delete((int?)obj.MaMH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DM_MonHocEntity SelectById(DM_MonHocEntity obj)
        {
            try
            {
                // FirstOrDefault yields null when no row has this MaMH.
                ISingleResult<usp_DM_MonHoc_SelectResult> q = ctx.usp_DM_MonHoc_Select((int?)obj.MaMH);
                IEnumerable<DM_MonHocEntity> lst =
                     from e in q
                     select new DM_MonHocEntity
                    {
                        // Date columns are cast from nullable, so a null NgayTao or NgaySua throws
                        // when the row is projected.
                        MaMH = e.MaMH,
                        TenMH = e.TenMH,
                        VPPL = e.VPPL,
                        GhiChu = e.GhiChu,
                        TrangThai = e.TrangThai,
                        NguoiTao = e.NguoiTao,
                        NguoiSua = e.NguoiSua,
                        NgayTao = (DateTime)e.NgayTao,
                        NgaySua = (DateTime)e.NgaySua
                    };

                return lst.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_MonHocEntity> SelectAll()
        {
            try
            {
                // ToList reads the single-use procedure result once and returns all rows as
                // entities.
                ISingleResult<usp_DM_MonHoc_SelectAllResult> kq = ctx.usp_DM_MonHoc_SelectAll();
                IEnumerable<DM_MonHocEntity> lst =
                    from e in kq
                    select new DM_MonHocEntity
                    {
                        MaMH = e.MaMH,
                        TenMH = e.TenMH,
                        VPPL = e.VPPL,
                        GhiChu = e.GhiChu,
                        TrangThai = e.TrangThai,
                        NguoiTao = e.NguoiTao,
                        NguoiSua = e.NguoiSua,
                        NgayTao = (DateTime)e.NgayTao,
                        NgaySua = (DateTime)e.NgaySua
                    };

                return lst.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
