using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.DAL
{
    /// <summary>
    /// Data access for QTHT_NhomCN through the stored procedures of QTHTDataContext.
    /// </summary>
    public partial class QTHT_NhomCNDAL
    {
        #region Private Members
        private QTHTDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public QTHT_NhomCNDAL()
        {
            ctx = new QTHTDataContext(strConn);
        }
        #endregion

        #region InsertRecord
        public bool InsertRecord(QTHT_NhomCNEntity obj)
        {
            try
            {
                ctx.usp_QTHT_NhomCN_Insert(obj.IdGroup, obj.IdFunction, obj.GhiChu);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateRecord
        public bool UpdateRecord(QTHT_NhomCNEntity obj)
        {
            try
            {
                ctx.usp_QTHT_NhomCN_Update(obj.IdGroup, obj.IdFunction, obj.GhiChu);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteRecord
        public bool DeleteRecord(QTHT_NhomCNEntity obj)
        {
            try
            {
                ctx.usp_QTHT_NhomCN_Delete(obj.IdGroup, obj.IdFunction);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        public QTHT_NhomCNEntity SelectById(QTHT_NhomCNEntity obj)
        {
            try
            {
                return ctx.usp_QTHT_NhomCN_Select(obj.IdGroup, obj.IdFunction).Select(e => new QTHT_NhomCNEntity { IdGroup = e.IdGroup, IdFunction = e.IdFunction, GhiChu = e.GhiChu }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectAll
        public List<QTHT_NhomCNEntity> SelectAll()
        {
            try
            {
                return ctx.usp_QTHT_NhomCN_SelectAll().Select(e => new QTHT_NhomCNEntity { IdGroup = e.IdGroup, IdFunction = e.IdFunction, GhiChu = e.GhiChu }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
