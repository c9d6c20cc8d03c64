/*
 * Timeline item that carries a sequence of CustomLocation points along with its message.
 */
using ZalvaVel.Core.Business.Dtos;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Timeline
{
    public class TimelineMapItem : BaseTimelineStepItem
    {
        public IEnumerable<CustomLocation> Coordenates { get; set; }
    }
}
