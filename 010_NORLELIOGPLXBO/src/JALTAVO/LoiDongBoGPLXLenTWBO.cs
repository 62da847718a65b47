/*
 * Static entry points for LoiDongBoGPLXLenTWEntity records, each building a new
 * LoiDongBoGPLXLenTWDAL and returning its result. The class inherits no base and has no try/catch,
 * so DAL exceptions propagate directly to callers.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Collections;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class LoiDongBoGPLXLenTWBO 
    {
        public static bool Insert(string maDK, string noiDungLoi, DateTime thoiGianDB,string LoaiHinhDB)
        {
            LoiDongBoGPLXLenTWDAL objDAL = new LoiDongBoGPLXLenTWDAL();
            return objDAL.Insert(maDK,noiDungLoi, thoiGianDB, LoaiHinhDB);
        }

        /// <summary>
        /// Takes the same four arguments as Insert, in the same order.
        /// </summary>
        public static bool Update(string maDK, string noiDungLoi, DateTime thoiGianDB,string LoaiHinhDB)
        {
            LoiDongBoGPLXLenTWDAL objDAL = new LoiDongBoGPLXLenTWDAL();
            return objDAL.Update(maDK,noiDungLoi, thoiGianDB, LoaiHinhDB);
        }

        /// <summary>
        /// Rows are addressed by the pair maDK and LoaiHinhDB, as in SelectOne.
        /// </summary>
        public static bool Delete(string maDK,string LoaiHinhDB)
        {
            LoiDongBoGPLXLenTWDAL objDAL = new LoiDongBoGPLXLenTWDAL();
            return objDAL.Delete(maDK, LoaiHinhDB);
        }

        /// <summary>
        /// Takes no key, so what the DAL removes is not narrowed by maDK or LoaiHinhDB.
        /// </summary>
        public static bool DeleteAll()
        {
            LoiDongBoGPLXLenTWDAL objDAL = new LoiDongBoGPLXLenTWDAL();
            return objDAL.DeleteAll();
        }

        public static LoiDongBoGPLXLenTWEntity SelectOne(string maDK, string LoaiHinhDB)
        {
            LoiDongBoGPLXLenTWDAL objDAL = new LoiDongBoGPLXLenTWDAL();
            return objDAL.SelectOne(maDK, LoaiHinhDB);
        }

        /// <summary>
        /// Returns the DAL's list unchanged.
        /// </summary>
        public static IList<LoiDongBoGPLXLenTWEntity> SelectAll()
        {
            LoiDongBoGPLXLenTWDAL objDAL = new LoiDongBoGPLXLenTWDAL();
            return objDAL.SelectAll();
        }
    }
}
