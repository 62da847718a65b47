/*
 * Static KySH operations. Each builds a new KySHDAL, passes the entity on unchanged and returns
 * the DAL's result, and any exception is thrown again.
 */
using System;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;
using NORLELIO.GPLX.TTSH.BO.BASE;

namespace NORLELIO.GPLX.TTSH.BO
{
    public class KySHBO : KySHBOBase
    {
        public static bool InsertRecord(KySHEntity obj)
        {
            try
            {
                KySHDAL objKyTS = new KySHDAL();
                // Returns whatever bool the DAL gives, and this layer adds no validation.
                return objKyTS.InsertRecord(obj);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static KySHEntity SelectById(KySHEntity obj)
        {
            try
            {
                KySHDAL objKyTS = new KySHDAL();
                // The DAL looks up the row from the key fields set on obj, and its result is
                // returned without checks.
                return objKyTS.SelectById(obj);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Hàm thực hiện Cập nhật LPSH
        /// </summary>
        public static bool UpdateLPSH(KySHEntity obj)
        {
            try
            {
                KySHDAL objKyTS = new KySHDAL();
                // The bool comes straight from the DAL with no check here.
                return objKyTS.UpdateLPSH(obj);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
