/*
 * Gives every headquarter without a Timeout a new one, with Time1 set to the localized
 * not-available text. Items are changed in place and the same sequence is returned; a null
 * sequence throws.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Helpers
{
    public class TimeoutHelper
    {
        public IEnumerable<TimeoutHeadquarter> IsAvailable(IEnumerable<TimeoutHeadquarter> response)
        {
            foreach (TimeoutHeadquarter timeoutHeadquarter in response)
            {
                if (timeoutHeadquarter.Timeout == null)
                {
                    timeoutHeadquarter.Timeout = new Timeout();
                    timeoutHeadquarter.Timeout.Time1 = TimeoutStrings.NotAvailable;
                }
            }
            return response;
        }
    }
}
