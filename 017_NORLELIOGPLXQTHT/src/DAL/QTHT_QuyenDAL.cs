using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.DAL
{
    /// <summary>
    /// Data access for QTHT_Quyen through the stored procedures of QTHTDataContext.
    /// </summary>
    public partial class QTHT_QuyenDAL
    {
        #region Private Members
        private QTHTDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public QTHT_QuyenDAL()
        {
            ctx = new QTHTDataContext(strConn);
        }
        #endregion

        #region InsertRecord
        public bool InsertRecord(QTHT_QuyenEntity obj)
        {
            try
            {
                ctx.usp_QTHT_Quyen_Insert(obj.IdRole, obj.Name, obj.GhiChu);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateRecord
        public bool UpdateRecord(QTHT_QuyenEntity obj)
        {
            try
            {
                ctx.usp_QTHT_Quyen_Update(obj.IdRole, obj.Name, obj.GhiChu);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteRecord
        public bool DeleteRecord(QTHT_QuyenEntity obj)
        {
            try
            {
                ctx.usp_QTHT_Quyen_Delete(obj.IdRole);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        public QTHT_QuyenEntity SelectById(QTHT_QuyenEntity obj)
        {
            try
            {
                return ctx.usp_QTHT_Quyen_Select(obj.IdRole).Select(e => new QTHT_QuyenEntity { IdRole = e.IdRole, Name = e.Name, GhiChu = e.GhiChu }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectAll
        public List<QTHT_QuyenEntity> SelectAll()
        {
            try
            {
                return ctx.usp_QTHT_Quyen_SelectAll().Select(e => new QTHT_QuyenEntity { IdRole = e.IdRole, Name = e.Name, GhiChu = e.GhiChu }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
            #region Quyen theo chuc nang
        public List<QTHT_QuyenEntity> GetQuyenByIdFunction(string idFunction)
        {
            try
            {
                return ctx.usp_QTHT_Quyen_Select_By_Id_Function(idFunction).Select(e => new QTHT_QuyenEntity { IdRole = e.IdRole, Name = e.Name, GhiChu = e.GhiChu }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool CheckExist(string username, string idFunction, string idRole)
        {
            try
            {
                int? ret = 0;
                ctx.usp_QTHT_Quyen_Check_Exist(username, idFunction, idRole, ref ret);
                return ret.GetValueOrDefault() > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
