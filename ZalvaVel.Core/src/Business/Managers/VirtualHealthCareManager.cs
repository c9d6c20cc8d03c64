/*
 * Wraps three virtual health care operations in responses: fetching pager session credentials,
 * establishing an encounter, and checking whether the logged-in user may start a PBS procedure.
 * The first two delegate to the repository resolved at construction. The third reads the cached
 * authenticated profile and asks FamilyGroupManager for that account's member record. Each method
 * catches exceptions into the response instead of throwing.
 */
using System;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Managers
{
    public class VirtualHealthCareManager : BaseManager
    {
        private readonly IVirtualHealthCareRepository virtualHealthCareRepository;
        /// <summary>
        /// Used only by MakePbsProcedure to look up the owner's family group member record.
        /// </summary>
        private readonly FamilyGroupManager familyGroupManager;

        public VirtualHealthCareManager()
        {
            virtualHealthCareRepository = ServiceLocator.Get<IVirtualHealthCareRepository>();
            familyGroupManager = new FamilyGroupManager();
        }

        /// <summary>
        /// Returns a PagerSessionCredentials
        /// </summary>
        /// <returns>PagerSessionCredentials with data from the server</returns>
        public BaseResponse<PagerSessionCredentials> Token()
        {
            var response = new BaseResponse<PagerSessionCredentials>();

            try
            {
                var serviceResponse = virtualHealthCareRepository.Token();

                response.Data = serviceResponse;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;
            }

            return response;
        }

        /// <summary>
        /// Establishes the pager encounter.
        /// </summary>
        /// <returns>The pager encounter.</returns>
        public BaseResponse<bool> EstablishEncounter()
        {
            var response = new BaseResponse<bool>();

            try
            {
                var serviceResponse = virtualHealthCareRepository.EstablishEncounter();

                response.Data = serviceResponse;

                // After the encounter call, the cached profile is sent as default attributes
                // tagged as a login response; if that send throws, the response carries the
                // exception even though Data was already set.
                var userData = AuthenticationStore.CachedProfile;
                AxaHelper.SendDefaultAttributes(userData, AxaRecordType.LoginResponse);
            }
            catch (Exception exception)
            {
                response.Exception = exception;
            }

            return response;
        }

        /// <summary>
        /// Makes the PBS procedure.
        /// </summary>
        /// <returns>The PBS procedure.</returns>
        public BaseResponse<bool> MakePbsProcedure()
        {
            var response = new BaseResponse<bool>();

            try
            {
                // Checked before the cached profile is read, so an anonymous caller gets
                // AuthenticationRequiredException in the response.
                if (!AuthenticationStore.UserIsLoggedIn)
                {
                    throw new AuthenticationRequiredException();
                }

                var ownerId = AuthenticationStore.CachedProfile.AccountId;

                var memberResponse = familyGroupManager.GetFamilyGroupMember(ownerId);

                // Allowed only when the lookup succeeded and its product list contains the exact
                // string EPS; a failed lookup or any other product list becomes a
                // ZalvaVelException with the PBS error message and Data false.
                if (memberResponse.Exception == null && memberResponse.Data.Products.Contains("EPS"))
                {
                    response.Data = true;
                }
                else
                {
                    throw new ZalvaVelException(HealthHelpStrings.PbsProcedureError);
                }
            }
            catch (Exception exception)
            {
                response.Exception = exception;
                response.Data = false;
            }

            return response;
        }
    }
}
