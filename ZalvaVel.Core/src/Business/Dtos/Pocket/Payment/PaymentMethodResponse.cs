/*
 * Holds registered bank accounts and credit cards as two separate collections. Each entry in
 * either collection carries its own list of movements.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Payment
{
    public class PaymentMethodResponse
	{
		[JsonProperty("cuentasBancarias")]
		public IEnumerable<RegisteredPaymentAccount> BanksAccounts { get; set; }

		[JsonProperty("tarjetasCredito")]
		public IEnumerable<RegisteredCreditCard> CreditCards { get; set; }
	}
}
