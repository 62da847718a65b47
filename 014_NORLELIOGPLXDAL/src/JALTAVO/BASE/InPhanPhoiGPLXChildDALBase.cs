#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
#endregion

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
	//Class for InPhanPhoiGPLXChild
	public class InPhanPhoiGPLXChildDALBase
	{
		GPLX_JALTAVODataContext ctx = null;
       /// <summary>
       /// Field initializers run before the constructor body, so strConn is already set when the
       /// context is created below.
       /// </summary>
       public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
		public InPhanPhoiGPLXChildDALBase()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}
		#region Common Methods
	     /// <summary>
        /// Insert a InPhanPhoiGPLXChild object 
        /// </summary>
        /// <param name="obj">Inpu object</param>
        /// <returns>true if successful</returns>
		public Boolean InsertRecord(InPhanPhoiGPLXChildEntity obj)
		{
		    try
		    {
                       
                     // The mapped procedure runs when called; SubmitChanges then sends any other
                     // changes pending on this instance's context.
                     ctx.usp_InPhanPhoiGPLXChild_Insert(obj.ID, obj.MaPhanPhoi, obj.MaPhanPhoiChild);
					 ctx.SubmitChanges();
                     // Failures surface as exceptions, so the result is never false; the same
                     // holds for update and delete.
                     return true;
		    }
			catch(Exception ex)
			{
			    throw ex; 
			}
		}
		
		 /// <summary>
        /// Update a InPhanPhoiGPLXChild object 
        /// </summary>
        /// <param name="obj">Inpu object</param>
        /// <returns>true if successful</returns>
		public Boolean UpdateRecord(InPhanPhoiGPLXChildEntity obj)
		{
		   try
		   {
		         ctx.usp_InPhanPhoiGPLXChild_Update(obj.ID, obj.MaPhanPhoi, obj.MaPhanPhoiChild);
				 ctx.SubmitChanges();
                 return true;
		    }
			catch(Exception ex)
			{
			    throw ex;
			}
		}
		
		 /// <summary>
        /// Delete a InPhanPhoiGPLXChild object 
        /// </summary>
        /// <param name="obj">Inpu object</param>
        /// <returns>true if successful</returns>
		public Boolean DeleteRecord(InPhanPhoiGPLXChildEntity obj)
		{
		    try
		    {
		         // Only ID is passed; the other fields of obj are ignored.
		         ctx.usp_InPhanPhoiGPLXChild_Delete(obj.ID);
				 ctx.SubmitChanges();
                 return true;
		    }
			catch(Exception ex)
			{
			    throw ex;
			}
		}
		
	    /// <summary>
        /// Select a InPhanPhoiGPLXChild object
        /// </summary>
		/// <param name="obj">Inpu object</param>
        /// <returns>the first matching record</returns>
		public InPhanPhoiGPLXChildEntity SelectById(InPhanPhoiGPLXChildEntity obj)
		{
		    try
		    {
                // Only obj.ID is read; First throws InvalidOperationException when the procedure
                // returns no row.
                return ctx.usp_InPhanPhoiGPLXChild_Select(obj.ID)
		            .Select(e => new InPhanPhoiGPLXChildEntity()
					{
					    ID = e.ID,
					    MaPhanPhoi = e.MaPhanPhoi,
					    MaPhanPhoiChild = e.MaPhanPhoiChild					})
		            .First();
		    }
			catch(Exception ex)
			{
			    throw ex; 
			}
		}
		
		/// <summary>
        /// Select  all records InPhanPhoiGPLXChild
        /// </summary>
		public IList<InPhanPhoiGPLXChildEntity> SelectAll()
		{
		    try
		    {
                // With no rows this yields an empty list, never null.
                return ctx.usp_InPhanPhoiGPLXChild_SelectAll()
                	.Select(e => new InPhanPhoiGPLXChildEntity()
					{
						    ID = e.ID,
						    MaPhanPhoi = e.MaPhanPhoi,
						    MaPhanPhoiChild = e.MaPhanPhoiChild						})
					.ToList();
			}
			catch(Exception ex)
			{
			    throw ex; 
			}
		}
		#endregion Common Methods
	}
}
