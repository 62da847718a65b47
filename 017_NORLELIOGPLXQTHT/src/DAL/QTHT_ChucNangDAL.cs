using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.DAL
{
    /// <summary>
    /// Data access for QTHT_ChucNang through the stored procedures of QTHTDataContext.
    /// </summary>
    public partial class QTHT_ChucNangDAL
    {
        #region Private Members
        private QTHTDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public QTHT_ChucNangDAL()
        {
            ctx = new QTHTDataContext(strConn);
        }
        #endregion

        #region InsertRecord
        public bool InsertRecord(QTHT_ChucNangEntity obj)
        {
            try
            {
                ctx.usp_QTHT_ChucNang_Insert(obj.IdFunction, obj.IdParentFunction, obj.FunctionName, obj.Assemply, obj.UserControlPath, obj.ImagePath, obj.GhiChu, obj.OderBy);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateRecord
        public bool UpdateRecord(QTHT_ChucNangEntity obj)
        {
            try
            {
                ctx.usp_QTHT_ChucNang_Update(obj.IdFunction, obj.IdParentFunction, obj.FunctionName, obj.Assemply, obj.UserControlPath, obj.ImagePath, obj.GhiChu, obj.OderBy);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteRecord
        public bool DeleteRecord(QTHT_ChucNangEntity obj)
        {
            try
            {
                ctx.usp_QTHT_ChucNang_Delete(obj.IdFunction);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        public QTHT_ChucNangEntity SelectById(QTHT_ChucNangEntity obj)
        {
            try
            {
                return ctx.usp_QTHT_ChucNang_Select(obj.IdFunction).Select(e => new QTHT_ChucNangEntity { IdFunction = e.IdFunction, IdParentFunction = e.IdParentFunction, FunctionName = e.FunctionName, Assemply = e.Assemply, UserControlPath = e.UserControlPath, ImagePath = e.ImagePath, GhiChu = e.GhiChu, OderBy = e.OderBy }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectAll
        public List<QTHT_ChucNangEntity> SelectAll()
        {
            try
            {
                return ctx.usp_QTHT_ChucNang_SelectAll().Select(e => new QTHT_ChucNangEntity { IdFunction = e.IdFunction, IdParentFunction = e.IdParentFunction, FunctionName = e.FunctionName, Assemply = e.Assemply, UserControlPath = e.UserControlPath, ImagePath = e.ImagePath, GhiChu = e.GhiChu, OderBy = e.OderBy }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
            #region Quyen theo chuc nang
        /// <summary>
        /// Whether the user has the function (usp_QTHT_ChucNang_Check_Exist_User returns a count).
        /// </summary>
        public bool CheckExistUserFunction(string username, string idFunction)
        {
            try
            {
                int? ret = 0;
                ctx.usp_QTHT_ChucNang_Check_Exist_User(username, idFunction, ref ret);
                return ret.GetValueOrDefault() > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Whether the group has the function.
        /// </summary>
        public bool CheckExist(string idGroup, string idFunction)
        {
            try
            {
                int? ret = 0;
                ctx.usp_QTHT_ChucNang_Check_Exist(idGroup, idFunction, ref ret);
                return ret.GetValueOrDefault() > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<QTHT_ChucNangEntity> GetFunction(string idFunctionParent)
        {
            try
            {
                return ctx.usp_QTHT_ChucNang_BY_Parent(idFunctionParent).Select(e => new QTHT_ChucNangEntity { IdFunction = e.IdFunction, IdParentFunction = e.IdParentFunction, FunctionName = e.FunctionName, Assemply = e.Assemply, UserControlPath = e.UserControlPath, ImagePath = e.ImagePath, GhiChu = e.GhiChu, OderBy = e.OderBy }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<QTHT_ChucNangEntity> GetFunction(string idGroup, string idParentFunction, string trangThai)
        {
            try
            {
                return ctx.usp_QTHT_ChucNang_BY_GROUP(idGroup, idParentFunction, (string.IsNullOrEmpty(trangThai) ? (char?)null : trangThai[0])).Select(e => new QTHT_ChucNangEntity { IdFunction = e.IdFunction, IdParentFunction = e.IdParentFunction, FunctionName = e.FunctionName, Assemply = e.Assemply, UserControlPath = e.UserControlPath, ImagePath = e.ImagePath, GhiChu = e.GhiChu, OderBy = e.OderBy }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<QTHT_ChucNangEntity> GetFunction(string username, string idFunctionParent)
        {
            try
            {
                return ctx.usp_QTHT_ChucNang_BY_User(username, idFunctionParent).Select(e => new QTHT_ChucNangEntity { IdFunction = e.IdFunction, IdParentFunction = e.IdParentFunction, FunctionName = e.FunctionName, Assemply = e.Assemply, UserControlPath = e.UserControlPath, ImagePath = e.ImagePath, GhiChu = e.GhiChu, OderBy = e.OderBy }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
