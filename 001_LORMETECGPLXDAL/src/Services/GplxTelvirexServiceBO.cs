/*
 * Declares GplxTelvirexServiceBO as a public class in the services namespace, with no fields or
 * methods.
 */
using System.Web;
using System.Web.Services.Protocols;
using NORLELIO.GPLX.QTHT;

using LORMETEC.GPLX.DAL.TELVIREX.BO;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.LormetecGplxSearchService;

namespace LORMETEC.GPLX.DAL.Services
{
    public class GplxTelvirexServiceBO
    {

    }
}
