/*
 * Builds the attribute dictionary for a HomeAssistanceServiceModel record from the insured's
 * document type and number, the assistance type's title and the Risk value, then forwards it to
 * SetAttributesToAxa.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.HomeAssistance;

namespace ZalvaVel.Core.Business.AXA
{
    public class HomeAssistanceServiceModelHandler : BaseAxaHandler
    {
        public HomeAssistanceServiceModelHandler(BaseDto value, AxaRecordType type) : base(value, type)
        {
        }
        protected override AxaRecordType AxaRecordType => AxaRecordType.HomeAssistanceServiceModel;

        protected override void SetAttributes(BaseDto dataToSend)
        {
            var colors = new Dictionary<string, string>();
            HomeAssistanceServiceModel data = dataToSend as HomeAssistanceServiceModel;
            colors.Add("DOCUMENTTYPE", data.InsuredDocumentType);
            colors.Add("DOCUMENTNUMBER", data.InsuredDocumentNumber);
            // AssistanceType must be set, since its Title is read directly; a null AssistanceType
            // throws here.
            colors.Add("ASSISTANCETYPE", data.AssistanceType.Title);
            // The Risk value is stored under the HEADQUARTER key.
            colors.Add("HEADQUARTER", data.Risk);
            SetAttributesToAxa(colors);
        }
    }
}
