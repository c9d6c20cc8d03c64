/*
 * Requests a permission from a request object and checks a permission's status by a dni string.
 */
using ZalvaVel.Core.Business.Dtos.ZenDriveService;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IZenDriveRepository
    {
        PermissionZenDriveResponse PermissionZenDrive(PermissionZenDriveRequest request);
        StatusPermissionZenDriveResponse StatusPermissionZenDrive(string dni);
    }
}
