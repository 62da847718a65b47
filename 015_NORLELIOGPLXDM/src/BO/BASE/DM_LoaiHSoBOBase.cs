/*
 * Forwards create, update, delete, single-record lookup and list-all calls for DM_LoaiHSoEntity
 * records to DM_LoaiHSoDAL and returns the DAL's result unchanged. Each static method builds its
 * own DAL object, so the calls share no state and can be made in any order. Any exception from the
 * DAL is caught and thrown again, so every failure reaches the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.LINQDATA;
namespace NORLELIO.GPLX.DM.BO.BASE
{
    public class DM_LoaiHSoBOBase
    {
        public static int InsertRecord(DM_LoaiHSoEntity obj)
        {
            try
            {
                // A new DAL object is made on every call, and the int it returns from InsertRecord
                // is passed on as is.
                DM_LoaiHSoDAL khachdovp=new DM_LoaiHSoDAL ();
                return khachdovp.InsertRecord (obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateRecord(DM_LoaiHSoEntity  obj)
        {
            try
            {
                DM_LoaiHSoDAL khachdovp=new DM_LoaiHSoDAL ();
                return khachdovp.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool DeleteRecord(DM_LoaiHSoEntity  obj)
        {
            try
            {
                DM_LoaiHSoDAL khachdovp=new DM_LoaiHSoDAL ();
                return khachdovp.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The whole entity is handed to the DAL as the lookup argument, and the DAL's result,
        /// whatever it is, is returned unchanged.
        /// </summary>
        public static DM_LoaiHSoEntity SelectById(DM_LoaiHSoEntity  obj)
        {
            try
            {
                DM_LoaiHSoDAL khachdovp=new DM_LoaiHSoDAL ();
                return khachdovp.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static IList<DM_LoaiHSoEntity> SelectAll()
        {
            try
            {
                DM_LoaiHSoDAL khachdovp=new DM_LoaiHSoDAL ();
                return khachdovp.SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
