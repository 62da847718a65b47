/*
 * Exposes one ASMX method that passes both date strings unchanged to HoSoDVCC3BO and returns its
 * list. Any exception from the BO is turned into a SOAP fault instead of an empty result.
 */
using SOLTENIX.GPLX.TraCuu.Service.BO;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;

namespace SOLTENIX.GPLX.TraCuu.Service
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class WSDvcc3SGT : System.Web.Services.WebService
    {

        [WebMethod]
        public List<DVCC3HosoDaIn> GetListHosoDaIn(string fromDate, string toDate)
        {
            try
            {                
                return HoSoDVCC3BO.GetListTrangThaiHosoDangKyOnline(fromDate, toDate);
            }
            catch
            {
                // This call always throws, so the empty list below is never returned; it only
                // satisfies the compiler.
                CustomSoapException("GetListHosoDaIn", "Lookup failed");
                return new List<DVCC3HosoDaIn>();
            }
        }

        public static void CustomSoapException(string exceptionName, string message)
        {
            // Fault text is "name: message", for example "GetListHosoDaIn: Lookup failed", with
            // fault code "WebService".
            throw new SoapException(exceptionName + ": " + message, new XmlQualifiedName("WebService"));
        }
    }
}
