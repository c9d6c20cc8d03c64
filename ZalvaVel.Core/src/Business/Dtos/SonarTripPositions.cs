/*
 * Holds one page of TripPosition items with its page number, page size, total result count and a
 * HasMoreResults flag.
 */
using ZalvaVel.Core.Business.Dtos.DriverInformation;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class SonarTripPositions
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public int TotalResults { get; set; }
        public List<TripPosition> Items { get; set; }
        public bool HasMoreResults { get; set; }
    }
}
