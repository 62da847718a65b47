/*
 * Login exchange: the request carries username and password, and the response returns an error
 * code, a result and the session string that later requests send in their session field.
 */
namespace Lormetec.Gplx.Dvcm4.ApiModels
{
    public class LoginRequestApiModel
    {
        /// <summary>
        /// Empty strings by default, so a serialized login never carries null credentials.
        /// </summary>
        public LoginRequestApiModel()
        {
            this.username = "";
            this.password = "";
        }
        public LoginRequestApiModel(string userName, string pwd)
        {
            this.username = userName;
            this.password = pwd;
        }
        public string username { get; set; }
        public string password { get; set; }
    }

    public class LoginResponseApiModel
    {
        public string error_code { get; set; }
        public string result { get; set; }
        public string session { get; set; }
    }
}
