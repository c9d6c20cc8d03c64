/*
 * Same data as PermissionZenDriveResponse, but under the English keys documentNumber and
 * zendrivePermissions, so JSON shaped for one leaves the other's properties at their defaults.
 */
namespace ZalvaVel.Core.Business.Dtos.ZenDriveService
{
    using Newtonsoft.Json;

    public class StatusPermissionZenDriveResponse
    {
        [JsonProperty("documentNumber")]
        public string Dni { get; set; }

        [JsonProperty("zendrivePermissions")]
        public bool ZendrivePermissions { get; set; }
    }
}
