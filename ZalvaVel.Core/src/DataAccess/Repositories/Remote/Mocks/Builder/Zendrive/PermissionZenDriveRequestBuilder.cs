/*
 * Builds PermissionZenDriveRequest with a single boolean, ZendrivePermissions, that defaults to
 * true. WhitZendrivePermissions changes it and returns the builder, and Build copies it into a new
 * request.
 */
using ZalvaVel.Core.Business.Dtos.ZenDriveService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Zendrive
{
    public class PermissionZenDriveRequestBuilder
    {
        private bool zendrivePermissions = true;

        public PermissionZenDriveRequestBuilder WhitZendrivePermissions(bool zendrivePermissions)
        {
            this.zendrivePermissions = zendrivePermissions;
            return this;
        }

        public PermissionZenDriveRequest Build()
        {
            return new PermissionZenDriveRequest
            {
                ZendrivePermissions = zendrivePermissions
            };
        }
    }
}
