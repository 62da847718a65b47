/*
 * Maps the DM_NoiDungSH stored procedures to insert, update, delete and select calls on one
 * DMDataContext created per instance from Common.GetConnectionString. Writes hand the entity's
 * fields to a procedure and then call SubmitChanges. Reads copy each returned row into a new
 * DM_NoiDungSHEntity. Unlike the DM_NguoiKy DAL, insert here yields an integer key, and every
 * method lets exceptions propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using System.Transactions;
using System.Data.Linq;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.Controls;
namespace NORLELIO.GPLX.DM.DAL.BASE
{
    public class DM_NoiDungSHDALBase
    {
        private DMDataContext ctx = null;
        public string strConn = Common.GetConnectionString();
        public DM_NoiDungSHDALBase()
        {
            try
            {
                ctx = new DMDataContext(strConn);
            }
            catch { }
        }
        public int InsertRecord(DM_NoiDungSHEntity obj)
        {
            // Seeded with 0 and overwritten by the procedure through ref. If the procedure leaves
            // it null, newID.Value throws InvalidOperationException, which the catch rethrows.
            int? newID = 0;
            try
            {
                ctx.usp_DM_NoiDungSH_Insert(ref newID, obj.TenNoiDungSH, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua,
                    obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return newID.Value;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool UpdateRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
                // MaNoiDungSH picks the row. NgayTao and NgaySua are sent exactly as the caller
                // set them, so the caller supplies both timestamps.
                ctx.usp_DM_NoiDungSH_Update(obj.MaNoiDungSH, obj.TenNoiDungSH, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua,
                    obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool DeleteRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
                // Only MaNoiDungSH is read from obj.
                ctx.usp_DM_NoiDungSH_Delete(obj.MaNoiDungSH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DM_NoiDungSHEntity SelectById(DM_NoiDungSHEntity obj)
        {
            try
            {
                var result = ctx.usp_DM_NoiDungSH_Select(obj.MaNoiDungSH);
                IEnumerable<DM_NoiDungSHEntity> rs = from e in result
                                                   select new DM_NoiDungSHEntity()
                                               {
                                                     MaNoiDungSH=e.MaNoiDungSH,
	TenNoiDungSH=e.TenNoiDungSH,
	GhiChu=e.GhiChu,
	TrangThai=e.TrangThai,
	NguoiTao=e.NguoiTao,
	NguoiSua=e.NguoiSua,
	NgayTao=e.NgayTao,
	NgaySua=e.NgaySua
                                               };
                // Null when no row matches obj.MaNoiDungSH.
                return rs.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public IList<DM_NoiDungSHEntity> SelectAll()
        {
            try
            {
                var result = ctx.usp_DM_NoiDungSH_SelectAll();
                IEnumerable<DM_NoiDungSHEntity> rs = from e in result
                                                   select new DM_NoiDungSHEntity()
                                               {
                                                     MaNoiDungSH=e.MaNoiDungSH,
	TenNoiDungSH=e.TenNoiDungSH,
	GhiChu=e.GhiChu,
	TrangThai=e.TrangThai,
	NguoiTao=e.NguoiTao,
	NguoiSua=e.NguoiSua,
	NgayTao=e.NgayTao,
	NgaySua=e.NgaySua
                                               };
                // Runs the projection once here, so callers enumerating the list do not re-run the
                // query.
                return rs.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
