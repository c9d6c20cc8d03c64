/*
 * Holds one page of TripItem results with its page number, page size and total result count.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class TripScopeModel
    {
        public int Page { get; set; }

        public int PageSize { get; set; }

        public int TotalResults { get; set; }

        public List<TripItem> Items { get; set; }
    }
}
