namespace NORLELIO.GPLX.DAL.VPDK
{
	using BASE;
	using Entities;
	
	
	/// <summary>
	/// An object representation of the DM_NoiDungSH table.
	/// </summary>
	public class DM_NoiDungSHDAL : DM_NoiDungSHDALBase 
	{
		/// <summary>
		/// Adds nothing; all behaviour comes from DM_NoiDungSHDALBase, including its context and
		/// connection setup.
		/// </summary>
		public DM_NoiDungSHDAL()
		{
		}
}
}
