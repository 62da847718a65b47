/*
 * Declares no members, so callers reach NguoiLX_GPLXBOBase's static members through this name in
 * the CSDT namespace.
 */
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.BO.CSDT
{
    public class NguoiLX_GPLXBO : NguoiLX_GPLXBOBase
    {
    }
}
