/*
 * Declares no members; with only JALTAVO namespaces imported, it derives from the JALTAVO
 * DM_HangGPLXBOBase.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class DM_HangGPLXBO : DM_HangGPLXBOBase
    {
    }
}
