/*
 * Wraps a LINQ to SQL data context around the usp_LoiDongBoGPLXLenTW stored procedures: insert,
 * update, delete one entry, delete all, and read one or all entries into LoiDongBoGPLXLenTWEntity
 * objects. The field initializer fills strConn before the constructor runs, and the constructor
 * builds ctx from it. The constructor does not catch, so a failure to build the context surfaces
 * at construction. Every method works on that one ctx, and each write returns true or throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class LoiDongBoGPLXLenTWDAL
    {
        GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Public and assignable, but read only once, when the constructor builds ctx, so changing
        /// it afterwards does not affect the context.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        public LoiDongBoGPLXLenTWDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
        public bool Insert(String maDK, string noiDungLoi, DateTime thoiGianDB, string LoaiHinhDB)
        {
            try
            {
                ctx.usp_LoiDongBoGPLXLenTW_Insert(maDK, noiDungLoi, thoiGianDB, LoaiHinhDB);
                ctx.SubmitChanges();
               
                return true;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public bool Update(String maDK, string noiDungLoi, DateTime thoiGianDB, string LoaiHinhDB)
        {
            try
            {
                ctx.usp_LoiDongBoGPLXLenTW_Update(maDK, noiDungLoi, thoiGianDB, LoaiHinhDB);
                ctx.SubmitChanges();
               
                return true;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        
        /// <summary>
        /// Delete and SelectOne identify an entry by the pair maDK and LoaiHinhDB.
        /// </summary>
        public bool Delete(String maDK, string LoaiHinhDB)
        {
            try
            {
                ctx.usp_LoiDongBoGPLXLenTW_Delete(maDK, LoaiHinhDB);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Calls the parameterless delete procedure and, like the other writes, returns true or
        /// rethrows.
        /// </summary>
        public bool DeleteAll()
        {
            try
            {
                ctx.usp_LoiDongBoGPLXLenTW_DeleteAll();
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// FirstOrDefault returns null when the procedure yields no row, so callers must check for
        /// null. In contrast, GetCCN in ChungChiNgheDAL throws in that case.
        /// </summary>
        public LoiDongBoGPLXLenTWEntity SelectOne(String maDK, string LoaiHinhDB)
        {
            try
            {
                // Only nine fields are copied, and any other property of the entity stays at its
                // default.
                LoiDongBoGPLXLenTWEntity obj = (ctx.usp_LoiDongBoGPLXLenTW_SelectOne(maDK, LoaiHinhDB)).Select(e => new LoiDongBoGPLXLenTWEntity()
                {
                    MaDK = e.MaDK,
                    SoHoSo=e.SoHoSo,
                    HoVaTen = e.HoVaTen,
                    HangGPLX = e.HangGPLX,
                    NgaySinh = e.NgaySinh,
                    NoiDungLoi = e.NoiDungLoi,
                    QuocTich = e.QuocTich,
                    SoGPLX = e.SoGPLX,
                    SoSeri=e.SoSeri
                }).FirstOrDefault();

                return obj;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// ToList runs the procedure and the projection at once. It returns an empty list, not
        /// null, when there are no rows.
        /// </summary>
        public IList<LoiDongBoGPLXLenTWEntity> SelectAll()
        {
            try
            {
                IList<LoiDongBoGPLXLenTWEntity> lst = (ctx.usp_LoiDongBoGPLXLenTW_SelectAll()).Select(e => new LoiDongBoGPLXLenTWEntity()
                {
                    MaDK = e.MaDK,
                    SoHoSo = e.SoHoSo,
                    HoVaTen = e.HoVaTen,
                    HangGPLX = e.HangGPLX,
                    NgaySinh = e.NgaySinh,
                    NoiDungLoi = e.NoiDungLoi,
                    QuocTich = e.QuocTich,
                    SoGPLX = e.SoGPLX,
                    SoSeri = e.SoSeri
                }).ToList();

                return lst;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
