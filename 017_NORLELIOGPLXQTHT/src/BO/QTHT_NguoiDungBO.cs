/*
 * Adds user queries to the inherited record operations, each going through a fresh
 * QTHT_NguoiDungDAL. Most methods catch every exception and turn it into a neutral result: false,
 * null or an empty list. CheckRoleFunction and SelectAllNotInAdmin have no catch, so their
 * failures reach the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.BO
{
    public class QTHT_NguoiDungBO : QTHT_NguoiDungBOBase
    {
        public static bool DeleteByIdGroup(string idGroup)
        {
            try
            {
                return new QTHT_NguoiDungDAL().DeleteByIdGroup(idGroup);
            }
            catch
            {
                // A false here covers both an unsuccessful delete and any exception, so the two
                // cannot be told apart.
                return false;
            }
        }
        public static IList<QTHT_NguoiDungEntity> Find(string key)
        {
            try
            {
                return new QTHT_NguoiDungDAL().Find(key);
            }
            catch
            {
                return new List<QTHT_NguoiDungEntity>();
            }
        }
        public static IList<QTHT_NguoiDungEntity> TimKiem(QTHT_NguoiDungEntity obj, int pageSize, int pageIndex)
        {
            try
            {
                return new QTHT_NguoiDungDAL().TimKiem(obj, pageSize, pageIndex);
            }
            catch (Exception)
            {
                return new List<QTHT_NguoiDungEntity>();
            }
        }

        /// <summary>
        /// This overloads the inherited SelectById: a string argument picks this version and an
        /// entity argument picks the base one. The base version rethrows errors instead of
        /// returning null.
        /// </summary>
        public static QTHT_NguoiDungEntity SelectById(string id)
        {
            try
            {
                QTHT_NguoiDungEntity _obj = new QTHT_NguoiDungEntity();
                // Only UserName is set on the new entity, so the string id is looked up as a user
                // name.
                _obj.UserName =  id;
                return new QTHT_NguoiDungDAL().SelectById( _obj);
            }
            catch
            {
                return null   ;
            }
        }
        public static IList<QTHT_NguoiDungEntity> GetByIdGroup(string idGroup)
        {
            try
            {
                return new QTHT_NguoiDungDAL().GetByIdGroup(idGroup);
            }
            catch
            {
                return new List<QTHT_NguoiDungEntity>();
            }
        }
        public static bool CheckRoleFunction(string IdFunction, string UserName)
        {
            return new QTHT_NguoiDungDAL().CheckRoleFunction(IdFunction, UserName);
        }
        public static IList<QTHT_NguoiDungEntity> SelectAllNotInAdmin()
        {
            return new QTHT_NguoiDungDAL().SelectAllNotInAdmin();
        }
    }
}
