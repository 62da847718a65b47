/*
 * Forwards NguoiLX_GPLXEntity CRUD to NguoiLX_GPLXDAL in the VPDK data namespace, with one new DAL
 * per static call and results returned unchanged. The CSDT business namespace has a class of the
 * same name and shape bound to the CSDT DAL and entity types. The entity a caller passes here must
 * therefore come from VPDK.Entities to match these signatures.
 */
using System;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public class NguoiLX_GPLXBOBase
    {
        #region Public Static Methods

        /// <summary>
        /// Returns the DAL's bool; a DAL exception is rethrown rather than turned into false.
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
        /// Hands back the DAL's list directly, with nothing cached here.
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
