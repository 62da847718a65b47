/*
 * Numeric result codes for the remote service: zero means success, negative values mean errors or
 * session failures, and positive values concern login.
 */
namespace Lormetec.Gplx.Dvcm4.ApiModels
{
    public enum ApiErrorCode
    {
        success = 0,
        error = -1,
        invalid_session = -902,
        session_timeout = -901,
        session_does_not_exist = -900,
        access_denie = -202,
        login_require = 100,
        login_not_correct = 101
    }
}
