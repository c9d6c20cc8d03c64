/*
 * Checks the objects an appointment request refers to. Service and headquarter must be non-null
 * and have an Id that is not empty or whitespace, checked through the inherited IsNullOrEmpty. A
 * null object returns one message and skips the Id check. Appointment and health member are only
 * tested for null; their contents are never inspected.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Resources;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Validators
{
    public class HealthValidator : CommonValidator
    {
        public List<string> IsServiceValid(Service service)
        {
            var errors = new List<string>();

            if (service == null)
            {
                errors.Add(ValidationStrings.ServiceRequired);
                return errors;
            }

            errors.AddRange(IsNullOrEmpty(service.Id, ValidationStrings.ServiceIDRequired));
            
            return errors;
        }

        public List<string> IsHeadquarterValid(Headquarter headquarter)
        {
            var errors = new List<string>();

            if (headquarter == null) {
                errors.Add(ValidationStrings.HeadquarterRequired);
                return errors;
            }
            
            errors.AddRange(IsNullOrEmpty(headquarter.Id, ValidationStrings.HeadquarterIDRequired));

            return errors;
        }

        public List<string> IsAppointmentValid(Appointment appointment)
        {
            var errors = new List<string>();

            if (appointment == null) errors.Add(ValidationStrings.AppointmentRequired);


            return errors;
        }

        public List<string> IsHealthMemberValid(HealthMember healthMember) {
            var errors = new List<string>();
            // Uses the same message as the family-group member check in CommonValidator.
            if (healthMember == null) errors.Add(ValidationStrings.FamilyGroupMemberRequired);
            return errors;
        }
    }
}
