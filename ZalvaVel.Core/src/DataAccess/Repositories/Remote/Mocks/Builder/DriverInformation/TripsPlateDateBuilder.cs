/*
 * Builds a TripScopeModel page of TripItem objects with paging counters. Each With method
 * overwrites one field and returns the builder, and Build copies the current values.
 */
using ZalvaVel.Core.Business.Dtos;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriverInformation
{
	public class TripsPlateDateBuilder
	{
        private int page = 1;
        private int pageSize = 1;
        /// <summary>
        /// The counters default to 1 while the items list starts empty, so the totals are not
        /// computed from the items. Callers must set them to match if that matters.
        /// </summary>
        private int totalResults = 1;
        private List<TripItem> items = new List<TripItem>();

        public TripsPlateDateBuilder WithPage(int page)
        {
            this.page = page;
            return this;
        }

        public TripsPlateDateBuilder WithPageSize(int pageSize)
        {
            this.pageSize = pageSize;
            return this;
        }

        public TripsPlateDateBuilder WithTotalResults(int totalResults)
        {
            this.totalResults = totalResults;
            return this;
        }

        public TripsPlateDateBuilder WithItems(List<TripItem> items)
        {
            this.items = items;
            return this;
        }

        public TripScopeModel Build()
        {
            return new TripScopeModel
            {
                Page = page,
                PageSize = pageSize,
                TotalResults = totalResults,
                Items = items,
            };
        }
    }
}
