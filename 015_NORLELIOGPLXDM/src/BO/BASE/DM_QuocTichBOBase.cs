/*
 * Static pass-through layer for DM_QuocTichEntity records: each call creates its own
 * DM_QuocTichDAL, passes the entity (or nothing) along, and returns the DAL's flag, entity or
 * list. Exceptions are caught and thrown again without handling, and no state survives between
 * calls.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.BO.BASE
{

    public class DM_QuocTichBOBase
    {
        public static bool InsertRecord(DM_QuocTichEntity obj)
        {
            try
            {
                return (new DM_QuocTichDAL()).InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public static bool UpdateRecord(DM_QuocTichEntity obj)
        {
            try
            {
                return (new DM_QuocTichDAL()).UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public static bool DeleteRecord(DM_QuocTichEntity obj)
        {
            try
            {
                return (new DM_QuocTichDAL()).DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Takes a whole entity as the key carrier; DM_QuocTichBO.CheckExist makes the same DAL
        /// call with only Ma set and reads a null result as not present.
        /// </summary>
        public static DM_QuocTichEntity SelectById(DM_QuocTichEntity obj)
        {
            try
            {
                return (new DM_QuocTichDAL()).SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the DAL's list without filtering or reordering it.
        /// </summary>
        public static IList<DM_QuocTichEntity> SelectAll()
        {
            try
            {
                return (new DM_QuocTichDAL()).SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
