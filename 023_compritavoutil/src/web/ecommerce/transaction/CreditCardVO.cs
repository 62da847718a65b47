/*
 * A serializable value object that holds a payment card's number, holder name, verification code,
 * association, expiry and billing address. It has no behaviour beyond get/set properties. The
 * parameterless constructor leaves every string field, the expiry and the address null until they
 * are assigned.
 */
using System;
using com.pritavo.util.commons;

namespace com.pritavo.util.web.ecommerce.transaction
{
    [Serializable]
    public class CreditCardVO
    {
        private String number;
        private String fullName;
        private String cvv2;
        private CreditCardAssociation association;
        /// <summary>
        /// The expiry is nullable, so a missing date is null and not DateTime.MinValue.
        /// </summary>
        private DateTime? expirationDate;
        /// <summary>
        /// The address is held by reference, so changes made through the AddressVO show up here.
        /// </summary>
        private AddressVO address;

        public CreditCardVO()
        {
        }

        public String Number
        {
            get { return number; }
            set { number = value; }
        }

        public String FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }

        public String Cvv2
        {
            get { return cvv2; }
            set { cvv2 = value; }
        }

        public CreditCardAssociation Association
        {
            get { return association; }
            set { association = value; }
        }

        public DateTime? ExpirationDate
        {
            get { return expirationDate; }
            set { expirationDate = value; }
        }

        public AddressVO Address
        {
            get { return address; }
            set { address = value; }
        }
    }
}
