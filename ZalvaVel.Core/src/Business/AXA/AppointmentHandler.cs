/*
 * Maps an Appointment into a string dictionary of identification and headquarter attributes and
 * hands it to the base handler's SetAttributesToAxa, with the record type fixed to Appointment.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.AXA
{
    public class AppointmentHandler : BaseAxaHandler
    {
        public AppointmentHandler(BaseDto value, AxaRecordType type) : base(value, type)
        {
        }
        protected override AxaRecordType AxaRecordType => AxaRecordType.Appointment;
        protected override void SetAttributes(BaseDto dataToSend)
        {
            Dictionary<string, string> colors = new Dictionary<string, string>();
            // The argument must be an Appointment; otherwise the as-cast gives null and the next
            // line throws NullReferenceException.
            Appointment data = dataToSend as Appointment;
            colors.Add("DOCUMENTTYPE", data.ProfessionalIdentificationType);
            colors.Add("DOCUMENTNUMBER", data.ProfessionalIdentificationNumber);
            colors.Add("HEADQUARTER", data.HeadquarterName);
            this.SetAttributesToAxa(colors);
        }
    }
}
