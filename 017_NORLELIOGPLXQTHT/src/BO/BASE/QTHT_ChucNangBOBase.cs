/*
 * Forwards create, update, delete, single-record and full-list calls for QTHT_ChucNangEntity to a
 * new QTHT_ChucNangDAL made per call, and returns the DAL's result unchanged. No state is shared
 * between calls, so they can run in any order. Every exception is caught and thrown again, so
 * failures reach the caller rather than turning into false or null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.DAL;

namespace NORLELIO.GPLX.QTHT.BO.BASE
{
    public class QTHT_ChucNangBOBase
    {
        /// <summary>
        /// The entity goes to the DAL as given; nothing is checked or filled in here.
        /// </summary>
        public static bool InsertRecord(QTHT_ChucNangEntity obj)
        {
            try
            {
                QTHT_ChucNangDAL objQTHT_ChucNangDAL = new QTHT_ChucNangDAL();
                return objQTHT_ChucNangDAL.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateRecord(QTHT_ChucNangEntity obj)
        {
            try
            {
                QTHT_ChucNangDAL objQTHT_ChucNangDAL = new QTHT_ChucNangDAL();
                return objQTHT_ChucNangDAL.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool DeleteRecord(QTHT_ChucNangEntity obj)
        {
            try
            {
                QTHT_ChucNangDAL objQTHT_ChucNangDAL = new QTHT_ChucNangDAL();
                return objQTHT_ChucNangDAL.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The DAL reads the key from the passed entity; QTHT_ChucNangBO adds a string overload
        /// that sets only IdFunction for this.
        /// </summary>
        public static QTHT_ChucNangEntity SelectById(QTHT_ChucNangEntity obj)
        {
            try
            {
                QTHT_ChucNangDAL objQTHT_ChucNangDAL = new QTHT_ChucNangDAL();
                return objQTHT_ChucNangDAL.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// No filter or paging is applied; the list comes straight from the DAL.
        /// </summary>
        public static IList<QTHT_ChucNangEntity> SelectAll()
        {
            try
            {
                QTHT_ChucNangDAL objQTHT_ChucNangDAL = new QTHT_ChucNangDAL();
                return objQTHT_ChucNangDAL.SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
