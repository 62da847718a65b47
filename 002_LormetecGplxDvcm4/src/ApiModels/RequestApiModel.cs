/*
 * Common request envelope: login session token plus the remote service name.
 */
namespace Lormetec.Gplx.Dvcm4.ApiModels
{
    public class RequestApiModel
    {
        public string session { get; set; }
        public string service { get; set; }
    }
}
