/*
 * Derives from the Tw GPLX1 type and adds only a public parameterless constructor.
 */
namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities
{
	public class GplxEntity : SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Tw.GPLX1
	{
		public GplxEntity()
		{
		}
	}
}
#pragma warning restore 1591
