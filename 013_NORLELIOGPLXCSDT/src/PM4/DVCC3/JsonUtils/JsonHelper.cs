using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace NORLELIO.GPLX.CSDT.PM4.DVCC3.JsonUtils
{
    /// <summary>
    /// Downloads JSON over HTTP and turns a top-level JSON array into typed objects.
    /// </summary>
    public class JsonHelper
    {
        /// <summary>
        /// Reads the whole response body as one string. GetResponse throws on non-success HTTP
        /// status codes, so callers must catch.
        /// </summary>
        public static string DownloadJsonStringData(string url)
        {
            HttpWebRequest r = GetWebRequest(url);
            // A fixed User-Agent identifies this client to the portal.
            r.UserAgent = "NORLELIO.GPLX";
            HttpWebResponse resp = (HttpWebResponse)r.GetResponse();
            string jsonRawString = string.Empty;
            using (StreamReader reader = new StreamReader(resp.GetResponseStream()))
            {
                jsonRawString += reader.ReadToEnd();
            }

            return jsonRawString;
        }

        static HttpWebRequest GetWebRequest(string formattedUri)
        {
            // UriKind.Absolute makes a relative or malformed address throw here, before any
            // request is sent.
            Uri serviceUri = new Uri(formattedUri, UriKind.Absolute);
            return (HttpWebRequest)System.Net.WebRequest.Create(serviceUri);
        }

        /// <summary>
        /// Static and shared by all calls. It is reset to null at the start of each
        /// DeserializeToList call, so it holds only the failures of the latest call and is not
        /// thread-safe.
        /// </summary>
        public static List<string> InvalidJsonElements;

        /// <summary>
        /// This method deserializes only first level nodes of a json array into a list.
        /// Json element may have child for the serialized property
        /// The list will contain all parseable objects, the failing ones are stored in InvalidJsonElements
        /// </summary>
        public static List<T> DeserializeToList<T>(string jsonString)
        {
            InvalidJsonElements = null;
            // Throws if the text is not a JSON array, for example an object or an empty body; only
            // per-item mapping errors are caught below.
            JArray jsonArray = JArray.Parse(jsonString);
            List<T> elements = new List<T>();

            foreach (var item in jsonArray)
            {
                try
                {
                    elements.Add(item.ToObject<T>());
                }
                catch (Exception)
                {
                    if (InvalidJsonElements == null) InvalidJsonElements = new List<string>();

                    InvalidJsonElements.Add(item.ToString());
                }
            }

            return elements;
        }

    }
}
