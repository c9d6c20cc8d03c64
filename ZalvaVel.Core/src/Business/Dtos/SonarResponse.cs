/*
 * Wraps a list of LocationEvent records under Events.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class SonarResponse
    {
        public List<LocationEvent> Events { get; set; }
    }
}
