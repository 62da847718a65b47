/*
 * Empty subclass of DM_NoiDungSHBOBase; all of its behaviour comes from that base class.
 */
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT
{
    /// <summary>
    /// Summary description for DM_NoiDungSHBO
    /// </summary>
    public class DM_NoiDungSHBO : DM_NoiDungSHBOBase
    {
        public DM_NoiDungSHBO()
        {

        }
    }
}
