/*
 * Static user-record operations that each create a QTHT_NguoiDungDAL, pass the entity through and
 * return the result unchanged. Failures are rethrown rather than converted. This sets these
 * methods apart from most of the wrappers added in QTHT_NguoiDungBO, where errors become false,
 * null or an empty list.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.BO.BASE
{
    public class QTHT_NguoiDungBOBase
    {

        /// <summary>
        /// Function InsertRecord 
        /// </summary>
        /// <param name="obj">QTHT_NguoiDungEntity</param>
        /// <returns>bool</returns>
        public static bool InsertRecord(QTHT_NguoiDungEntity obj)
        {
            try
            {
                // The insert result comes from the data layer as is, and no field of the entity is
                // checked or filled here before it is passed on.
                return new QTHT_NguoiDungDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function UpdateRecord 
        /// </summary>
        /// <param name="obj">QTHT_NguoiDungEntity</param>
        /// <returns>bool</returns>
        public static bool UpdateRecord(QTHT_NguoiDungEntity obj)
        {
            try
            {
                return new QTHT_NguoiDungDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function DeleteRecord 
        /// </summary>
        /// <param name="obj">QTHT_NguoiDungEntity</param>
        /// <returns>bool</returns>
        public static bool DeleteRecord(QTHT_NguoiDungEntity obj)
        {
            try
            {
                return new QTHT_NguoiDungDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function SelectById 
        /// </summary>
        /// <param name="obj">QTHT_NguoiDungEntity</param>
        /// <returns>QTHT_NguoiDungEntity</returns>
        public static QTHT_NguoiDungEntity SelectById(QTHT_NguoiDungEntity obj)
        {
            try
            {
                // QTHT_NguoiDungBO.SelectById(string) reaches this same data-layer call with an
                // entity holding only UserName. That overload returns null on error, while this
                // one rethrows.
                return new QTHT_NguoiDungDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function SelectAll 
        /// </summary>
        /// <returns>Ilist<QTHT_NguoiDungEntity></returns>
        public static IList<QTHT_NguoiDungEntity> SelectAll()
        {
            try
            {
                // A new data-layer object is made on each call, and this class caches nothing
                // between calls.
                return new QTHT_NguoiDungDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
