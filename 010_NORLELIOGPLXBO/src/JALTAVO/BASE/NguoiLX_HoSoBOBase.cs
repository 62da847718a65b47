/*
 * Provides static insert, update, delete and lookup calls for NguoiLX_HoSoEntity. Each one creates
 * a fresh NguoiLX_HoSoDAL, forwards the entity, returns the DAL result and rethrows any exception
 * to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
   public class NguoiLX_HoSoBOBase
   {
       public static bool InsertRecord(NguoiLX_HoSoEntity obj)
       {
           try
           {
               // The variable is typed as NguoiLX_HoSoDALBase, so the call binds to the base
               // type's member and reaches an override in NguoiLX_HoSoDAL only if that member is
               // virtual.
               NguoiLX_HoSoDALBase objDAL = new NguoiLX_HoSoDAL();
               return objDAL.InsertRecord(obj);
           }
           catch (Exception ex) { throw ex; }
       }
     
       public static bool UpdateRecord(NguoiLX_HoSoEntity obj)
       {
           try
           {
               NguoiLX_HoSoDALBase objDAL = new NguoiLX_HoSoDAL();
               return objDAL.UpdateRecord(obj);
           }
           catch (Exception ex) { throw ex; }
       }


       public static bool DeleteRecord(NguoiLX_HoSoEntity obj)
       {
           try
           {
               NguoiLX_HoSoDALBase objDAL = new NguoiLX_HoSoDAL();
               return objDAL.DeleteRecord(obj);
           }
           catch (Exception ex) { throw ex; }
       }

       public static NguoiLX_HoSoEntity SelectById(NguoiLX_HoSoEntity obj)
       {
           try
           {
               NguoiLX_HoSoDALBase objDAL = new NguoiLX_HoSoDAL();
               return objDAL.SelectById(obj);
           }
           catch (Exception ex) { throw ex; }
       }

       public static NguoiLX_HoSoEntity SelectThongTinChiTietHSGPLX(NguoiLX_HoSoEntity obj)
       {
           try
           {
               // This call goes to the concrete NguoiLX_HoSoDAL directly, not through a
               // NguoiLX_HoSoDALBase variable as in the other methods.
               return new NguoiLX_HoSoDAL().SelectThongTinChiTietHSGPLX(obj);
           }
           catch (Exception ex) { throw ex; }
       }

       /// <summary>
       /// Returns whatever list the DAL builds, with no filtering or paging at this layer.
       /// </summary>
       public static IList<NguoiLX_HoSoEntity> SelectAll()
       {
           try
           {
               NguoiLX_HoSoDALBase objDAL = new NguoiLX_HoSoDAL();
               return objDAL.SelectAll();
           }
           catch (Exception ex) { throw ex; }
       }


   
   }
}
