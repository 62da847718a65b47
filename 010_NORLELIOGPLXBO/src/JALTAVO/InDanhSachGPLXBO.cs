/*
 * Gives InDanhSachGPLXBOBase's static calls the name InDanhSachGPLXBO and adds only an empty
 * constructor.
 */
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO
{
	public class InDanhSachGPLXBO : InDanhSachGPLXBOBase
	{
	    public InDanhSachGPLXBO()
	    {}
	}
}
