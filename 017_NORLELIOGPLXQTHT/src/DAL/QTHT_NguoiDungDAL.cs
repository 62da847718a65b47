using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.DAL
{
    /// <summary>
    /// Data access for QTHT_NguoiDung through the stored procedures of QTHTDataContext.
    /// </summary>
    public partial class QTHT_NguoiDungDAL
    {
        #region Private Members
        private QTHTDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public QTHT_NguoiDungDAL()
        {
            ctx = new QTHTDataContext(strConn);
        }
        #endregion

        #region InsertRecord
        public bool InsertRecord(QTHT_NguoiDungEntity obj)
        {
            try
            {
                ctx.usp_QTHT_NguoiDung_Insert(obj.UserName, obj.Password, obj.HoTen, obj.SoCMND, obj.TrangThai, obj.GhiChu);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateRecord
        public bool UpdateRecord(QTHT_NguoiDungEntity obj)
        {
            try
            {
                ctx.usp_QTHT_NguoiDung_Update(obj.UserName, obj.Password, obj.HoTen, obj.SoCMND, obj.TrangThai, obj.GhiChu);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteRecord
        public bool DeleteRecord(QTHT_NguoiDungEntity obj)
        {
            try
            {
                ctx.usp_QTHT_NguoiDung_Delete(obj.UserName);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        public QTHT_NguoiDungEntity SelectById(QTHT_NguoiDungEntity obj)
        {
            try
            {
                return ctx.usp_QTHT_NguoiDung_Select(obj.UserName).Select(e => new QTHT_NguoiDungEntity { UserName = e.UserName, Password = e.Password, HoTen = e.HoTen, SoCMND = e.SoCMND, TrangThai = e.TrangThai, GhiChu = e.GhiChu }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectAll
        public List<QTHT_NguoiDungEntity> SelectAll()
        {
            try
            {
                return ctx.usp_QTHT_NguoiDung_SelectAll().Select(e => new QTHT_NguoiDungEntity { UserName = e.UserName, Password = e.Password, HoTen = e.HoTen, SoCMND = e.SoCMND, TrangThai = e.TrangThai, GhiChu = e.GhiChu }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
            #region Tim kiem
        public bool DeleteByIdGroup(string idGroup)
        {
            try
            {
                ctx.usp_QTHT_NguoiDung_Delete_By_Id_Group(idGroup);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<QTHT_NguoiDungEntity> Find(string key)
        {
            try
            {
                return ctx.usp_QTHT_NguoiDung_Find(key).Select(e => new QTHT_NguoiDungEntity { UserName = e.UserName, Password = e.Password, HoTen = e.HoTen, SoCMND = e.SoCMND, TrangThai = e.TrangThai, GhiChu = e.GhiChu }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<QTHT_NguoiDungEntity> TimKiem(QTHT_NguoiDungEntity obj, int pageSize, int pageIndex)
        {
            try
            {
                return ctx.usp_QTHT_NguoiDung_TimKiem(pageSize, pageIndex, obj.UserName, obj.HoTen, obj.SoCMND, obj.TrangThai).Select(e => new QTHT_NguoiDungEntity { UserName = e.UserName, Password = e.Password, HoTen = e.HoTen, SoCMND = e.SoCMND, TrangThai = e.TrangThai, GhiChu = e.GhiChu, STT = e.STT, TongSoBanGhi = e.TongSoBanGhi }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<QTHT_NguoiDungEntity> GetByIdGroup(string idGroup)
        {
            try
            {
                return ctx.usp_QTHT_NguoiDung_By_Id_Group(idGroup).Select(e => new QTHT_NguoiDungEntity { UserName = e.UserName, Password = e.Password, HoTen = e.HoTen, SoCMND = e.SoCMND, TrangThai = e.TrangThai, GhiChu = e.GhiChu }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Whether the user has the function (usp_QTHT_ChucNang_Check_Quyen_By_User returns a count).
        /// </summary>
        public bool CheckRoleFunction(string idFunction, string userName)
        {
            try
            {
                int? ret = 0;
                ctx.usp_QTHT_ChucNang_Check_Quyen_By_User(userName, idFunction, ref ret);
                return ret.GetValueOrDefault() > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<QTHT_NguoiDungEntity> SelectAllNotInAdmin()
        {
            try
            {
                return ctx.usp_QTHT_NguoiDung_SelectAll_v1_0().Select(e => new QTHT_NguoiDungEntity { UserName = e.UserName, Password = e.Password, HoTen = e.HoTen, SoCMND = e.SoCMND, TrangThai = e.TrangThai, GhiChu = e.GhiChu }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
