/*
 * Holds one page of positions, each an inner list of doubles, with paging counters and a
 * more-results flag.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos.DriverInformation
{
    public class ScopeTripPositions
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public int TotalResults { get; set; }
        public List<List<double>> Items { get; set; }
        public bool HasMoreResults { get; set; }
    }
}
