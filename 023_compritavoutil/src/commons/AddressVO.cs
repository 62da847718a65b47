/*
 * Holds the parts of a postal address as plain get/set properties with no checks, so any of the
 * string fields may be null.
 */
namespace com.pritavo.util.commons
{
	/*
	 * This is a value object that encapsulates an address.
	 */
	public class AddressVO
	{
		
		private string addressLine1;
		private string addressLine2;
		private string city;
		/// <summary>
		/// The state is an enum value rather than text, and until it is set it holds the enum's
		/// zero value.
		/// </summary>
		private StateAbbreviations state;
		private string zip;
		
		public AddressVO()
		{
		}
		
        public string AddressLine1
		{
			get{
                return addressLine1;
			} 
			set{
				addressLine1 = value;
			}
		}

        public string AddressLine2
		{
			get{
                return addressLine2;
			} 
			set{			
				addressLine2 = value;
			}
		}

        public string City
		{
			get{ 
				return city;
			} 
			set{
				city = value;
			}
		}

        public StateAbbreviations State
		{
			get{
                return state;
			} 
			set{
				state = value;
			}
		}

        public string ZIP
		{
			get{
                return zip;
			} 
			set{
				zip = value;
			}
		}
	}
}
