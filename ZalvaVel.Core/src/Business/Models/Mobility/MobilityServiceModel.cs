/*
 * Adds source and destination addresses, a nullable service date, and a flag saying whether a
 * destination is required.
 */
using ZalvaVel.Core.Business.Dtos;
using System;

namespace ZalvaVel.Core.Business.Models.Mobility
{
    public class MobilityServiceModel : AssistanceServiceModel
    {
        public AddressItem SourceAddress { get; set; }

        public AddressItem DestinationAddress { get; set; }

        public DateTime? ServiceDate { get; set; }

        public bool RequiresDestinationAddress { get; set; }
    }
}
