/*
 * Builds a ScopeTripPositions page from paging counters, a list of lists of doubles and a
 * more-results flag. Each With method overwrites a field and returns the builder for chaining.
 */
using ZalvaVel.Core.Business.Dtos.DriverInformation;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriverInformation
{
	public class TripPositionsBuilder
	{
        /// <summary>
        /// Page, page size and total results default to zero, while hasMoreResults defaults to
        /// true. None of them is derived from the others or from the item count.
        /// </summary>
        private int page;
        private int pageSize;
        private int totalResults;
        /// <summary>
        /// The outer list is passed by reference, so every object built from this builder shares it
        /// until WithItems replaces it.
        /// </summary>
        private List<List<double>> items = new List<List<double>>();
        private bool hasMoreResults = true;

        public TripPositionsBuilder WithPage(int page)
        {
            this.page = page;
            return this;
        }

        public TripPositionsBuilder WithPageSize(int pageSize)
        {
            this.pageSize = pageSize;
            return this;
        }

        public TripPositionsBuilder WithTotalResults(int totalResults)
        {
            this.totalResults = totalResults;
            return this;
        }

        public TripPositionsBuilder WithItems(List<List<double>> items)
        {
            this.items = items;
            return this;
        }

        public TripPositionsBuilder WithHasMoreResults(bool hasMoreResults)
        {
            this.hasMoreResults = hasMoreResults;
            return this;
        }

        public ScopeTripPositions Build()
        {
            return new ScopeTripPositions
            {
                Page = page,
                PageSize = pageSize,
                TotalResults = totalResults,
                Items = items,
                HasMoreResults = hasMoreResults,
            };
        }
    }
}
