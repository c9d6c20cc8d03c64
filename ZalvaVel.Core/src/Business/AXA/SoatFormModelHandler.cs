/*
 * Fills the attribute dictionary for a SOATFormModel from its nested Document (number and type
 * name) and its plate, then forwards it to SetAttributesToAxa under the SOATFormModel record type.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Mobility;

namespace ZalvaVel.Core.Business.AXA
{
    public class SoatFormModelHandler : BaseAxaHandler
    {
        public SoatFormModelHandler(BaseDto value, AxaRecordType type) : base(value, type)
        {
        }
        protected override AxaRecordType AxaRecordType => AxaRecordType.SOATFormModel;

        protected override void SetAttributes(BaseDto dataToSend)
        {
            var colors = new Dictionary<string, string>();
            SOATFormModel data = dataToSend as SOATFormModel;
            // Document and Document.Type must both be non-null, as their members are read
            // directly.
            colors.Add("DOCUMENTNUMBER", data.Document.Number);
            colors.Add("DOCUMENTTYPE", data.Document.Type.Name);
            colors.Add("VEHICLE", data.Plate);
            this.SetAttributesToAxa(colors);
        }
    }
}
