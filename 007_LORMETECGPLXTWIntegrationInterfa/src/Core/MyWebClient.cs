/*
 * Subclasses WebClient without adding or overriding any members.
 */
using System.Net;

namespace LORMETEC.GPLXTW.Integration.Interface.Core
{
    public class MyWebClient : WebClient
    {

    }
}
