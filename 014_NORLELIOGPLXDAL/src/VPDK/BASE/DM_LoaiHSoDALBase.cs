/*
 * Base data-access class for DM_LOAIHSO records in the VPDK database. It builds a
 * GPLX_VPDKDataContext from the configured connection string and maps insert, update, delete and
 * select calls onto usp_DM_LoaiHSo stored procedures. Subclasses such as DM_LoaiHSoDAL reach the
 * same context through the public ctx property, so all calls on one instance share one context.
 * Each write method calls its procedure, then SubmitChanges, and returns true, while any exception
 * from either step goes on to the caller.
 */
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.VPDK;
using System.Linq;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class DM_LoaiHSoDALBase
    {
        private GPLX_VPDKDataContext _ctx = null;

        public GPLX_VPDKDataContext ctx
        {
            get { return _ctx; }
            set { _ctx = value; }
        }
        /// <summary>
        /// Both the context and its connection string can be set from outside. Assigning
        /// ConnectionString later does not rebuild ctx, which keeps the string it was created with.
        /// </summary>
        private string strConn;
        public string ConnectionString
        {
            get { return strConn; }
            set { strConn = value; }
        }
        public DM_LoaiHSoDALBase()
        {
            // The connection string has to be set first because the context on the next line is
            // created from it.
            ConnectionString = Common.GetConnectionString();
            ctx = new GPLX_VPDKDataContext(ConnectionString);
        }
        #region Interface Methods

        /// <summary>
        /// Insert new DM_LOAIHSO record to the database
        /// </summary>
        public bool InsertRecord(DM_LoaiHSoEntity obj)
        {
            try
            {
                // Arguments are positional, so their order must match the procedure's parameter
                // order. The update below passes the same 15 fields in the same order.
                ctx.usp_DM_LoaiHSo_Insert(
                    obj.MaLoaiHs,
obj.TenLoaiHs,
obj.ThoiHanTraKQ,
obj.SoVBPL,
obj.DieuKien,
obj.YeuCauDTSHLai,
obj.GhiChu,
obj.TrangThai,
obj.NguoiTao,
obj.NguoiSua,
obj.NgayTao,
obj.NgaySua,
obj.MaHTCap,
obj.MaNoiDungSH,
obj.Nhom
                );
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// Update new DM_LOAIHSO record to the database
        /// </summary>
        public bool UpdateRecord(DM_LoaiHSoEntity obj)
        {
            try
            {
            ctx.usp_DM_LoaiHSo_Update(
				obj.MaLoaiHs,
				obj.TenLoaiHs,
				obj.ThoiHanTraKQ,
				obj.SoVBPL,
				obj.DieuKien,
				obj.YeuCauDTSHLai,
				obj.GhiChu,
				obj.TrangThai,
				obj.NguoiTao,
				obj.NguoiSua,
				obj.NgayTao,
				obj.NgaySua,
obj.MaHTCap,
obj.MaNoiDungSH,
obj.Nhom
	            );
                ctx.SubmitChanges();
            	return true;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// Delete DM_LOAIHSO record from the database
        /// </summary>
		public bool DeleteRecord(DM_LoaiHSoEntity obj)
        {
			try
			{
				// Only the key MaLoaiHs is read from obj, and its other fields are ignored.
				ctx.usp_DM_LoaiHSo_Delete(
					obj.MaLoaiHs
					);
                ctx.SubmitChanges();
				return true;
			}
			catch (Exception e)
			{
				throw (e);
			}
		}
        /// <summary>
        /// Select record by Primary Key from the database
        /// </summary> 
 		public DM_LoaiHSoEntity SelectById(DM_LoaiHSoEntity obj)
        {
			try
			{
				var record = from e in (ctx.usp_DM_LoaiHSo_Select(
					obj.MaLoaiHs
					))
                             	select new DM_LoaiHSoEntity{
                             	MaLoaiHs = e.MaLoaiHs, TenLoaiHs = e.TenLoaiHs, ThoiHanTraKQ = e.ThoiHanTraKQ, SoVBPL = e.SoVBPL, DieuKien = e.DieuKien, YeuCauDTSHLai = e.YeuCauDTSHLai, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua, MaHTCap = e.MaHTCap, MaNoiDungSH = e.MaNoiDungSH, Nhom = e.Nhom
                             	};
				// Returns null when the procedure yields no row, and the first row when it yields
				// several.
				return record.FirstOrDefault();
			}
			catch (Exception e)
			{
				throw (e);
			}
		}
        /// <summary>
        /// Select all records from the database
        /// </summary> 
		public IList<DM_LoaiHSoEntity> SelectAll()
        {
			try
			{
				var record = from e in (ctx.usp_DM_LoaiHSo_SelectAll())
                             	select new DM_LoaiHSoEntity{
                             	MaLoaiHs = e.MaLoaiHs, TenLoaiHs = e.TenLoaiHs, ThoiHanTraKQ = e.ThoiHanTraKQ, SoVBPL = e.SoVBPL, DieuKien = e.DieuKien, YeuCauDTSHLai = e.YeuCauDTSHLai, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua, MaHTCap = e.MaHTCap, MaNoiDungSH = e.MaNoiDungSH, Nhom = e.Nhom
                             	};
				// ToList runs the procedure now and returns an empty list, not null, when there
				// are no rows.
				return record.ToList();
			}
			catch (Exception e)
			{
				throw (e);
			}
		}
        #endregion Interface Methods
    }
}
