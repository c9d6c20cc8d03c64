/*
 * Builds StatusPermissionZenDriveResponse from a Dni string and a ZendrivePermissions flag, which
 * default to a sample letter-plus-digits string and true. Each With method overwrites one value
 * and returns the builder. Build copies both into a new response, whose flag starts true like
 * PermissionZenDriveRequestBuilder's.
 */
using ZalvaVel.Core.Business.Dtos.ZenDriveService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Zendrive
{
    public class StatusPermissionZenDriveResponseBuilder
    {
        private string dni = "C1234567";
        private bool zendrivePermissions = true;

        public StatusPermissionZenDriveResponseBuilder WithDni(string dni)
        {
            this.dni = dni;
            return this;
        }

        public StatusPermissionZenDriveResponseBuilder WithZendrivePermissions(bool zendrivePermissions)
        {
            this.zendrivePermissions = zendrivePermissions;
            return this;
        }

        public StatusPermissionZenDriveResponse Build()
        {
            return new StatusPermissionZenDriveResponse
            {
                Dni = dni,
                ZendrivePermissions = zendrivePermissions
            };
        }
    }
}
