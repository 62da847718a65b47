/*
 * Looks up appSettings values by key; a missing key yields null.
 */
using System;
using System.Configuration;

namespace com.pritavo.util.web
{
    public class WebConfig
    {
        public static String get(String key)
        {
           return ConfigurationManager.AppSettings[key];
        }
    }
}
