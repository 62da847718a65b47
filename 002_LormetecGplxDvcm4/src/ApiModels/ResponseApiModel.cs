/*
 * Common response envelope carrying the service's error code as text.
 */
namespace Lormetec.Gplx.Dvcm4.ApiModels
{
    public class ResponseApiModel
    {
        public string error_code { get; set; }
    }
}
