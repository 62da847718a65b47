using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    /// <summary>
    /// <para> Class Data Access for NguoiLXHS_GiayTo.</para>
    /// <para> Class NguoiLXHS_GiayToDALBase thuc hien cac thao tac du lieu tren bang NguoiLXHS_GiayTo de insert, update hay delete</para>
    /// </summary>
    public class NguoiLXHS_GiayToDALBase
    {
        /// <summary>
        /// Chuyen doi tu user ORM entity qua class entity
        /// </summary>
        /// <param name="p">DataLINQDataContext.usp_NguoiLXHS_GiayTo_SelectResult</param>
        /// <returns>NguoiLXHS_GiayToEntity</returns>
        private static Func<usp_NguoiLXHS_GiayTo_SelectResult, NguoiLXHS_GiayToEntity> Make = e => new NguoiLXHS_GiayToEntity()
        {
            MaGT = e.MaGT,
			MaDK = e.MaDK,
			SoHoSo = e.SoHoSo,
			TenGT = e.TenGT,
			TrangThai = e.TrangThai,

		};
        /// <summary>
        /// Chuyen doi tu user ORM entity qua class entity
        /// </summary>
        /// <param name="p">DataLINQDataContext.usp_NguoiLXHS_GiayTo_SelectAllResult</param>
        /// <returns>NguoiLXHS_GiayToEntity</returns>
        private static Func<usp_NguoiLXHS_GiayTo_SelectAllResult, NguoiLXHS_GiayToEntity> MakeAll = e => new NguoiLXHS_GiayToEntity()
        {
            MaGT = e.MaGT,
			MaDK = e.MaDK,
			SoHoSo = e.SoHoSo,
			TenGT = e.TenGT,
			TrangThai = e.TrangThai,

		};
       
        /// <summary>
        /// One data context per instance; it is null if the constructor's creation failed, and
        /// every method then throws NullReferenceException inside its try block.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// Read once per instance from the shared configuration helper, before the constructor body
        /// runs, so derived classes can reuse it.
        /// </summary>
        public string strConn = QTHT.Common.GetConnectionString();


        /// <summary>
        /// Khoi tao lop
        /// </summary>
        public NguoiLXHS_GiayToDALBase()
        {
            // Any failure building the context is swallowed here, so a bad connection string only
            // shows up at the first call.
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch { }
        }



        /// <summary>
        /// Thuc hien store de insert vao NguoiLXHS_GiayToEntity
        /// </summary>
        /// <param name="obj"> NguoiLXHS_GiayToEntity</param>
        /// <returns>True: Thanh cong, False That bai</returns>
        public bool InsertRecord(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                 // The stored procedure writes straight to the database; SubmitChanges afterwards
                 // only flushes tracked entity changes, of which there are none here.
                 ctx.usp_NguoiLXHS_GiayTo_Insert(obj.MaGT, obj.MaDK, obj.SoHoSo, obj.TenGT, obj.TrangThai);

                ctx.SubmitChanges();
                return true;


            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this line; the method never
                // returns false.
                throw ex;
            }
        }
        

        /// <summary>
        /// Thuc hien store de Update vao NguoiLXHS_GiayToEntity
        /// </summary>
        /// <param name="obj"> NguoiLXHS_GiayToEntity</param>
        /// <returns>True: Thanh cong, False That bai</returns>
        public bool UpdateRecord(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
				      // The first three arguments identify the row, so only TenGT and TrangThai
				      // can change through this call.
				      ctx.usp_NguoiLXHS_GiayTo_Update(obj.MaGT, obj.MaDK, obj.SoHoSo, obj.TenGT, obj.TrangThai);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
         }


        /// <summary>
        /// Thuc hien store de Delete NguoiLXHS_GiayToEntity
        /// </summary>
        /// <param name="obj"> NguoiLXHS_GiayToEntity</param>
        /// <returns>True: Thanh cong, False That bai</returns>
        public bool DeleteRecord(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
            // Deletes by the three-part key MaGT, MaDK and SoHoSo.
            ctx.usp_NguoiLXHS_GiayTo_Delete(obj.MaGT, obj.MaDK, obj.SoHoSo);

            ctx.SubmitChanges();
            return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }






        /// <summary>
        /// Thuc hien lay NguoiLXHS_GiayToEntity theo ham usp_NguoiLXHS_GiayTo_Select,
        /// thong qua tham so obj theo kieu Entity NguoiLXHS_GiayToEntity
        /// </summary>
        /// <param name="obj">NguoiLXHS_GiayToEntity</param>
        /// <returns>NguoiLXHS_GiayToEntity</returns>
        public NguoiLXHS_GiayToEntity SelectById(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                // The procedure result can be enumerated only once, so it is projected and read
                // right away.
                var result = ctx.usp_NguoiLXHS_GiayTo_Select(obj.MaGT, obj.MaDK, obj.SoHoSo);
                var collection = result.Select(Make);
                // FirstOrDefault returns null when no row matches.
                return collection.FirstOrDefault();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Thuc hien lay cac ban ghi NguoiLXHS_GiayToEntity theo ham usp_NguoiLXHS_GiayTo_SelectAll,
        /// </summary>
        /// <returns>IList<NguoiLXHS_GiayToEntity></returns>
        public IList<NguoiLXHS_GiayToEntity> SelectAll()
        {
            try
            {
                var result = ctx.usp_NguoiLXHS_GiayTo_SelectAll();
                var collection = result.Select(MakeAll);
                // ToList materialises all rows now; an empty table yields an empty list.
                return collection.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
