using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT;
namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
	/// <summary> 
	///	This class is a DAL class for manipulating rows in table DM_LoaiHSo_GiayTo.
	/// </summary>
	public class DM_LoaiHSo_GiayToDALBase
	{
		#region Constructors
		/// <summary>
		/// Each DAL instance reads the connection string once and opens its own data context, so
		/// instances do not share tracked state.
		/// </summary>
		public DM_LoaiHSo_GiayToDALBase()
		{
			ConnectionString = Common.GetConnectionString();
			ctx = new GPLX_VPDKDataContext(ConnectionString);
		}
		#endregion Constructors

		#region Fields
		private GPLX_VPDKDataContext _ctx;
                        
		private string _conectionString;
		#endregion
        
		#region Properties

		public GPLX_VPDKDataContext ctx
		{
			get { return _ctx; }
			// Replacing the context makes every later call use the new one; ConnectionString is
			// not updated to match.
			set { _ctx = value; }
		}
        
		public string ConnectionString
		{
			get { return _conectionString; }
			set { _conectionString = value; }
		}
		#endregion Properties

		#region Methods
        
		/// <summary>
		/// Function is used to insert a DM_LoaiHSo_GiayToEntity object to database.
		/// </summary>
		/// <param name="obj">Please create a sample of DM_LoaiHSo_GiayToEntity.</param>
		public bool InsertRecord(DM_LoaiHSo_GiayToEntity obj)
		{
			try
			{
				
				// The stored procedure runs as soon as it is called; nothing here waits for
				// SubmitChanges.
				this.ctx.usp_DM_LoaiHSo_GiayTo_Insert(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX, obj.TenGT);

				this.ctx.SubmitChanges();

				// This always returns true; any failure reaches the caller as an exception
				// instead.
				return true;
			}
			catch (Exception exc) 
			{
				throw exc;
			}
		}
		/// <summary>
		/// Function is used to update a DM_LoaiHSo_GiayToEntity object into database.
		/// </summary>
		/// <param name="obj">Please create a sample of DM_LoaiHSo_GiayToEntity.</param>
	    public bool UpdateRecord(DM_LoaiHSo_GiayToEntity obj)
	    {
	        try
	        {
				
				this.ctx.usp_DM_LoaiHSo_GiayTo_Update(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX, obj.TenGT);

				this.ctx.SubmitChanges();

				return true;
	        }
	        catch (Exception exc) 
	        {
	            throw exc;
	        }
	    }
		/// <summary>
		/// Function is used to delete a DM_LoaiHSo_GiayToEntity object from database.
		/// </summary>
		/// <param name="obj">Please create a sample of DM_LoaiHSo_GiayToEntity.</param>
		public bool DeleteRecord(DM_LoaiHSo_GiayToEntity obj)
		{
			try
			{
				// Only the three key fields identify the row; TenGT is ignored.
				this.ctx.usp_DM_LoaiHSo_GiayTo_Delete(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX);

				this.ctx.SubmitChanges();

				return true;
			}
			catch (Exception exc) 
			{
				throw exc;
			}
		}
		
		/// <summary>
		/// Function is used to get a DM_LoaiHSo_GiayToEntity object by its key.
		/// </summary>
		/// <param name="obj">Entity holding the key values.</param>
		/// <returns><see cref="NORLELIO.GPLX.DAL.VPDK.Entities.DM_LoaiHSo_GiayToEntity"/> object.</returns>
	    public DM_LoaiHSo_GiayToEntity SelectById(DM_LoaiHSo_GiayToEntity obj)
	    {
	        try
	        {
				// The key is MaGT, MaLoaiHS and MaHangGPLX together; all three must match.
				var src = this.ctx.usp_DM_LoaiHSo_GiayTo_Select(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX);

				var query = from e in src 
		            select new DM_LoaiHSo_GiayToEntity
		            {
						MaGT = e.MaGT,
		                MaLoaiHS = e.MaLoaiHS,
		                MaHangGPLX = e.MaHangGPLX,
		                TenGT = e.TenGT		            
		            };

	            // First throws InvalidOperationException when no row matches the key; it never
	            // returns null.
	            return query.First();
	        }
	        catch (Exception exc) 
	        {
	            throw exc;
	        }
	    }
		
		/// <summary>
		/// Function is used to get a list of DM_LoaiHSo_GiayToEntity object.
		/// </summary>
		/// <returns>List of <see cref="NORLELIO.GPLX.DAL.VPDK.Entities.DM_LoaiHSo_GiayToEntity"/> object.</returns>
	    public IList<DM_LoaiHSo_GiayToEntity> SelectAll()
	    {
	        try
	        {
	            // A stored procedure result can be enumerated only once, so it is read into a list
	            // here before the context can be reused.
	            var src = this.ctx.usp_DM_LoaiHSo_GiayTo_SelectAll();
				
				var query = from e in src 
		            select new DM_LoaiHSo_GiayToEntity
		            {
						MaGT = e.MaGT,
		                MaLoaiHS = e.MaLoaiHS,
		                MaHangGPLX = e.MaHangGPLX,
		                TenGT = e.TenGT		            
		            };

	            return query.ToList();
	        }
	        catch (Exception exc) 
	        {
	            throw exc;
	        }
	    }
		#endregion Methods
	} // End Class

} // End namespace
