/*
 * Holds a phone number as area code, exchange and suffix strings. parse builds one from free text
 * by keeping only its digits, and ToString joins the parts back together with no separators.
 */
using System;
using com.pritavo.util.strings;

namespace com.pritavo.util.commons
{
	public class PhoneNumberVO
	{
        private string areaCode;
		private string exchange;
		private string suffix;
		
		public PhoneNumberVO()
		{
		}
		
		public PhoneNumberVO(string exchange, string suffix)
    	{
			this.Exchange = exchange;
			this.Suffix = suffix;
    	}

		public PhoneNumberVO(string areaCode, string exchange, string suffix)
        {
            this.AreaCode = areaCode;
            this.Exchange = exchange;
			this.Suffix = suffix;
        }
    
		/// <summary>
		/// After stripping, "(555) 123-4567" gives ten digits, split 3/3/4; "123-4567" gives seven,
		/// split 3/4 with no area code; any other count throws ArgumentException.
		/// </summary>
		public static PhoneNumberVO parse(string phoneNumber)
		{
			string phone = StringUtils.stripNonNumbers(phoneNumber);
			switch (phone.Length)
			{
				case 10:
					return new PhoneNumberVO(phone.Substring(0, 3), phone.Substring(3, 3), phone.Substring(6, 4));
				case 7:
					return new PhoneNumberVO(phone.Substring(0, 3), phone.Substring(3, 4));
				default:
					throw new ArgumentException("The phone number passed in contains " + phone.Length + " digits.");
			}
		}

		/*
		 * GETTERS/SETTERS
		 * 
		 */

        public string AreaCode
        {
            get { return areaCode; }
            set { areaCode = value; }
        }
        
		public string Exchange
		{
			get { return exchange; }
			set { exchange = value; }
		}

		public string Suffix
		{
			get { return suffix; }
			set { suffix = value; }
		}

		public override string ToString()
		{
            // A null AreaCode concatenates as empty, so a number parsed from seven digits prints
            // as those seven digits.
            return AreaCode + Exchange + Suffix;
 		}
	}
}
