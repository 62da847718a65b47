/*
 * Acts as a static pass-through layer for ThiSinh_KQSHEntity: each method makes a new
 * ThiSinh_KQSHDAL, hands it the argument and returns what it gives back. Nothing is validated,
 * cached or shared between calls.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.BO.BASE
{
	public partial class ThiSinh_KQSHBOBase
	{
		//Insert
		public static bool InsertRecord(ThiSinh_KQSHEntity obj)
		{
			try
			{
				return new ThiSinh_KQSHDAL().InsertRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Update
		public static bool UpdateRecord(ThiSinh_KQSHEntity obj)
		{
			try
			{
				return new ThiSinh_KQSHDAL().UpdateRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Delete
		public static bool DeleteRecord(ThiSinh_KQSHEntity obj)
		{
			try
			{
				return new ThiSinh_KQSHDAL().DeleteRecord(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Select by Id
		public static ThiSinh_KQSHEntity SelectById(ThiSinh_KQSHEntity obj)
		{
			try
			{
				// The single-record lookup takes a ThiSinh_KQSHEntity, not a key value, and
				// returns the DAL's entity.
				return new ThiSinh_KQSHDAL().SelectById(obj);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		//Select all
		public static IList<ThiSinh_KQSHEntity> SelectAll()
		{
			try
			{
				// SelectAll needs no input and returns the DAL's list directly.
				return new ThiSinh_KQSHDAL().SelectAll();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
