/*
 * Produces SalesforceDto query results. The constructor seeds one default AccountResponse record
 * with a size of one, and With methods replace these values before Build.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.AccountService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder
{
    public class SalesforceDtoBuilder
    {
        private int totalSize;
        /// <summary>
        /// done has no initializer and the constructor does not set it, so it stays false unless
        /// WithDone(true) is called.
        /// </summary>
        private bool done;
        private IEnumerable<AccountResponse> records;

        public SalesforceDtoBuilder()
        {
            totalSize = 1;
            records = new List<AccountResponse>(){new AccountResponseBuilder().Build() };
        }

        /// <summary>
        /// totalSize is not recomputed here, so replacing records with a different count needs
        /// WithTotalSize as well.
        /// </summary>
        public SalesforceDtoBuilder WithRecords(IEnumerable<AccountResponse> records)
        {
            this.records = records;
            return this;
        }

        public SalesforceDtoBuilder WithDone(bool done)
        {
            this.done = done;
            return this;
        }

        public SalesforceDtoBuilder WithTotalSize(int totalSize)
        {
            this.totalSize = totalSize;
            return this;
        }

        public SalesforceDto Build()
        {
            return new SalesforceDto
            {
                TotalSize = totalSize,
                Done = done,
                Records = records
            };
        }

    }
}
