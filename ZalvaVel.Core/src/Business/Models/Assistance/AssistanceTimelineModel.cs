/*
 * Holds an assistance date and hour as text, a message, and the timeline steps, each of which is a
 * BaseTimelineStep subclass.
 */
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Timeline;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Assistance
{
    public class AssistanceTimelineModel
    {
        public string Date { get; set; }
        public string Hour { get; set; }
        public string Message { get; set; }
        public IEnumerable<BaseTimelineStep> TimelineStep { get; set; }
    }
}
