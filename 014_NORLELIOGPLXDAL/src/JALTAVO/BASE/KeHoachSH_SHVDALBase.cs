/*
 * Wraps the KeHoachSH_SHV stored procedures of a LINQ to SQL data context for KeHoachSH_SHVEntity
 * records, keyed by the pair MaKHSH and MaSHV. Insert and update send that pair together with
 * MaChucVuSHV and NhiemVuSHV. Delete and the single-row read send only the pair. Every method uses
 * the one context the constructor builds from strConn, and write methods return true or throw.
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
    public class KeHoachSH_SHVDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        public string strConn = Common.GetConnectionString();

        public KeHoachSH_SHVDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        public bool InsertRecord(KeHoachSH_SHVEntity obj)
        {
            try
            {
				ctx.usp_KeHoachSH_SHV_Insert(obj.MaKHSH, obj.MaSHV, obj.MaChucVuSHV, obj.NhiemVuSHV);
            
				ctx.SubmitChanges();
				return true;
            }
			catch(Exception ex)
			{
				throw ex;
			}
        }

        public bool UpdateRecord(KeHoachSH_SHVEntity obj)
        {
            try
            {
				ctx.usp_KeHoachSH_SHV_Update(obj.MaKHSH, obj.MaSHV, obj.MaChucVuSHV, obj.NhiemVuSHV);
            
				ctx.SubmitChanges();
				return true;
            }
			catch(Exception ex)
			{
				throw ex;
			}
        }

        public bool DeleteRecord(KeHoachSH_SHVEntity obj)
        {
            try
            {
				// Both key values are required; MaChucVuSHV and NhiemVuSHV are ignored.
				ctx.usp_KeHoachSH_SHV_Delete(obj.MaKHSH, obj.MaSHV);
            
				ctx.SubmitChanges();
				return true;
            }
			catch(Exception ex)
			{
				throw ex;
			}
        }

		public KeHoachSH_SHVEntity SelectById(KeHoachSH_SHVEntity obj)
        {
            try
            {
			var collection = ctx.usp_KeHoachSH_SHV_Select(obj.MaKHSH, obj.MaSHV);
			IEnumerable<KeHoachSH_SHVEntity> query = collection.Select(
				 e => new KeHoachSH_SHVEntity() 
				 {
					 MaKHSH = e.MaKHSH,
					 MaSHV = e.MaSHV,
					 MaChucVuSHV = e.MaChucVuSHV,
					 NhiemVuSHV = e.NhiemVuSHV,
				 }
				);
				
            // First throws InvalidOperationException when the MaKHSH and MaSHV pair matches no
            // row.
            return query.First();
			}
			catch(Exception ex)
			{
				throw ex;
			}
        }

        public IList<KeHoachSH_SHVEntity> SelectAll()
        {
            try
            {
			var collection = ctx.usp_KeHoachSH_SHV_SelectAll();
			IEnumerable<KeHoachSH_SHVEntity> query = collection.Select(
				e => new KeHoachSH_SHVEntity()
				{
					 MaKHSH = e.MaKHSH,
					 MaSHV = e.MaSHV,
					 MaChucVuSHV = e.MaChucVuSHV,
					 NhiemVuSHV = e.NhiemVuSHV,
				}
				);

            // ToList materializes every returned row with its four mapped fields, and no filtering
            // is applied here.
            return query.ToList();
			}
			catch(Exception ex)
			{
				throw ex;
			}
        }
    }
}
