/*
 * Requires at least one fitness activity and returns messages in list form, where an empty list
 * means the input is valid.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.Business.Validators
{
    public class GTRValidator : CommonValidator
    {
        public List<string> IsFitnessActivitiesValid(IEnumerable<FitnessActivity> activities)
        {
            var messages = new List<string>();

            // Null and empty input both yield the single required message. Beyond that, the
            // activities' contents are not checked.
            if (activities == null || !activities.Any())
            {
                messages.Add(ValidationStrings.FitnessActivitiesRequired);
                return messages;
            }

            return messages;
        }
    }
}
