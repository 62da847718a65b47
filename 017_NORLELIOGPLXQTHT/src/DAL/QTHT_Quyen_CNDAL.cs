using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.DAL
{
    /// <summary>
    /// Data access for QTHT_Quyen_CN through the stored procedures of QTHTDataContext.
    /// </summary>
    public partial class QTHT_Quyen_CNDAL
    {
        #region Private Members
        private QTHTDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public QTHT_Quyen_CNDAL()
        {
            ctx = new QTHTDataContext(strConn);
        }
        #endregion

        #region InsertRecord
        public bool InsertRecord(QTHT_Quyen_CNEntity obj)
        {
            try
            {
                ctx.usp_QTHT_Quyen_CN_Insert(obj.IdRole, obj.IdFunction, obj.GhiChu);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateRecord
        public bool UpdateRecord(QTHT_Quyen_CNEntity obj)
        {
            try
            {
                ctx.usp_QTHT_Quyen_CN_Update(obj.IdRole, obj.IdFunction, obj.GhiChu);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteRecord
        public bool DeleteRecord(QTHT_Quyen_CNEntity obj)
        {
            try
            {
                ctx.usp_QTHT_Quyen_CN_Delete(obj.IdRole, obj.IdFunction);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        public QTHT_Quyen_CNEntity SelectById(QTHT_Quyen_CNEntity obj)
        {
            try
            {
                return ctx.usp_QTHT_Quyen_CN_Select(obj.IdRole, obj.IdFunction).Select(e => new QTHT_Quyen_CNEntity { IdRole = e.IdRole, IdFunction = e.IdFunction, GhiChu = e.GhiChu }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectAll
        public List<QTHT_Quyen_CNEntity> SelectAll()
        {
            try
            {
                return ctx.usp_QTHT_Quyen_CN_SelectAll().Select(e => new QTHT_Quyen_CNEntity { IdRole = e.IdRole, IdFunction = e.IdFunction, GhiChu = e.GhiChu }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
