/*
 * Static pass-through for BBKTHSo_HopLeEntity in the JALTAVO data layer: insert, update, delete,
 * single lookup and full list each create a new BBKTHSo_HopLeDAL, forward the argument and return
 * the DAL's answer. There is no caching or shared state, and exceptions caught from the DAL are
 * thrown again.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
 
namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class BBKTHSo_HopLeBOBase
    {		
		public static bool InsertRecord(BBKTHSo_HopLeEntity obj)
		{
			try
			{
				return new BBKTHSo_HopLeDAL().InsertRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}

		public static bool UpdateRecord(BBKTHSo_HopLeEntity obj)
		{
			try
			{
				return new BBKTHSo_HopLeDAL().UpdateRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		public static bool DeleteRecord(BBKTHSo_HopLeEntity obj)
		{
			try
			{
				return new BBKTHSo_HopLeDAL().DeleteRecord(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// The lookup key travels inside the entity; SelectById returns whatever the DAL yields for
		/// it.
		/// </summary>
		public static BBKTHSo_HopLeEntity SelectById(BBKTHSo_HopLeEntity obj)
		{
			try
			{
				return new BBKTHSo_HopLeDAL().SelectById(obj);
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
		public static IList<BBKTHSo_HopLeEntity> SelectAll()
		{
			try
			{
				return new BBKTHSo_HopLeDAL().SelectAll();
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		
		
		
    }
}
