/*
 * Static pass-through layer for NguoiLXEntity records: each of the five methods builds a fresh
 * NguoiLXDAL, held through the NguoiLXDALBase type, calls the method of the same name on it and
 * returns that result unchanged. No state is kept between calls, so the methods can be called in
 * any order, and any exception from the data layer is rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    public class NguoiLXBOBase
    {
        /// <summary>
        /// Returns the string that the data layer's InsertRecord produces, unlike the bool results
        /// of the update and delete wrappers below.
        /// </summary>
        public static String InsertRecord(NguoiLXEntity obj)
        {
            try
            {
                NguoiLXDALBase nguoilxdalbase = new NguoiLXDAL();
                return nguoilxdalbase.InsertRecord(obj);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        public static bool UpdateRecord(NguoiLXEntity obj)
        {
            try
            {
                NguoiLXDALBase nguoilxdalbase = new NguoiLXDAL();
                return nguoilxdalbase.UpdateRecord(obj);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        public static bool DeleteRecord(NguoiLXEntity obj)
        {
            try
            {
                NguoiLXDALBase nguoilxdalbase = new NguoiLXDAL();
                return nguoilxdalbase.DeleteRecord(obj);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// The entity passed in is handed on as the lookup argument, and whatever the data layer
        /// returns, including its result when nothing matches, comes back as is.
        /// </summary>
        public static NguoiLXEntity SelectById(NguoiLXEntity obj)
        {
            try
            {
                NguoiLXDALBase nguoilxdalbase = new NguoiLXDAL();
                return nguoilxdalbase.SelectById(obj);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        public static IList<NguoiLXEntity> SelectAll()
        {
            try
            {
                NguoiLXDALBase nguoilxdalbase = new NguoiLXDAL();
                return nguoilxdalbase.SelectAll();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
