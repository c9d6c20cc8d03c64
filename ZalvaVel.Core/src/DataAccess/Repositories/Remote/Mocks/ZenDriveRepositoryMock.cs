/*
 * Simulates the ZenDrive permission repository, returning builder-made responses chosen from the
 * request flag or the given identifier.
 */
using System;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Zendrive;
using ZalvaVel.Core.Business.Exceptions;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class ZenDriveRepositoryMock : IZenDriveRepository
    {
        public PermissionZenDriveResponse PermissionZenDrive(PermissionZenDriveRequest request)
        {
            var builder = new PermissionZenDriveResponseBuilder();

            // A granted request gets the builder's defaults. A denied one gets a fixed document
            // number with permission false.
            if (request.ZendrivePermissions)
            {
                return builder.Build();
            }

            return builder.WithDocumentNumber("C1234567").WithZenDrivePermission(false).Build();
        }

        public StatusPermissionZenDriveResponse StatusPermissionZenDrive(string dni)
        {
            var builder = new StatusPermissionZenDriveResponseBuilder();


            // Null or empty identifiers throw before the switch is reached. One known identifier
            // gets the builder defaults, another gets permission true, and all others echo the
            // identifier with permission false.
            if (string.IsNullOrEmpty(dni))
            {
                throw new Exception();
            }

            switch(dni)
            {
                case "C1234567":
                    return builder.Build();
                case "C43209598":
                    return builder.WithDni(dni).WithZendrivePermissions(true).Build();
                default:
                    return builder.WithDni(dni).WithZendrivePermissions(false).Build();
            }
        }
    }
}
