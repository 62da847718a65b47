/*
 * Static pass-through operations for QTHT_NhomCNEntity records, built the same way as the other
 * base business class. Each method creates its own QTHT_NhomCNDAL, hands the entity to the DAL
 * method of the same name and returns its result. Nothing is cached or shared, so each call stands
 * alone. Exceptions are caught and thrown on to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.BO.BASE
{
    public class QTHT_NhomCNBOBase
    {

        /// <summary>
        /// THEM MOI THONG TIN DOI TUONG
        /// </summary>
        public static bool InsertRecord(QTHT_NhomCNEntity obj)
        {
            try
            {
                QTHT_NhomCNDAL o = new QTHT_NhomCNDAL();
                return o.InsertRecord(obj);
            }

            catch (Exception ex)
            {

                // Because of this rethrow, insert failures surface as exceptions, not as a false
                // result.
                throw ex;
            }

        }

        /// <summary>
        /// CAP NHAT THONG TIN DOI TUONG
        /// </summary>
        public static bool UpdateRecord(QTHT_NhomCNEntity obj)
        {
            try
            {
                QTHT_NhomCNDAL o = new QTHT_NhomCNDAL();
                return o.UpdateRecord(obj);
            }

            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// XOA MOT DOI TUONG
        /// </summary>
        public static bool DeleteRecord(QTHT_NhomCNEntity obj)
        {
            try
            {
                QTHT_NhomCNDAL o = new QTHT_NhomCNDAL();
                // The DAL's bool comes back unchanged, and no lookup happens at this layer before
                // the delete.
                return o.DeleteRecord(obj);
            }

            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// LAY THONG TIN DOI TUONG THEO ID
        /// </summary>
        public static QTHT_NhomCNEntity SelectById(QTHT_NhomCNEntity obj)
        {
            try
            {
                QTHT_NhomCNDAL o = new QTHT_NhomCNDAL();
                return o.SelectById(obj);
            }

            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// LAY DANH SACH DOI TUONG
        /// </summary>
        public static IList<QTHT_NhomCNEntity> SelectAll()
        {
            try
            {
                QTHT_NhomCNDAL o = new QTHT_NhomCNDAL();
                // The DAL's list is returned without being copied at this layer, so the caller
                // gets whatever collection the DAL built.
                return o.SelectAll();
            }

            catch (Exception ex)
            {

                throw ex;
            }

        }



    }
}
