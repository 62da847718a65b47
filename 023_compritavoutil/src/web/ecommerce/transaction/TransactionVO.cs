/*
 * A serializable value object that groups a payment card with the line items of one transaction.
 * Both are null after the parameterless constructor.
 */
using System;
using System.Collections.Generic;
using com.pritavo.util.commons;

namespace com.pritavo.util.web.ecommerce.transaction
{
    [Serializable]
    public class TransactionVO
    {
        private CreditCardVO creditCard;
        /// <summary>
        /// The list passed to the constructor or setter is stored as is, not copied, so later
        /// changes to it by the caller show up here.
        /// </summary>
        private List<TransactionItemVO> transactionList;


        public TransactionVO()
        {
        }

        public TransactionVO(CreditCardVO creditCard, List<TransactionItemVO> transactionList)
        {
            CreditCard = creditCard;
            TransactionList = transactionList;
        }


        public CreditCardVO CreditCard
        {
            get { return creditCard; }
            set { creditCard = value; }
        }

        public List<TransactionItemVO> TransactionList
        {
            get { return transactionList; }
            set { transactionList = value; }
        }

    }
}
