/*
 * Static forwarding layer for KySHEntity: each method creates a new KySHDAL, calls its same-named
 * method with the given entity and returns that result. The class has no fields, so calls share no
 * state here and may come in any order.
 */
using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.BASE;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    /// <summary>
    /// Lop nay duoc sinh man 
    /// Khi sua doi thuc hien tren lop GPLX.CSDT.BO
    /// DateTime: Thursday, June 9, 2016 9:33:44 AM
    /// </summary>	
    public class KySHBOBase
    {
        /// <summary>
        /// The boolean comes straight from KySHDAL.InsertRecord; the catch only rethrows, so
        /// failures surface to the caller as the same exception type.
        /// </summary>
        public static Boolean InsertRecord(KySHEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.KySHDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static Boolean UpdateRecord(KySHEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.KySHDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static Boolean DeleteRecord(KySHEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.KySHDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Whatever KySHDAL.SelectById returns is handed back as is, including null if the data
        /// layer yields none.
        /// </summary>
        public static KySHEntity SelectById(KySHEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.KySHDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds nothing itself; the list returned is the one KySHDAL.SelectAll produces.
        /// </summary>
        public static IList<KySHEntity> SelectAll()
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.KySHDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
