using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.DAL
{
    /// <summary>
    /// Data access for TRANS_LoaiDuLieu through the stored procedures of GPLX_PM10DataContext.
    /// </summary>
    public partial class TRANS_LoaiDuLieuDAL
    {
        #region Private Members
        private GPLX_PM10DataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public TRANS_LoaiDuLieuDAL()
        {
            ctx = new GPLX_PM10DataContext(strConn);
        }
        #endregion

        #region InsertRecord
        public bool InsertRecord(TRANS_LoaiDuLieuEntity obj)
        {
            try
            {
                ctx.usp_TRANS_LoaiDuLieu_Insert(obj.Id, obj.Ten, obj.MoTa, obj.DangSuDung);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateRecord
        public bool UpdateRecord(TRANS_LoaiDuLieuEntity obj)
        {
            try
            {
                ctx.usp_TRANS_LoaiDuLieu_Update(obj.Id, obj.Ten, obj.MoTa, obj.DangSuDung);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteRecord
        public bool DeleteRecord(TRANS_LoaiDuLieuEntity obj)
        {
            try
            {
                ctx.usp_TRANS_LoaiDuLieu_Delete(obj.Id);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        public TRANS_LoaiDuLieuEntity SelectById(TRANS_LoaiDuLieuEntity obj)
        {
            try
            {
                return ctx.usp_TRANS_LoaiDuLieu_Select(obj.Id).Select(e => new TRANS_LoaiDuLieuEntity { Id = e.Id, Ten = e.Ten, MoTa = e.MoTa, DangSuDung = e.DangSuDung }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectAll
        public List<TRANS_LoaiDuLieuEntity> SelectAll()
        {
            try
            {
                return ctx.usp_TRANS_LoaiDuLieu_SelectAll().Select(e => new TRANS_LoaiDuLieuEntity { Id = e.Id, Ten = e.Ten, MoTa = e.MoTa, DangSuDung = e.DangSuDung }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
