/*
 * Carries the LocationPlate list, exposed through the IList interface.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class LocationPlatesResponse
    {
        public IList<LocationPlate> LocationPlates { get; set; }
    }
}
