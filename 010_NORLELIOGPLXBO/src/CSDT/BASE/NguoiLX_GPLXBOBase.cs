/*
 * Passes CRUD calls for NguoiLX_GPLXEntity straight to NguoiLX_GPLXDAL from the CSDT data
 * namespace, creating a new DAL object inside each static method. A class with this same name
 * exists in the VPDK business namespace and binds to the VPDK DAL and entity. The using
 * directives, not the class name, decide which of the two a caller reaches.
 */
using System;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{

    public class NguoiLX_GPLXBOBase
    {

        #region Public Static Methods

        /// <summary>
        /// Each catch block rethrows the caught exception, so a DAL failure reaches the caller as
        /// an exception rather than as a false return.
        /// </summary>
        public static bool InsertRecord(NguoiLX_GPLXEntity obj)
        {
            try
            {
                NguoiLX_GPLXDAL dal = new NguoiLX_GPLXDAL();
                return dal.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool UpdateRecord(NguoiLX_GPLXEntity obj)
        {
            try
            {
                NguoiLX_GPLXDAL dal = new NguoiLX_GPLXDAL();
                return dal.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool DeleteRecord(NguoiLX_GPLXEntity obj)
        {
            try
            {
                NguoiLX_GPLXDAL dal = new NguoiLX_GPLXDAL();
                return dal.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static NguoiLX_GPLXEntity SelectById(NguoiLX_GPLXEntity obj)
        {
            try
            {
                NguoiLX_GPLXDAL dal = new NguoiLX_GPLXDAL();
                return dal.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the DAL's list as is; this layer adds no filtering or sorting.
        /// </summary>
        public static IList<NguoiLX_GPLXEntity> SelectAll()
        {
            try
            {
                NguoiLX_GPLXDAL dal = new NguoiLX_GPLXDAL();
                return dal.SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
