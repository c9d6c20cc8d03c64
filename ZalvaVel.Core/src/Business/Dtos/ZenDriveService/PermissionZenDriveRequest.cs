/*
 * Body carrying the Zendrive permission flag under tienePermiso, which is false unless set.
 */
namespace ZalvaVel.Core.Business.Dtos.ZenDriveService
{
    using Newtonsoft.Json;

    public class PermissionZenDriveRequest
    {
        [JsonProperty("tienePermiso")]
        public bool ZendrivePermissions { get; set; }
    }
}
