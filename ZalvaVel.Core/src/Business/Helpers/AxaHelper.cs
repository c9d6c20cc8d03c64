using ZalvaVel.Core.Business.AXA;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Helpers
{
    /// <summary>
    /// Sends attributes to the tracking provider: a record through the chain of AXA handlers, or a
    /// single key and value.
    /// </summary>
    public class AxaHelper
    {
        /// <summary>
        /// Runs the record through the handler chain; the handler of the given record type sends it.
        /// </summary>
        public void SendDefaultAttributes(BaseDto data, AxaRecordType recordType)
        {
            BaseAxaHandler[] chain =
            {
                new LoginResponseHandler(data, recordType),
                new LocationPlateHandler(data, recordType),
                new MobilityServiceModelHandler(data, recordType),
                new HomeAssistanceServiceModelHandler(data, recordType),
                new SoatFormModelHandler(data, recordType),
                new OnlineInspectionModelHandler(data, recordType),
                new AppointmentHandler(data, recordType),
                new HealthMemberHandler(data, recordType)
            };

            for (int i = 0; i < chain.Length - 1; i++)
            {
                chain[i].Successor = chain[i + 1];
            }

            chain[0].SendAttributes();
        }

        public void SendCustomAttribute(string key, string value)
        {
            ServiceLocator.Get<ITrackingProvider>().SetAttribute(key, value);
        }
    }
}
