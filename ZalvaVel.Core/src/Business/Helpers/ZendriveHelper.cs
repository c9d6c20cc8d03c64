using System;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Helpers
{
    public class ZendriveHelper
    {
        /// <summary>
        /// The first day of the current month, in the format the dashboard service takes.
        /// </summary>
        public string GetInitialDateMonth()
        {
            var now = DateTime.Now;
            return new DateTime(now.Year, now.Month, 1).ToString(CommonStrings.DateFormatyyyyMMdd);
        }
    }
}
