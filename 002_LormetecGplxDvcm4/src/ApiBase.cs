/*
 * Connects to a remote JSON web API. The constructor loads connection details, API credentials and
 * URLs from a parameter store, then logs in at once and keeps the returned session id. Each
 * setting getter reads one key and, if that read throws, writes a built-in default under the key
 * and reads it back, so later runs find the value stored. ApiPostAsyncData is the HTTP path that
 * ApiLogin shares with callers, and the session id is also saved to the store.
 */
using LORMETEC.GPLX.DAL.SqliteLib;
using Lormetec.Gplx.Dvcm4.ApiModels;
using log4net;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;

namespace Lormetec.Gplx.Dvcm4
{
    public class ApiBase
    {
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Parameter store that every Get* helper reads from and that ApiLogin writes the session
        /// id into.
        /// </summary>
        public SystemConfigParameterBO param { get; set; }
        public string ConnectionString { get; set; }

        public string ApiBaseAddress { get; set; }
        public string ApiLoginUser { get; set; }
        public string ApiLoginPwd { get; set; }
        public string ApiUrlLogin { get; set; }

        /// <summary>
        /// Empty when the login in the constructor failed.
        /// </summary>
        public string ApiSessionId { get; set; }
        public string ApiUrlFunction { get; set; }

        public string MaDonVi { get; set; }
        public string UserLogin { get; set; }

        public ApiBase()
        {
            // Created first because every getter called below depends on it.
            param = new SystemConfigParameterBO();
            ConnectionString = LORMETEC.GPLX.DAL.Common.CommonBO.GetConnectionString();

            MaDonVi = LORMETEC.GPLX.DAL.Common.AppConfigUtils.GetMaDonVi();
            UserLogin = LORMETEC.GPLX.DAL.Common.AppConfigUtils.GetUserLogin();


            // Base address, credentials and login URL must be loaded before ApiLogin, which reads
            // all of them.
            ApiBaseAddress = GetApiBaseAddress();
            ApiLoginUser = GetApiLoginUser();
            ApiLoginPwd = GetApiLoginPwd();
            ApiUrlLogin = GetApiUrlLogin();
            ApiUrlFunction = GetApiUrlFunction();

            // Login runs inside the constructor, so each new instance makes one HTTP request.
            ApiSessionId = ApiLogin();
        }

        /// <summary>
        /// Posts jsonMessage as UTF-8 JSON to url, relative to ApiBaseAddress, and blocks until the
        /// reply arrives. Returns the body only on a success (2xx) status and an empty string
        /// otherwise. A new HttpClient is made and disposed on each call.
        /// </summary>
        public string ApiPostAsyncData(string jsonMessage, string url)
        {
            string output = "";
            using (var client = new HttpClient())
            {
                // The Uri constructor throws if ApiBaseAddress is not an absolute URI; callers
                // such as ApiLogin catch this.
                client.BaseAddress = new Uri(ApiBaseAddress);
                client.DefaultRequestHeaders.Accept.Clear();

                client.DefaultRequestHeaders.Accept
                      .Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // .Result waits synchronously, so network failures surface here as an
                // AggregateException.
                using (HttpResponseMessage response = client.PostAsync(url, new StringContent(jsonMessage, System.Text.Encoding.UTF8, "application/json")).Result)
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string jsonResponse = response.Content.ReadAsStringAsync().Result;
                        output = jsonResponse;
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Serializes the stored credentials, posts them to the login URL, takes the session field
        /// of the reply and saves it under the session key. Any exception is logged by message
        /// only, returns an empty string and leaves the stored session untouched.
        /// </summary>
        public string ApiLogin()
        {
            try
            {
                string output = "";
                var model = new LoginRequestApiModel
                {
                    username = ApiLoginUser,
                    password = ApiLoginPwd
                };
                string jsonApiLogin = JsonConvert.SerializeObject(model);
                var ret = ApiPostAsyncData(jsonApiLogin, ApiUrlLogin);
                var ret_response = JsonConvert.DeserializeObject<LoginResponseApiModel>(ret);
                output = ret_response.session;
                param.CreateOrUpdate("Lormetec_Dvcm4_SessionID", output);
                return output;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Reads the saved session id; if the read throws, an empty value is stored first and then
        /// read back.
        /// </summary>
        private string GetApiSessionId()
        {
            try
            {
                return this.param.GetOneByPk("Lormetec_Dvcm4_SessionID");
            }
            catch
            {
                param.CreateOrUpdate("Lormetec_Dvcm4_SessionID", "");
                return this.param.GetOneByPk("Lormetec_Dvcm4_SessionID");
            }
        }

        /// <summary>
        /// Same read-or-store-default pattern as the other getters, with a relative path as the
        /// default.
        /// </summary>
        private string GetApiUrlFunction()
        {
            try
            {
                return this.param.GetOneByPk("Lormetec_Dvcm4_UrlFunction");
            }
            catch
            {
                param.CreateOrUpdate("Lormetec_Dvcm4_UrlFunction", "/mapi/g");
                return this.param.GetOneByPk("Lormetec_Dvcm4_UrlFunction");
            }
        }

        private string GetApiUrlLogin()
        {
            try
            {
                return this.param.GetOneByPk("Lormetec_Dvcm4_LoginUrl");
            }
            catch
            {
                param.CreateOrUpdate("Lormetec_Dvcm4_LoginUrl", "/mapi/login");
                return this.param.GetOneByPk("Lormetec_Dvcm4_LoginUrl");
            }
        }

        private string GetApiLoginPwd()
        {
            try
            {
                return this.param.GetOneByPk("Lormetec_Dvcm4_Pwd");
            }
            catch
            {
                param.CreateOrUpdate("Lormetec_Dvcm4_Pwd", "<password>");
                return this.param.GetOneByPk("Lormetec_Dvcm4_Pwd");
            }
        }

        private string GetApiLoginUser()
        {
            try
            {
                return this.param.GetOneByPk("Lormetec_Dvcm4_Username");
            }
            catch
            {
                param.CreateOrUpdate("Lormetec_Dvcm4_Username", "apiuser");
                return this.param.GetOneByPk("Lormetec_Dvcm4_Username");
            }
        }

        /// <summary>
        /// The value must be an absolute URI, because ApiPostAsyncData builds the client's
        /// BaseAddress from it.
        /// </summary>
        private string GetApiBaseAddress()
        {
            try
            {
                return this.param.GetOneByPk("Lormetec_Dvcm4_BaseAddress");
            }
            catch
            {
                param.CreateOrUpdate("Lormetec_Dvcm4_BaseAddress", "https://api.portal.example");
                return this.param.GetOneByPk("Lormetec_Dvcm4_BaseAddress");
            }
        }
    }
}
