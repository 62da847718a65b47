using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.DAL
{
    /// <summary>
    /// Data access for QTHT_NSD_NhomNSD through the stored procedures of QTHTDataContext.
    /// </summary>
    public partial class QTHT_NSD_NhomNSDDAL
    {
        #region Private Members
        private QTHTDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public QTHT_NSD_NhomNSDDAL()
        {
            ctx = new QTHTDataContext(strConn);
        }
        #endregion

        #region InsertRecord
        public bool InsertRecord(QTHT_NSD_NhomNSDEntity obj)
        {
            try
            {
                ctx.usp_QTHT_NSD_NhomNSD_Insert(obj.IdUser, obj.IdGroup, obj.GhiChu);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateRecord
        public bool UpdateRecord(QTHT_NSD_NhomNSDEntity obj)
        {
            try
            {
                ctx.usp_QTHT_NSD_NhomNSD_Update(obj.IdUser, obj.IdGroup, obj.GhiChu);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteRecord
        public bool DeleteRecord(QTHT_NSD_NhomNSDEntity obj)
        {
            try
            {
                ctx.usp_QTHT_NSD_NhomNSD_Delete(obj.IdUser, obj.IdGroup);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        public QTHT_NSD_NhomNSDEntity SelectById(QTHT_NSD_NhomNSDEntity obj)
        {
            try
            {
                return ctx.usp_QTHT_NSD_NhomNSD_Select(obj.IdUser, obj.IdGroup).Select(e => new QTHT_NSD_NhomNSDEntity { IdUser = e.IdUser, IdGroup = e.IdGroup, GhiChu = e.GhiChu }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectAll
        public List<QTHT_NSD_NhomNSDEntity> SelectAll()
        {
            try
            {
                return ctx.usp_QTHT_NSD_NhomNSD_SelectAll().Select(e => new QTHT_NSD_NhomNSDEntity { IdUser = e.IdUser, IdGroup = e.IdGroup, GhiChu = e.GhiChu }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
