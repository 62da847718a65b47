/*
 * Static CRUD pass-through for InThamSoMauGPLXEntity: every method creates its own
 * InThamSoMauGPLXDAL, forwards the argument and returns the DAL's result, with nothing held
 * between calls. Exceptions from the DAL are caught and thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
 
namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class InThamSoMauGPLXBOBase
    {		
		public static bool InsertRecord(InThamSoMauGPLXEntity obj)
		{
			try
			{
				return new InThamSoMauGPLXDAL().InsertRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}

		public static bool UpdateRecord(InThamSoMauGPLXEntity obj)
		{
			try
			{
				return new InThamSoMauGPLXDAL().UpdateRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		/// <summary>
		/// Takes the whole entity rather than a key; which fields identify the row to delete is up
		/// to the DAL.
		/// </summary>
		public static bool DeleteRecord(InThamSoMauGPLXEntity obj)
		{
			try
			{
				return new InThamSoMauGPLXDAL().DeleteRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		
		
		
		
		
		public static InThamSoMauGPLXEntity SelectById(InThamSoMauGPLXEntity obj)
		{
			try
			{
				return new InThamSoMauGPLXDAL().SelectById(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		public static IList<InThamSoMauGPLXEntity> SelectAll()
		{
			try
			{
				return new InThamSoMauGPLXDAL().SelectAll();
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
    }
}
