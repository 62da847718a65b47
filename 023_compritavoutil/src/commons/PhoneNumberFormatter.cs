/*
 * Formats a string as a 10-digit phone number in one of two layouts, after
 * StringUtils.stripNonNumbers has processed it. Both methods return null for null or empty input
 * and for any stripped result whose length is not exactly 10. Both split the digits 3-3-4.
 */
using System;
using System.Text;
using com.pritavo.util.strings;

namespace com.pritavo.util.commons
{
    public class PhoneNumberFormatter
    {
        private const char OPEN_PAREND = '(';
	    private const char CLOSED_PAREND = ')';
	    private const char DASH = '-';
	    private const char SPACE = ' ';
	
	    /// <summary>
	    /// If the stripped value is "5551234567", this returns "(555) 123-4567".
	    /// </summary>
	    public static String pAAApsPPPdSSSS(String s) {
            if (StringUtils.isNullOrEmpty(s)) {
    		    return null;
    	    }

		    String value = StringUtils.stripNonNumbers(s);
		
		    // Any length other than 10 gives null, for example 11 with a leading country digit.
		    if (value.Length == 10) {
			    StringBuilder builder = new StringBuilder();
			
    		    builder.Append(OPEN_PAREND);
                builder.Append(value.Substring(0, 3));
			    builder.Append(CLOSED_PAREND);
			    builder.Append(SPACE);
                builder.Append(value.Substring(3, 3));
			    builder.Append(DASH);
			    // Substring(6) takes the remaining four characters, because the length was checked
			    // to be 10.
			    builder.Append(value.Substring(6));
			
			    return builder.ToString();
		    }
		
		    return null;
	    }
	
	    /// <summary>
	    /// If the stripped value is "5551234567", this returns "555-123-4567".
	    /// </summary>
	    public static String AAAdPPPdSSSS(String s) {
            if (StringUtils.isNullOrEmpty(s)) {
    		    return null;
            }

            String value = StringUtils.stripNonNumbers(s);
		
		    if (value.Length == 10) {
                StringBuilder builder = new StringBuilder();
			
    		    builder.Append(value.Substring(0, 3));
			    builder.Append(DASH);
			    builder.Append(value.Substring(3, 3));
			    builder.Append(DASH);
			    builder.Append(value.Substring(6));
			
			    return builder.ToString();
		    }
		
    		return null;
        }
    }
}
