/*
 * Remote account operations: fetch user info by user ID and access token, register a device, and
 * change a password. Each returns its own response object.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AccountService;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IAccountRepository
    {
		SalesforceDto FetchUserInfo(string userId, string accesToken);
        RegisterDeviceResponse RegisterDevice(RegisterDeviceRequest request);
        ChangePasswordResponse ChangePassword(ChangePasswordRequest changePasswordRequest);
    }
}
