/*
 * Static layer over QuyenInGPLXDAL. Every method creates a new DAL, forwards its arguments,
 * returns the result and throws DAL exceptions back to the caller. The class keeps no state and
 * inherits no base, so any method can be called on its own.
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
	public class QuyenInGPLXBO
	{
		public static bool Insert(QuyenInGPLXEntity obj)
		{
			try
			{
				QuyenInGPLXDAL objDAL = new QuyenInGPLXDAL();
				return objDAL.Insert(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Takes three separate strings instead of an entity and passes them to the DAL's
		/// InsertTable in the order user name, unit code, then the third value.
		/// </summary>
		public static bool InsertTable(string strUserName,string strMaDonViGTVT, string strHangGPLX)
		{
			try
			{
				QuyenInGPLXDAL objDAL = new QuyenInGPLXDAL();
				return objDAL.InsertTable(strUserName,strMaDonViGTVT, strHangGPLX);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		public static bool Update(QuyenInGPLXEntity obj)
		{
			try
			{
				QuyenInGPLXDAL objDAL = new QuyenInGPLXDAL();
				return objDAL.Update(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public static bool Delete(QuyenInGPLXEntity obj)
		{
			try
			{
				QuyenInGPLXDAL objDAL = new QuyenInGPLXDAL();
				return objDAL.Delete(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Passes only a user string to the DAL, whereas Delete passes a whole QuyenInGPLXEntity.
		/// </summary>
		public static bool DeleteByUser(string user)
		{
			try
			{
				QuyenInGPLXDAL objDAL = new QuyenInGPLXDAL();
				return objDAL.DeleteByUser(user);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The entity acts as the lookup key; the returned entity is whatever the DAL's SelectOne
		/// yields.
		/// </summary>
		public static QuyenInGPLXEntity SelectOne(QuyenInGPLXEntity obj)
		{
			try
			{
				QuyenInGPLXDAL objDAL = new QuyenInGPLXDAL();
				return objDAL.SelectOne(obj);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public static IList<QuyenInGPLXEntity> SelectAll()
		{
			try
			{
				QuyenInGPLXDAL objDAL = new QuyenInGPLXDAL();
				return objDAL.SelectAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
    }
}
