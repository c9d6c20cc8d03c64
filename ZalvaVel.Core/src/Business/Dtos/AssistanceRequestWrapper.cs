/*
 * Gathers in memory what one assistance request carries: identifiers, assistance and question
 * types, reason and request values, source and destination addresses, question responses, phone,
 * service date, risk, device data and the nested AssistanceServiceRequest payload. No property has
 * a JSON attribute, so any serialization uses the C# names.
 */
using ZalvaVel.Core.Business.Enumerations;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class AssistanceRequestWrapper
    {
        public string UUID { get; set; }

        public string ExpedientId { get; set; }

        public AssistanceType AssistanceType { get; set; }

        public AssistanceServiceRequest AssistanceService { get; set; }

        public string Reason { get; set; }

        public string RequestValue { get; set; }

        public string RequestType { get; set; }

        public string LocationParameter { get; set; }

        public AddressItem SourceAddress { get; set; }

        public AddressItem DestinationAddress { get; set; }

        public IEnumerable<QuestionResponse> Questions { get; set; }

        public string Phone { get; set; }

        /// <summary>
        /// ServiceDate is a DateTime, while ServiceInformation keeps date and hour as separate
        /// strings, so copying it there needs formatting.
        /// </summary>
        public DateTime ServiceDate { get; set; }

        public string Risk { get; set; }

        public string DeviceHWID { get; set; }

        public string DeviceModel { get; set; }

        public string AppVersion { get; set; }

        public QuestionType QuestionType { get; set; }
    }
}
