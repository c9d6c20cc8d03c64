/*
 * Wraps a TagManagerRequest so it can be passed around as a single request object.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class CampaingRequestWrapper
    {
        public TagManagerRequest TagManager { get; set; }
    }
}
