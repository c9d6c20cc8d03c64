/*
 * Builds a TransactionsPolicyResponse describing one policy transaction with id, effective and
 * expiration dates, name and type, all public preset strings that the With methods replace before
 * Build copies them into a new response.
 */
using ZalvaVel.Core.Business.Dtos.InsuranceService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Policy
{
    public class TransactionsPolicyResponseBuilder
    {
		/// <summary>
		/// Kept as a string so the leading zeros survive; an int would drop them.
		/// </summary>
		public string idTransaction = "0014583395";
		public string effectiveDate = "2020-06-27";
		/// <summary>
		/// The default expiration falls one month after the default effective date; the dates are
		/// plain strings, so nothing here checks that expiration follows the effective date.
		/// </summary>
		public string expirationDate = "2020-07-27";
		public string transactionName = "Expedida";
		public string transactionType = "Renovación";

		public TransactionsPolicyResponseBuilder WithIdTransaction(string idTransaction)
		{
				this.idTransaction = idTransaction;
                return this;
        }
		
public TransactionsPolicyResponseBuilder WithEffectiveDate(string effectiveDate)
		{
				this.effectiveDate = effectiveDate;
                return this;
        }
		
public TransactionsPolicyResponseBuilder WithExpirationDate(string expirationDate)
		{
				this.expirationDate = expirationDate;
                return this;
        }
		
public TransactionsPolicyResponseBuilder WithTransactionName(string transactionName)
		{
				this.transactionName = transactionName;
                return this;
        }
		
public TransactionsPolicyResponseBuilder WithTransactionType(string transactionType)
		{
				this.transactionType = transactionType;
                return this;
        }
		
        public TransactionsPolicyResponse Build()
		{
			return new TransactionsPolicyResponse
			{
				IdTransaction = idTransaction,
				EffectiveDate = effectiveDate,
				ExpirationDate = expirationDate,
				TransactionName = transactionName,
				TransactionType = transactionType
			};
		}
	}
}
