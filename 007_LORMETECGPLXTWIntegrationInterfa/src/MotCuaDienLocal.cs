/*
 * Implements IMotCuaDienTuLocal against a local service whose endpoints sit under "{root}/mcdt/".
 * The parameterless constructor reads the root URL, client id and secret through ConfigUtil from
 * appconfigFile.xml, and the other constructor takes them directly. Both then build one shared
 * WebClient whose fixed headers carry client_id and client_secret. Each public method resets
 * Content-Type and Accept to JSON before sending. GET calls pass their argument in the query
 * string and deserialize the JSON reply, while POST calls send a Json.NET-serialized body and
 * return true unless an exception propagates.
 */
using LORMETEC.GPLXTW.Integration.Common;
using LORMETEC.GPLXTW.Integration.Models;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Text;

namespace LORMETEC.GPLXTW.Integration.Interface
{
    public class MotCuaDienLocal : IMotCuaDienTuLocal
    {
        /// <summary>
        /// Read only by the parameterless constructor.
        /// </summary>
        const string _ConfigFilePath = "appconfigFile.xml";
        WebClient client;
        string _RootUrl;
        string _ClientId;
        string _ClientSecret;
       
        const string CONTENT_TYPE_JSON = "application/json";
        const string CONTENT_TYPE_FORM = "application/x-www-form-urlencoded";

       
        //các biến cấu hình dưới appsetting
        string _LormetecMcdtLocalRootUrl;
        string _LormetecMcdtLocalClientId;
        string LormetecMcdtLocalClientSecret;

        ConfigUtil _AppConfig;
        public MotCuaDienLocal()
        {
            // _AppConfig must exist before setConfig reads from it, and setConfig must run before
            // setHeader copies the client id and secret.
            _AppConfig = new ConfigUtil(_ConfigFilePath);
            setConfig();
            client = createDefaultWebClient();
            setHeader();
        }

        /// <summary>
        /// This path never creates _AppConfig and never calls setConfig, so the values passed in
        /// are the only configuration.
        /// </summary>
        public MotCuaDienLocal(string rootUrl, string clientId, string clientSecret)
        {
            _RootUrl = rootUrl;
            _ClientId = clientId;
            _ClientSecret = clientSecret;
            client = createDefaultWebClient();
            setHeader();
        }




        private WebClient createDefaultWebClient()
        {
            return new WebClient();
        }

        private void setHeader()
        {
            client.Headers.Add("Accept", CONTENT_TYPE_JSON);
            client.Encoding = UTF8Encoding.UTF8;
            // The id and secret travel as custom headers on every request made by this client.
            client.Headers.Add("client_id", _ClientId);
            client.Headers.Add("client_secret", _ClientSecret);            
            // Every public method in this class calls setDefaultHeader with JSON before sending,
            // so this form value is replaced before any request goes out.
            client.Headers.Add("Content-Type", CONTENT_TYPE_FORM);
        }

        private void setDefaultHeader(string contentType)
        {
            client.Headers.Set("Content-Type", contentType);
            client.Headers.Set("Accept", CONTENT_TYPE_JSON);
            client.Encoding = UTF8Encoding.UTF8;
        }

        private void setConfig()
        {
            _RootUrl = _AppConfig.LormetecMcdtLocalRootUrl;
            _ClientId = _AppConfig.LormetecMcdtLocalClientId;
            _ClientSecret = _AppConfig.LormetecMcdtLocalClientSecret;
        }

        public RootCategories GetAllCategories(string categoryType)
        {            
            setDefaultHeader(CONTENT_TYPE_JSON);
            // The URL is "{_RootUrl}/mcdt/GetAllCategories?categoryType={categoryType}", with the
            // argument inserted as given.
            string url = String.Format("{0}/mcdt/GetAllCategories?categoryType={1}", _RootUrl, categoryType);
            string response = client.DownloadString(url);
            RootCategories result = JsonConvert.DeserializeObject<RootCategories>(response);

            return result;
        }


        public string GetProfileRegistrationNumber(string maDonVi)
        {
            setDefaultHeader(CONTENT_TYPE_JSON);
            string url = String.Format("{0}/mcdt/GetProfileRegistrationNumber?maDonVi={1}", _RootUrl, maDonVi);
            string response = client.DownloadString(url);
            // The reply is expected to be a JSON string literal: a body of "ABC" with its quotes
            // yields ABC without them.
            string result = JsonConvert.DeserializeObject<string>(response);

            return result;
        }

        public bool CreateDossiers(MsgInboxModel dossier)
        {
            try
            {
                setDefaultHeader(CONTENT_TYPE_JSON);
                string url = String.Format("{0}/mcdt/CreateDossiers", _RootUrl);
                string postData = JsonConvert.SerializeObject(dossier);
                // The reply body is ignored, so success is judged only by the absence of an
                // exception.
                var response = client.UploadString(url, "POST", postData);
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// This method has no try block, but failures still propagate exactly as they do from the
        /// try/rethrow methods.
        /// </summary>
        public bool UpdateDosssiers(MsgInboxModel obj)
        {
            setDefaultHeader(CONTENT_TYPE_JSON);
            string url = String.Format("{0}/mcdt/UpdateDossiers", _RootUrl);
            string postData = JsonConvert.SerializeObject(obj);
            var response = client.UploadString(url, "POST", postData);

            return true;
        }

        public bool SendDataPrinted(GplxDataModel obj)
        {
            try
            {
                setDefaultHeader(CONTENT_TYPE_JSON);
                string url = String.Format("{0}/mcdt/SendDataPrinted", _RootUrl);             
                string postData = JsonConvert.SerializeObject(obj);
                // This is a POST with a JSON body, posted to the SendDataPrinted endpoint under
                // the same root.
                var response = client.UploadString(url, "POST", postData);
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public DataPrintedObject GetAllDataPrinted(string maDonVi)
        {            
            setDefaultHeader(CONTENT_TYPE_JSON);
            string url = String.Format("{0}/mcdt/GetAllDataPrinted?maDonVi={1}", _RootUrl, maDonVi);
            string response = client.DownloadString(url);
            // The whole reply is deserialized into a single DataPrintedObject, which holds
            // whatever collection the service returns for maDonVi.
            DataPrintedObject result = JsonConvert.DeserializeObject<DataPrintedObject>(response);

            return result;
        }

    }
}
