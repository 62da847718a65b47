/*
 * Calls a REST search API for GPLX licence data using an OAuth password-grant token. The
 * constructor reads the client ID, the base address and the token path from configuration. It
 * decrypts the stored user name and password with the client ID as key. SearchGplxTwInfo
 * serializes the search model to JSON, encrypts it with the same key and wraps it in a request
 * body. It then fetches a fresh token through GetToken and posts the body with a bearer header.
 * Finally it decrypts the returned datas field back into a list of result rows. Token errors are
 * rethrown, while search errors are logged and reported by returning null.
 */
using System;
using log4net;
using System.Net.Http;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
using LORMETEC.GPLX.DAL.Common;

namespace LORMETEC.GPLX.DAL.Services
{
    public class GplxtwVpdkSearchServiceBO
    {
        #region FIELDS
        /// <summary>
        /// A shared log4net logger named after this class, used only to log exception messages
        /// before they are rethrown or turned into null.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region PROPERTIES
        public string _ApiBaseAddress { get; set; }
        public string _ApiLoginUser { get; set; }
        public string _ApiLoginPwd { get; set; }
        public string _ApiTokenUrl { get; set; }
        public string _ClientId { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// All values are read once, at construction. _ClientId must be read before the two Decrypt
        /// calls because it is their key.
        /// </summary>
        public GplxtwVpdkSearchServiceBO()
        {
            _ClientId = AppConfigUtils.GetConfigValue("LormetecApiClientId");
            _ApiBaseAddress = AppConfigUtils.GetConfigValue("LormetecApiBaseAddress");
            _ApiTokenUrl = AppConfigUtils.GetConfigValue("LormetecApiTokenUrl");

            _ApiLoginUser = (new SecurityClassHelper()).Decrypt(AppConfigUtils.GetConfigValue("LormetecApiLoginUser"), _ClientId);
            _ApiLoginPwd = (new SecurityClassHelper()).Decrypt(AppConfigUtils.GetConfigValue("LormetecApiLoginPwd"), _ClientId);
        }
        #endregion



        /// <summary>
        /// Lay access token
        /// </summary>
        /// <returns></returns>
        public string GetToken()
        {
            try
            {
                using (var httpClient = new HttpClient())
                {
                    var requestContent = new Dictionary<string, string> {
                        { "grant_type", "password" },
                        { "username", _ApiLoginUser },
                        { "password", _ApiLoginPwd }
                    };

                    // The call blocks on .Result. The URL is simple string concatenation, so the
                    // slash between the base and the token path must come from one of the two
                    // configuration values. The HTTP status is not checked, so an error body goes
                    // straight to deserialization.
                    var response = httpClient.PostAsync(_ApiBaseAddress + _ApiTokenUrl, new FormUrlEncodedContent(requestContent)).Result;
                    var responseContent = response.Content.ReadAsStringAsync().Result;

                    TokenResponseApiModel restApiResponse = JsonConvert.DeserializeObject<TokenResponseApiModel>(responseContent);
                    // If the body does not deserialize to an object, restApiResponse is null, and
                    // the resulting NullReferenceException is logged and rethrown with its message
                    // only.
                    return restApiResponse.access_token;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                throw new Exception(ex.Message);

            }
        }

        /// <summary>
        /// 0.9.5.2		LORMETEC_03. Tìm kiếm theo tham số
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<GplxVpdkSearchResponseModel> SearchGplxTwInfo(GplxVpdkSearchReqModel model)
        {
            // Starts as an empty list, so a non-success HTTP status or an empty datas field
            // returns an empty list, not null.
            List<GplxVpdkSearchResponseModel> results = new List<GplxVpdkSearchResponseModel>();

            try
            {
                GplxVpdkSearchRequestApiModel requestapi = new GplxVpdkSearchRequestApiModel();
                requestapi.ClientId = _ClientId;
                requestapi.SearchText = "";

                // JavaScriptSerializer writes the property names as they stand, such as so_gplx
                // and loai_gplx. Unset strings appear as null, and loai_gplx appears as 0.
                var json = new JavaScriptSerializer().Serialize(model);
                // Encrypted with the client ID as key. The response at the decrypt step below uses
                // the same key.
                string encrypted = (new SecurityClassHelper()).Encrypt(json, requestapi.ClientId);
                requestapi.SearchText = encrypted;


                // A new token is requested on every search, so each search makes two HTTP round
                // trips. If the token request fails, the exception falls into this method's catch
                // and null is returned.
                var authtoken = GetToken();
                using (var httpClient = new HttpClient())
                {
                    httpClient.BaseAddress = new Uri(_ApiBaseAddress);
                    httpClient.DefaultRequestHeaders.Accept.Clear();
                    httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                    httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", authtoken);

                    // The configured path is resolved against BaseAddress, so it may be relative.
                    var apiUrl = AppConfigUtils.GetConfigValue("LormetecApiVpdkSearchUrl");
                    string json2post = new JavaScriptSerializer().Serialize(requestapi);

                    using (var response = httpClient.PostAsync(apiUrl, new StringContent(json2post, System.Text.Encoding.UTF8, "application/json")).Result)
                    {
                        // Non-success status codes are ignored without logging, and the empty list
                        // is returned.
                        if (response.IsSuccessStatusCode)
                        {
                            string responseData = response.Content.ReadAsStringAsync().Result;
                            GplxVpdkSearchResponseApiModel restApiResponse = JsonConvert.DeserializeObject<GplxVpdkSearchResponseApiModel>(responseData);
                            // The constructor defaults datas to "", so a response that omits datas
                            // is treated as having no results.
                            if (restApiResponse != null && !string.IsNullOrWhiteSpace(restApiResponse.datas))
                            {
                                string responseDat = (new SecurityClassHelper()).Decrypt(restApiResponse.datas, _ClientId);
                                // The decrypted text must be a JSON array. A single object or
                                // malformed text throws, and the catch returns null.
                                results = JsonConvert.DeserializeObject<List<GplxVpdkSearchResponseModel>>(responseDat);
                            }
                        }
                    }
                }


                return results;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                // Returning null here, against an empty list for "no data", lets callers tell a
                // failed call from an empty result.
                return null;
            }
        }
    }

    // REQUST TOKEN API MODEL
    public class TokenResponseApiModel
    {
        /// <summary>
        /// The lower-case property names match the OAuth token JSON keys, so Json.NET binds them
        /// without attributes.
        /// </summary>
        public string access_token { get; set; }
        public string token_type { get; set; }
        public int expires_in { get; set; }
    }
    // REQUEST Search VPDK CLIENT API MODEL
    public class GplxVpdkSearchRequestApiModel
    {
        public string ClientId { get; set; }
        public string SearchText { get; set; }
    }
    // REQUEST MODEL
    public class GplxVpdkSearchReqModel
    {
        public string so_gplx { get; set; }
        public string noi_cap { get; set; }
        public string hang_gplx { get; set; }
        public string so_cmnd { get; set; }
        public string ngay_sinh { get; set; }
        public string ho_ten { get; set; }
        public int loai_gplx { get; set; }
    }

    public class GplxVpdkSearchResponseApiModel
    {
        /// <summary>
        /// Json.NET runs this constructor before assigning fields, so any field missing from the
        /// response keeps the default set here.
        /// </summary>
        public GplxVpdkSearchResponseApiModel()
        {
            this.result = "0";
            this.errorCode = "";
            this.errorMessage = "";
            this.datas = "";
        }

        public string result { get; set; }
        public string errorCode { get; set; }
        public string errorMessage { get; set; }
        public string datas { get; set; }
    }

    // RESPONSE MODEL: one licence row of the decrypted result array; no caller reads its fields.
    public class GplxVpdkSearchResponseModel
    {
    }

    public class HangGplxModel
    {
        public string MaDangKy { get; set; }
        public string HangGPLX { get; set; }
        public string NgayTT { get; set; }
    }
}
