/*
 * Base timeline step with a header, items and a show flag. Each subclass implements EnableStep to
 * apply its active look.
 */
using System.Collections;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.Timeline
{
    public abstract class BaseTimelineStep
    {
        public BaseTimelineStepHeader Header { set; get; }
        public IEnumerable<BaseTimelineStepItem> Items { get; set; }
        public bool ShowItems { get; set; }

        public abstract void EnableStep(bool showItems);
    }
}
