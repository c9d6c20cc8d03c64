/*
 * Packs a MobilityServiceModel into attributes for SetAttributesToAxa: the Risk value as VEHICLE,
 * the phone, the source address as ORIGINCOORDINATES, the assistance title and, when present, the
 * destination address.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.HomeAssistance;
using ZalvaVel.Core.Business.Models.Mobility;

namespace ZalvaVel.Core.Business.AXA
{
    public class MobilityServiceModelHandler : BaseAxaHandler
    {
        public MobilityServiceModelHandler(BaseDto value, AxaRecordType type) : base(value, type)
        {
        }
        protected override AxaRecordType AxaRecordType => AxaRecordType.MobilityServiceModel;

        protected override void SetAttributes(BaseDto dataToSend)
        {
            var colors = new Dictionary<string, string>();
            MobilityServiceModel data = dataToSend as MobilityServiceModel;
            colors.Add("VEHICLE", data.Risk);
            colors.Add("PHONE", data.Phone);
            // SourceAddress and AssistanceType are read without null checks, so both must be set;
            // GetFullAddress supplies the text stored under the coordinate keys.
            colors.Add("ORIGINCOORDINATES", data.SourceAddress.GetFullAddress());
            colors.Add("ASSISTANCETYPE", data.AssistanceType.Title);
            // The destination is optional, so the dictionary ends up with four or five entries.
            if (data.DestinationAddress != null)
            {
                colors.Add("DESTINATIONCOORDINATES", data.DestinationAddress.GetFullAddress());
            }
            this.SetAttributesToAxa(colors);
        }
    }
}
