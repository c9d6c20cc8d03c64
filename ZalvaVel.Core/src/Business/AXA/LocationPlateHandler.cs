/*
 * Turns a LocationPlate into VEHICLE and DEVICE attributes, taken from its Plate and Device, and
 * sends them through the base handler's SetAttributesToAxa as a LocationPlate record.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Dtos.Base;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.AXA
{
    public class LocationPlateHandler : BaseAxaHandler
    {
        protected override AxaRecordType AxaRecordType => AxaRecordType.LocationPlate;

        public LocationPlateHandler(BaseDto param, AxaRecordType type) : base(param, type)
        {
        }

        protected override void SetAttributes(BaseDto dataToSend)
        {
            Dictionary<string, string> colors = new Dictionary<string, string>();
            // A non-LocationPlate argument yields null here and throws on the next line.
            LocationPlate data = dataToSend as LocationPlate;
            colors.Add("VEHICLE", data.Plate);
            colors.Add("DEVICE", data.Device);
            this.SetAttributesToAxa(colors);
        }
    }
}
