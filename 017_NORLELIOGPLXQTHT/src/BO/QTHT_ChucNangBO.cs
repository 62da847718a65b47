/*
 * Extends QTHT_ChucNangBOBase, so its inherited static calls stay usable, and adds queries that
 * each open a new QTHT_ChucNangDAL. The GetFunction overloads and the string-keyed SelectById and
 * DeleteRecord catch every exception and return an empty list, null or false. Callers therefore
 * cannot tell a failure from an empty or negative result. The two existence checks have no catch,
 * so their exceptions pass through.
 */
using System.Collections;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.DAL;

namespace NORLELIO.GPLX.QTHT.BO
{
    public class QTHT_ChucNangBO : QTHT_ChucNangBOBase
    {
        public static bool CheckExistUserFunction(string username, string idFunction)
        {
            return new QTHT_ChucNangDAL().CheckExistUserFunction(username, idFunction);
        }
        public static bool CheckExist(string idgroup, string idFuction) 
        {
            return new QTHT_ChucNangDAL().CheckExist(idgroup,idFuction);
        }

        /// <summary>
        /// Overloads are chosen by argument count: one string picks this one, two pick the username
        /// form and three pick the group form.
        /// </summary>
        public static IList<QTHT_ChucNangEntity> GetFunction(string idFunctionParent)
        {
            try
            {
                return new QTHT_ChucNangDAL().GetFunction(idFunctionParent);
            }  
            catch { return new List<QTHT_ChucNangEntity>(); }
        }

        public static IList<QTHT_ChucNangEntity> GetFunction(string idGroup, string IdParentFunction, string TrangThai)
        {
            try
            {
                return new QTHT_ChucNangDAL().GetFunction(idGroup, IdParentFunction,TrangThai);
            }
            catch { return new List<QTHT_ChucNangEntity>(); }
        }
        public static IList<QTHT_ChucNangEntity> GetFunction(string username, string idfunctionParent)
        {
            try
            {
                return new QTHT_ChucNangDAL().GetFunction(username, idfunctionParent);
            }
            catch { return new List<QTHT_ChucNangEntity>(); }
        }


        /// <summary>
        /// Builds an entity carrying only IdFunction = id for the DAL lookup; any exception yields
        /// null.
        /// </summary>
        public static QTHT_ChucNangEntity SelectById(string id)
        {
            try
            {
                var entity = new QTHT_ChucNangEntity();
                entity.IdFunction = id;
                return new QTHT_ChucNangDAL().SelectById(entity);
            }
            catch { return null; }
        }

        /// <summary>
        /// Uses the same key-only entity as SelectById(string); false covers both a DAL result of
        /// false and a caught exception.
        /// </summary>
        public static bool DeleteRecord(string id)
        {
            try
            {
                var entity = new QTHT_ChucNangEntity();
                entity.IdFunction = id;
                return new QTHT_ChucNangDAL().DeleteRecord(entity);
            }
            catch { return false; }
        }
    }
}
