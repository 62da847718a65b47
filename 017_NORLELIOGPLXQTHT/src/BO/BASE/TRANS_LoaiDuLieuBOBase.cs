/*
 * Passes each TRANS_LoaiDuLieuEntity operation straight to a newly created TRANS_LoaiDuLieuDAL and
 * returns what it gives back, adding no checks of its own. Methods share no state, so they can be
 * used in any order, and any exception from the data-access layer is rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.DAL;

namespace NORLELIO.GPLX.QTHT.BO.BASE
{
    public class TRANS_LoaiDuLieuBOBase
    {
        public static bool InsertRecord(TRANS_LoaiDuLieuEntity obj)
        {
            try
            {
                return new TRANS_LoaiDuLieuDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// The data-access layer decides whether an update that changes no row returns false.
        /// </summary>
        public static bool UpdateRecord(TRANS_LoaiDuLieuEntity obj)
        {
            try
            {
                return new TRANS_LoaiDuLieuDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static bool DeleteRecord(TRANS_LoaiDuLieuEntity obj)
        {
            try
            {
                return new TRANS_LoaiDuLieuDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static TRANS_LoaiDuLieuEntity SelectById(TRANS_LoaiDuLieuEntity obj)
        {
            try
            {
                return new TRANS_LoaiDuLieuDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// A new data-access object is created per call, and no list is cached at this layer.
        /// </summary>
        public static IList<TRANS_LoaiDuLieuEntity> SelectAll()
        {
            try
            {
                return new TRANS_LoaiDuLieuDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
