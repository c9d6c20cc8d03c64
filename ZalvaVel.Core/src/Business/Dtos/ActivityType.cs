/*
 * Carries an activity type code, sent as cdTipoActividad; the constructor presets it to the
 * constant "0".
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class ActivityType
    {
        [JsonProperty("cdTipoActividad")]
        public string ActivtyTypeConstant { get; set; }

        private const string ActivityConstantValue = "0";
        public ActivityType()
        {
            ActivtyTypeConstant = ActivityConstantValue;
        }

    }
}
