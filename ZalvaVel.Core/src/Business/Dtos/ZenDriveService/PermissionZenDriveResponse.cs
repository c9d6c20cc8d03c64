/*
 * Permission status for one document number, read from dni and tienePermiso. A missing flag reads
 * false.
 */
namespace ZalvaVel.Core.Business.Dtos.ZenDriveService
{
    using Newtonsoft.Json;

    public class PermissionZenDriveResponse
    {
        [JsonProperty("dni")]
        public string DocumentNumber { get; set; }

        [JsonProperty("tienePermiso")]
        public bool ZenDrivePermission { get; set; }
    }
}
