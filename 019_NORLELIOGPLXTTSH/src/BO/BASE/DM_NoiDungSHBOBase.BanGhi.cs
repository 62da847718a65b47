/*
 * Passes insert, update, delete, single-record and full-list requests for DM_NoiDungSHEntity
 * straight to DM_NoiDungSHDAL and returns its results unchanged. Every method is static, keeps no
 * state and builds a new DAL object per call, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.BO.BASE
{
	public partial class DM_NoiDungSHBOBase
	{
		//Insert
		public static bool InsertRecord(DM_NoiDungSHEntity obj)
		{
			try
			{
				// The bool is whatever the DAL's InsertRecord returns.
				return new DM_NoiDungSHDAL().InsertRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Update
		public static bool UpdateRecord(DM_NoiDungSHEntity obj)
		{
			try
			{
				return new DM_NoiDungSHDAL().UpdateRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Delete
		public static bool DeleteRecord(DM_NoiDungSHEntity obj)
		{
			try
			{
				return new DM_NoiDungSHDAL().DeleteRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Select by Id
		public static DM_NoiDungSHEntity SelectById(DM_NoiDungSHEntity obj)
		{
			try
			{
				// The entity itself, not a separate key, is handed to the DAL's SelectById.
				return new DM_NoiDungSHDAL().SelectById(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Select all
		public static IList<DM_NoiDungSHEntity> SelectAll()
		{
			try
			{
				return new DM_NoiDungSHDAL().SelectAll();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
