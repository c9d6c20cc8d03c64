/*
 * Maps an OnlineInspectionModel to document number, document type name and plate attributes and
 * submits them through SetAttributesToAxa as an OnlineInspectionModel record.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.OnlineInspection;

namespace ZalvaVel.Core.Business.AXA
{
    public class OnlineInspectionModelHandler : BaseAxaHandler
    {
        public OnlineInspectionModelHandler(BaseDto param, AxaRecordType type) : base(param, type)
        {
        }
        protected override AxaRecordType AxaRecordType => AxaRecordType.OnlineInspectionModel;
        protected override void SetAttributes(BaseDto dataToSend)
        {
            var colors = new Dictionary<string, string>();
            // Passing another type makes data null, so the first Add throws.
            OnlineInspectionModel data = dataToSend as OnlineInspectionModel;
            colors.Add("DOCUMENTNUMBER", data.DocumentNumber);
            // DocumentType is an object, so its Name is sent; a null DocumentType throws here.
            colors.Add("DOCUMENTTYPE", data.DocumentType.Name);
            colors.Add("VEHICLE", data.Plate);
            this.SetAttributesToAxa(colors);
        }
    }
}
