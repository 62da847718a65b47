using System;
using System.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    /// <summary>
    /// This clas implemantes methods to interact with the database. 
    /// It has general methods to support CRUD operations. 
    /// All new added methods should be implemented here
    /// </summary>
    public class QuyenInGPLXDAL
    {
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// This field initializer runs before the constructor body, so the connection string is
        /// already set when the context is created.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        public QuyenInGPLXDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
        #region Interface Methods

        /// <summary>
        /// Insert new QUYENINGPLX record to the database
        /// </summary>
        public bool Insert(QuyenInGPLXEntity obj)
        {
            try
            {
            ctx.usp_QuyenInGPLX_Insert(
                obj.UserName,
                obj.MaDonViGTVT,
				obj.HangGPLX
                );
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// Takes the three values as plain strings instead of an entity and passes them to
        /// usp_QuyenInGPLX_InsertTable.
        /// </summary>
        public bool InsertTable(string strUserName, string strMaDonViGTVT, string strHangGPLX)
        {
            try
            {
                ctx.usp_QuyenInGPLX_InsertTable(
                    strUserName,
                    strMaDonViGTVT,
                    strHangGPLX
                );
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// Update new QUYENINGPLX record to the database
        /// </summary>
        public bool Update(QuyenInGPLXEntity obj)
        {
            try
            {

            ctx.usp_QuyenInGPLX_Update(
				obj.UserName,
				obj.MaDonViGTVT,
				obj.HangGPLX);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// Delete QUYENINGPLX record from the database
        /// </summary>
		public bool Delete(QuyenInGPLXEntity obj)
        {
            try
            {
                // The row is identified by unit code and licence class only. UserName is not
                // passed.
                ctx.usp_QuyenInGPLX_Delete(
					obj.MaDonViGTVT,
					obj.HangGPLX);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// Delete QUYENINGPLX record from the database
        /// </summary>
        public bool DeleteByUser(string user)
        {
            try
            {
                // Removes all print permissions of the given user in a single procedure call.
                ctx.usp_QuyenInGPLX_XoaQuyenTheoUser(user);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// Select record by Primary Key from the database
        /// </summary> 
 		public QuyenInGPLXEntity SelectOne(QuyenInGPLXEntity obj)
        {
			try
			{
				// Looks the row up by unit code and licence class. Returns null when no row
				// matches.
				var record = from e in ctx.usp_QuyenInGPLX_SelectOne(
					obj.MaDonViGTVT,
					obj.HangGPLX)
	                       select new QuyenInGPLXEntity{
	                       UserName  = e.UserName
	                       , MaDonViGTVT = e.MaDonViGTVT
	                       , HangGPLX = e.HangGPLX
	                       };
				return record.FirstOrDefault();
			}
			catch (Exception e)
			{
				throw (e);
			}
		}
        /// <summary>
        /// Select all records from the database
        /// </summary> 
		public IList<QuyenInGPLXEntity> SelectAll()
        {
			try
			{
				var record = from e in ctx.usp_QuyenInGPLX_SelectAll()
	                       select new QuyenInGPLXEntity{
	                       UserName  = e.UserName
	                       , MaDonViGTVT = e.MaDonViGTVT
	                       , HangGPLX = e.HangGPLX
	                       };
				return record.ToList();
			}
			catch (Exception e)
			{
				throw (e);
			}
		}
        #endregion Interface Methods
    }
}
