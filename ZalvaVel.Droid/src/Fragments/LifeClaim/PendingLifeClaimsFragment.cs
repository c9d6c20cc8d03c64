/*
 * Builds the pending-claims list fragment. Its response is serialized into the arguments bundle,
 * where BaseLifeClaimsFragment reads it in OnCreateView, also after recreation.
 */
using Android.OS;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Health;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.LifeClaims;

namespace ZalvaVel.Droid.Fragments.LifeClaim
{
    public class PendingLifeClaimsFragment : BaseLifeClaimsFragment
    {
        public static PendingLifeClaimsFragment NewInstance(BaseResponse<System.Collections.Generic.IEnumerable<LifeClaimItemModel>> pendingItems)
        {
            var pendingFragment = new PendingLifeClaimsFragment();
            var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All };
            // Must use the same TypeNameHandling.All settings as the base class, or the type
            // metadata will not match on deserialization.
            var itemsString = JsonConvert.SerializeObject(pendingItems, settings);

            var arguments = new Bundle();
            arguments.PutString(SharedKeys.LifeClaimItems, itemsString);
            pendingFragment.Arguments = arguments;

            return pendingFragment;
        }
    }
}
