/*
 * Calls the KeHoachSH_CSDT stored procedures of a LINQ to SQL data context to add, change, remove
 * and read KeHoachSH_CSDTEntity rows. Rows are identified by three values: MaKHSH, MaCSDT and
 * MaKhoaHoc. Full writes also send MaHangBang and SoLuongThiSinh. Beside the standard methods, two
 * extra writes call their own procedures: one leaves out MaHangBang, and one takes a separate
 * strMaKySH. Each instance owns one context, built from strConn in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class KeHoachSH_CSDTDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        public string strConn = Common.GetConnectionString();

        public KeHoachSH_CSDTDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        public bool InsertRecord(KeHoachSH_CSDTEntity obj)
        {
            try
            {
				ctx.usp_KeHoachSH_CSDT_Insert(obj.MaKHSH, obj.MaCSDT, obj.MaKhoaHoc, obj.MaHangBang, obj.SoLuongThiSinh);
            
				ctx.SubmitChanges();
				return true;
            }
			catch(Exception ex)
			{
				throw ex;
			}
        }

        /// <summary>
        /// Sends the same key and SoLuongThiSinh as InsertRecord but leaves out MaHangBang, and
        /// goes through a separate procedure.
        /// </summary>
        public bool usp_KeHoachSH_CSDT_Insert_SoLuongTS(KeHoachSH_CSDTEntity obj)
        {
            try
            {
                ctx.usp_KeHoachSH_CSDT_Insert_SoLuongTS(obj.MaKHSH, obj.MaCSDT, obj.MaKhoaHoc, obj.SoLuongThiSinh);

                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(KeHoachSH_CSDTEntity obj)
        {
            try
            {
				ctx.usp_KeHoachSH_CSDT_Update(obj.MaKHSH, obj.MaCSDT, obj.MaKhoaHoc, obj.MaHangBang, obj.SoLuongThiSinh);
            
				ctx.SubmitChanges();
				return true;
            }
			catch(Exception ex)
			{
				throw ex;
			}
        }

        public bool DeleteRecord(KeHoachSH_CSDTEntity obj)
        {
            try
            {
                // Deletes by the three-part key alone; MaHangBang and SoLuongThiSinh are not sent.
                ctx.usp_KeHoachSH_CSDT_Delete(obj.MaKHSH, obj.MaCSDT, obj.MaKhoaHoc);
                ctx.SubmitChanges();
                return true;
            }
			catch(Exception ex)
			{
				throw ex;
			}
        }

        public bool usp_KeHoachSH_CSDT_Xoa_CSDT(KeHoachSH_CSDTEntity obj, string strMaKySH)
        {
            try
            {
                // strMaKySH comes from the caller rather than from obj, and is passed as the
                // fourth argument after the three key values.
                ctx.usp_KeHoachSH_CSDT_Xoa_CSDT(obj.MaKHSH, obj.MaCSDT, obj.MaKhoaHoc, strMaKySH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		public KeHoachSH_CSDTEntity SelectById(KeHoachSH_CSDTEntity obj)
        {
            try
            {
			var collection = ctx.usp_KeHoachSH_CSDT_Select(obj.MaKHSH, obj.MaCSDT, obj.MaKhoaHoc);
			IEnumerable<KeHoachSH_CSDTEntity> query = collection.Select(
				 e => new KeHoachSH_CSDTEntity() 
				 {
					 MaKHSH = e.MaKHSH,
					 MaCSDT = e.MaCSDT,
					 MaKhoaHoc = e.MaKhoaHoc,
					 MaHangBang = e.MaHangBang,
					 SoLuongThiSinh = e.SoLuongThiSinh,
				 }
				);
				
            // Unlike the SelectById methods of the other classes here, FirstOrDefault returns null
            // when no row matches the three-part key. Callers must therefore check for null rather
            // than catch an exception.
            return query.FirstOrDefault();
			}
			catch(Exception ex)
			{
				throw ex;
			}
        }

        public IList<KeHoachSH_CSDTEntity> SelectAll()
        {
            try
            {
			var collection = ctx.usp_KeHoachSH_CSDT_SelectAll();
			IEnumerable<KeHoachSH_CSDTEntity> query = collection.Select(
				e => new KeHoachSH_CSDTEntity()
				{
					 MaKHSH = e.MaKHSH,
					 MaCSDT = e.MaCSDT,
					 MaKhoaHoc = e.MaKhoaHoc,
					 MaHangBang = e.MaHangBang,
					 SoLuongThiSinh = e.SoLuongThiSinh,
				}
				);

            return query.ToList();
			}
			catch(Exception ex)
			{
				throw ex;
			}
        }
    }
}
