/*
 * Describes one stored payment method: bank and account data, owner identity, franchise and
 * styling strings, plus the PaymentMovement records tied to it.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;

namespace ZalvaVel.Core.Business.Models.Pocket.Payments
{
    public class PaymentMethodModel
    {
        public string Country { get; set; }

        public string BankIdentifier { get; set; }

        public string BankName { get; set; }

        /// <summary>
        /// HiddenAccountNumber and AccountNumber are independent properties; nothing here derives
        /// the hidden form from the full number.
        /// </summary>
        public string HiddenAccountNumber { get; set; }

        public string AccountNumber { get; set; }

        public string AccountType { get; set; }

        public string OwnerDocumentType { get; set; }

        public string OwnerDocumentNumber { get; set; }

        public string OwnerName { get; set; }

        public string Franchise { get; set; }

        /// <summary>
        /// Color, DeleteBackgroundColor and LabelColor are plain strings, and no format check is
        /// made here.
        /// </summary>
        public string Color { get; set; }

        public string DeleteBackgroundColor { get; set; }

        public string LabelColor { get; set; }

        public string Image { get; set; }

        public string AccountTypeName { get; set; }

        public string DebtorPointer { get; set; }

        public string CreditorPointer { get; set; }

        public IEnumerable<PaymentMovement> Movements { get; set; }
    }
}
