/*
 * Maps DM_QuocTichEntity objects to and from the DMDataContext stored procedures for DM_QuocTich
 * rows, which are identified by the string key Ma. The constructor reads the connection string and
 * then builds the context from it. The public ctx and ConnString properties expose both, so
 * derived classes and callers can use or replace them. Writes call a procedure, then
 * SubmitChanges, and return true; reads project procedure rows into new entities, and exceptions
 * are rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.QTHT;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.DAL.BASE {
    public class DM_QuocTichDALBase {
        
        private NORLELIO.GPLX.DM.LINQDATA.DMDataContext _ctx;
        
        private string strConn;
        
        /// <summary>
        /// Setting this replaces the context that every later call on this instance uses, including
        /// the queries in DM_QuocTichDAL.
        /// </summary>
        public NORLELIO.GPLX.DM.LINQDATA.DMDataContext ctx {
            get {
                return this._ctx;
            }
            set {
                this._ctx = value;
            }
        }
        
        /// <summary>
        /// Changing this after construction does not affect the context already built from the
        /// earlier value.
        /// </summary>
        public string ConnString {
            get {
                return this.strConn;
            }
            set {
                this.strConn = value;
            }
        }
        
        public DM_QuocTichDALBase() {
            try  {
                // Must come before the next line, which builds the context from ConnString.
                ConnString = Common.GetConnectionString();
                ctx = new DMDataContext(ConnString);
            }
            catch  {
            }
        }

        public bool InsertRecord(DM_QuocTichEntity obj) {
            try  {
                // Ma is supplied by the caller instead of being generated, so no key is returned
                // and success is reported as true.
                ctx.usp_DM_QuocTich_Insert(obj.Ma, obj.TenEN, obj.TenVN, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        public bool UpdateRecord(DM_QuocTichEntity obj) {
            try  {
                // Same argument list as the insert; Ma selects the row to update.
                ctx.usp_DM_QuocTich_Update(obj.Ma, obj.TenEN, obj.TenVN, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        public bool DeleteRecord(DM_QuocTichEntity obj) {
            try  {
                // Besides Ma, only NguoiSua is passed; the other fields of obj are ignored.
                ctx.usp_DM_QuocTich_Delete(obj.Ma, obj.NguoiSua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        public DM_QuocTichEntity SelectById(DM_QuocTichEntity obj) {
            // Declared outside the try so list can be returned after it; list stays null when no
            // row has the given Ma.
            System.Data.Linq.ISingleResult<usp_DM_QuocTich_SelectResult> result;
            IEnumerable<DM_QuocTichEntity> myEnum;
            DM_QuocTichEntity list;
            try  {
                result = ctx.usp_DM_QuocTich_Select(obj.Ma);
                myEnum = from e in result
                         select new DM_QuocTichEntity
                         {
                             Ma = e.Ma,
                             TenEN = e.TenEN,
                             TenVN = e.TenVN,
                             GhiChu = e.GhiChu,
                             TrangThai = e.TrangThai,
                             NguoiTao = e.NguoiTao,
                             NguoiSua = e.NguoiSua,
                             NgayTao = e.NgayTao,
                             NgaySua = e.NgaySua
                         };
                list = myEnum.FirstOrDefault();
            }
            catch (Exception ex) {
                throw ex;
            }
            return list;
        }

        public IList<DM_QuocTichEntity> SelectAll() {
            System.Data.Linq.ISingleResult<usp_DM_QuocTich_SelectAllResult> result;
            IEnumerable<DM_QuocTichEntity> myEnum;
            IList<DM_QuocTichEntity> list;
            try  {
                result = ctx.usp_DM_QuocTich_SelectAll();
                myEnum = from e in result
                         select new DM_QuocTichEntity
                         {
                             Ma = e.Ma,
                             TenEN = e.TenEN,
                             TenVN = e.TenVN,
                             GhiChu = e.GhiChu,
                             TrangThai = e.TrangThai,
                             NguoiTao = e.NguoiTao,
                             NguoiSua = e.NguoiSua,
                             NgayTao = e.NgayTao,
                             NgaySua = e.NgaySua
                         };
                // Materializes every row before returning; no rows give an empty list.
                list = myEnum.ToList<DM_QuocTichEntity>();
            }
            catch (Exception ex) {
                throw ex;
            }
            return list;
        }
    }
}
