/*
 * Builds the historic-claims list fragment. It stores the response as JSON in the arguments
 * bundle, so BaseLifeClaimsFragment can read it back, also after the system recreates the
 * fragment.
 */
using Android.OS;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Health;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.LifeClaims;

namespace ZalvaVel.Droid.Fragments.LifeClaim
{
    public class HistoricLifeClaimsFragment : BaseLifeClaimsFragment
    {
        public static HistoricLifeClaimsFragment NewInstance(BaseResponse<System.Collections.Generic.IEnumerable<LifeClaimItemModel>> historicalItems)
        {
            var historicalFragment = new HistoricLifeClaimsFragment();
            var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All };
            // Uses the same TypeNameHandling.All settings as the base class's deserializer, so
            // type names survive the round trip.
            var itemsString = JsonConvert.SerializeObject(historicalItems, settings);

            var arguments = new Bundle();
            arguments.PutString(SharedKeys.LifeClaimItems, itemsString);
            historicalFragment.Arguments = arguments;

            return historicalFragment;
        }
    }
}
