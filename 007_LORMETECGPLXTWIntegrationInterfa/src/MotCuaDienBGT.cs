/*
 * Implements IMotCuaDienTuBgt over one WebClient that is shared by every call. The constructor
 * reads the base URL, group id and credential from app settings, then builds the client and its
 * fixed headers. Because headers stay on the client between requests, each method first resets
 * Content-Type and Accept through setDefaultHeader. Dossier creation and updates post form-encoded
 * bodies built by WebClientUtil.GetParams, while the category fetch expects JSON back. Methods
 * return true on success, and any failure reaches the caller as an exception.
 */
using LORMETEC.GPLXTW.Integration.Common;
using LORMETEC.GPLXTW.Integration.Models;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Net;
using System.Text;

namespace LORMETEC.GPLXTW.Integration.Interface
{
    public class MotCuaDienBGT : IMotCuaDienTuBgt
    {
        /// <summary>
        /// Headers added here persist across requests, so per-call content types must be reset
        /// before each call.
        /// </summary>
        WebClient client;
        string rootUrl;
        string bearString;
        string groupId;


        const string CONTENT_TYPE_JSON = "application/json";
        const string CONTENT_TYPE_FORM = "application/x-www-form-urlencoded";

        public MotCuaDienBGT()
        {
            // setConfig must run before setHeader, because setHeader copies groupId and bearString
            // into the headers.
            setConfig();
            client = createWebClient();
            setHeader();            
        }

        private void setConfig()
        {
            rootUrl = ConfigurationManager.AppSettings["mcdt_bgt_url"];
            groupId = ConfigurationManager.AppSettings["mcdt_bgt_group_id"];
            bearString = ConfigurationManager.AppSettings["mcdt_bgt_bear"];
        }
        private WebClient createWebClient()
        {
            return new WebClient();
        }

        private void setHeader()
        {            
            client.Headers.Add("Accept", CONTENT_TYPE_JSON);
            client.Encoding = UTF8Encoding.UTF8;
            client.Headers.Add("groupId", groupId);
            // The configured value is placed after "Basic " as is; nothing here encodes it.
            client.Headers.Add("Authorization", String.Format("Basic {0}", bearString));
            client.Headers.Add("Content-Type", CONTENT_TYPE_FORM);
        }

        private void setDefaultHeader(string contentType)
        {
            // Set replaces the existing value instead of adding a second one, so switching between
            // JSON and form calls leaves a single Content-Type header.
            client.Headers.Set("Content-Type", contentType);
            client.Headers.Set("Accept", CONTENT_TYPE_JSON);
            client.Encoding = UTF8Encoding.UTF8;
        }

        public RootCategories GetAllCategories(string categoryType)
        {
            // Builds "{rootUrl}/dictcollections/{categoryType}/dictitems"; for categoryType "X"
            // that is ".../dictcollections/X/dictitems".
            string url = String.Format("{0}/dictcollections/{1}/dictitems", rootUrl, categoryType);
            setDefaultHeader(CONTENT_TYPE_JSON);
            string response = client.DownloadString(url);
            RootCategories result = JsonConvert.DeserializeObject<RootCategories>(response);

            return result;
        }

        public bool CreateDossiers(Dossiers dossier)
        {
            try
            {
                string url = String.Format("{0}/dossiers", rootUrl);
                string postData = WebClientUtil.GetParams(dossier);
                setDefaultHeader(CONTENT_TYPE_FORM);
                // The response body is discarded, so true only means the request did not throw.
                var response = client.UploadString(url, "POST", postData);
                return true;
            }
            catch (ArgumentNullException ane)
            {
                throw ane;
            }
            catch (WebException we)
            {
                throw we;
            }            
        }

        public bool UpdateDosssiers(DossiersUpdateStatus obj)
        {
            try
            {
                // The dossier is addressed by obj.referenceUid in the path, and the whole object
                // is also sent as the form body.
                string url = String.Format("{0}/dossiers/{1}/actions", rootUrl, obj.referenceUid);
                string postData = WebClientUtil.GetParams(obj);
                setDefaultHeader(CONTENT_TYPE_FORM);
                var response = client.UploadString(url, "POST", postData);
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public bool SendDataPrinted(DataPrint dataPrint)
        {
            try
            {
                string url = String.Format("{0}/dossiers/{1}/files/{1}/formdata", rootUrl);             
                setDefaultHeader(CONTENT_TYPE_JSON);
                // Unlike the dossier calls, this body is JSON text produced by Json.NET and sent
                // with PUT.
                string postData = JsonConvert.SerializeObject(dataPrint);
                var response = client.UploadString(url, "PUT", postData);
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
       
    }
}
