/*
 * Holds an email regex pattern and a helper that anchors patterns.
 */
using System;

namespace com.pritavo.util.strings
{
    public class RegExStrings
    {
        public const String EmailAddress = @"([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)";

        public static String onlyMatch(String regex)
        {
            // Example: "a+" becomes "^a+$", so partial matches are rejected.
            return '^' + regex + '$';
        }
    }
}
