/*
 * Serves a user's health family group from local storage, falling back to a remote fetch that
 * refreshes storage when nothing is stored. Most public methods build on that member list, some
 * asking the remote service for each member's contract. Results are wrapped in BaseResponse with
 * failures stored in Exception, and a missing or empty group is reported as
 * NoHealthProductsFoundException. The HealthMember sync state records whether the last remote
 * refresh succeeded (Success) or must be repeated (Pending).
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;

using ZalvaVel.Core.Business.Exceptions;

using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.HealthHelp;

using ZalvaVel.Core.Business.Models.Account;

using ZalvaVel.Core.Business.Enumerations;

using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Managers
{
    /// <summary>
    /// Family group manager.
    /// </summary>
    public class FamilyGroupManager : BaseManager
    {
        readonly IHealthMemberLocalStorage healthMemberLocalStorage;

        readonly IHealthHelpRepository healthHelpRepository;

        readonly ISyncLocalStorage syncLocalStorage;

        /// <summary>
        /// Compared with Contains against each member's Products, so only members holding this
        /// exact product string are kept by FamilyGroupInfoRefund.
        /// </summary>
        const string policyName = "Poliza";
        /// <summary>
        /// Index used to take the first contract of a contract response, or the first product of a
        /// member.
        /// </summary>
        const int firstPosition = 0;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:ZalvaVel.Core.Business.Managers.FamilyGroupManager"/> class.
        /// </summary>
        public FamilyGroupManager()
        {
            healthMemberLocalStorage = ServiceLocator.Get<IHealthMemberLocalStorage>();
            healthHelpRepository = ServiceLocator.Get<IHealthHelpRepository>();
            syncLocalStorage = ServiceLocator.Get<ISyncLocalStorage>();
        }

        /// <summary>
        /// Gets the family group info card.
        /// </summary>
        /// <returns>The family group info card.</returns>
        public BaseResponse<IEnumerable<HealthMembershipCard>> FamilyGroupInfoCard()
        {
            var response = new BaseResponse<IEnumerable<HealthMembershipCard>>();

            // The member list is used only as a gate and then discarded. If neither storage nor
            // the remote retry yields members, the info card is never requested.
            if (FetchFamilyGroup().Data != null)
            {
                try
                {
                    var data = healthHelpRepository.FetchFamilyGroupInfoCard();
                    // The null-conditional comparison treats a null result and an empty one alike
                    // as "no products".
                    if (data?.Any() != true)
                    {
                        response.Data = null;
                        response.Exception = new NoHealthProductsFoundException();
                        return response;
                    }
                    response.Data = data;
                    response.Exception = null;
                    return response;
                }
                catch (Exception ex)
                {
                    response.Data = null;
                    response.Exception = ex;
                    return response;
                }
            }
            response.Data = null;
            response.Exception = new NoHealthProductsFoundException();
            return response;
        }

        /// <summary>
        /// Keeps the policy holders whose contract lookup returns non-null and copies the first
        /// contract's plan description onto each one. This makes one remote call per matching
        /// member.
        /// </summary>
        public BaseResponse<IEnumerable<HealthMember>> FamilyGroupInfoRefund()
        {
            var response = new BaseResponse<IEnumerable<HealthMember>>();
            var data = FetchFamilyGroup();
            if (data.Data != null)
            {
                try
                {
                    // Where is lazy, so the product filter runs only while the foreach below
                    // enumerates it.
                    var sameProductMembers = data.Data.Where(healthMember => healthMember.Products != null &&
                                                             healthMember.Products.Contains(policyName));
                    var validProductMembers = new List<HealthMember>();
                    foreach (var healthMember in sameProductMembers)
                    {
                        var contractData = healthHelpRepository.FetchFamilyGroupContract(healthMember.DocumentType, healthMember.DocumentNumber);
                        if (contractData != null)
                        {
                            // ElementAt throws if HealthContracts is empty, and the catch then
                            // fails the whole response, not just this member. The assignment
                            // changes the member instances in the fetched list.
                            healthMember.ContractPlanDescription = contractData.HealthContracts.ElementAt(firstPosition).ContractPlanDescription;
                            validProductMembers.Add(healthMember);
                        }
                    }
                    if (!validProductMembers.Any())
                    {
                        response.Data = null;
                        response.Exception = new NoHealthProductsFoundException();
                        return response;
                    }
                    response.Data = validProductMembers;
                    response.Exception = null;
                    return response;
                }
                catch (Exception ex)
                {
                    response.Data = null;
                    response.Exception = ex;
                    return response;
                }
            }
            response.Data = null;
            response.Exception = new NoHealthProductsFoundException();
            return response;
        }

        /// <summary>
        /// Data and Exception both start as null. A null contract from the repository therefore
        /// gives a response with neither set.
        /// </summary>
        public BaseResponse<FamilyGroupContractResponse> FetchContract(HealthMember healthMember)
        {
            var response = new BaseResponse<FamilyGroupContractResponse>{Data = null, Exception = null};
            try
            {
                var data = healthHelpRepository.FetchFamilyGroupContract(healthMember.DocumentType,
                                                                         healthMember.DocumentNumber);
                response.Data = data;
            }
            catch (ZalvaVelException ex)
            {
                // A "not found" contract is matched by message text, ignoring case, and turned
                // into NoHealthProductsFoundException. Other ZalvaVelExceptions pass through
                // unchanged.
                if(ex.Message.Equals(ExceptionStrings.NotFoundContract, StringComparison.OrdinalIgnoreCase))
                {
                    response.Exception = new NoHealthProductsFoundException();
                    return response;
                }
                response.Exception = ex;
            }
            catch (Exception ex)
            {
                response.Exception = ex;
            }
            return response;
        }

        /// <summary>
        /// Stored members win when there is at least one. Otherwise RetrySyncFetchFamilyGroup
        /// refreshes storage from the remote service. Any exception from either path lands in
        /// response.Exception, including the NullReferenceException or
        /// NoHealthProductsFoundException that the retry raises.
        /// </summary>
        public BaseResponse<IEnumerable<HealthMember>> FetchFamilyGroup()
        {
            var response = new BaseResponse<IEnumerable<HealthMember>>();
            try
			{
                var members = healthMemberLocalStorage.FetchFamilyGroup();
                if (members != null && members.Any())
                {
                    response.Data = members;
                    response.Exception = null;
                    return response;
                }
                else
                {
                    var result = RetrySyncFetchFamilyGroup();
                    if (result != null && result.Any())
                    {
                        response.Data = result;
                        response.Exception = null;
                        return response;
                    }
                    response.Data = null;
                    response.Exception = new NoHealthProductsFoundException();
                    return response;
                }
            }
            catch (Exception ex)
			{
				response.Data = null;
				response.Exception = ex;
                return response;
            }
        }

        /// <summary>
        /// Unlike FamilyGroupInfoRefund, this tries every member whatever their products. A member
        /// whose contract is not found falls back to the text of its first product.
        /// </summary>
        public BaseResponse<IEnumerable<HealthMember>> FetchFamilyGroupAppointments()
        {
            var response = new BaseResponse<IEnumerable<HealthMember>>{Data = null, Exception = null};
            var familyGroup = FetchFamilyGroup();
            if (familyGroup.Data != null)
            {
                var familyGroupAdults = new List<HealthMember>();
                foreach (var healthMember in familyGroup.Data)
                {
                    try
                    {
                        var data = healthHelpRepository.FetchFamilyGroupContract(healthMember.DocumentType,
                                                                                 healthMember.DocumentNumber);
                        // A null contract response or an empty HealthContracts list raises a
                        // non-ZalvaVel exception, which stops the loop.
                        healthMember.ContractPlanDescription =
                            data.HealthContracts.ElementAt(firstPosition).ContractPlanDescription;
                        familyGroupAdults.Add(healthMember);
                    }
                    catch (ZalvaVelException ex)
                    {
                        if (ex.Message.Equals(ExceptionStrings.NotFoundContract, StringComparison.OrdinalIgnoreCase))
                        {
                            // If the member has no products, ElementAt throws inside this catch
                            // block, so the exception leaves the method instead of being stored in
                            // the response.
                            healthMember.ContractPlanDescription = healthMember.Products.ElementAt(firstPosition).ToString();
                            familyGroupAdults.Add(healthMember);
                        }
                        else
                        {
                            // Any other ZalvaVelException stops the loop. Members already added
                            // are still returned below, with Exception also set.
                            response.Exception = ex;
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        response.Exception = ex;
                        break;
                    }
                }

                // Example: the loop adds two members and then breaks on the third. The response
                // then holds those two in Data together with the stored Exception. If the loop
                // breaks on the first member, the exception is replaced by
                // NoHealthProductsFoundException.
                if (!familyGroupAdults.Any())
                {
                    response.Exception = new NoHealthProductsFoundException();
                    return response;
                }
                response.Data = familyGroupAdults;
                return response;
            }
            response.Exception = new NoHealthProductsFoundException();
            return response;
        }

        public BaseResponse<bool> UpdateFamilyGroupLocalStorage()
        {
            var response = new BaseResponse<bool>();
			// Read before the try so both branches save the new state against the same value.
			var userDataSyncState = syncLocalStorage.FetchUserDataSyncState(SyncType.HealthMember);

			try
            {
                var familyGroup = FetchFamilyGroupRemote(userDataSyncState);
                // Null means the remote reported no family group data. Throwing sends this case
                // through the catch, which marks the sync Pending and returns false.
                if(familyGroup is null)
                {
                    throw new NullReferenceException();
                }
				healthMemberLocalStorage.Update(familyGroup.FamilyGroupMembers);
				// Reached only after Update succeeds. If Update throws, the catch replaces the
				// Success saved inside FetchFamilyGroupRemote with Pending.
				syncLocalStorage.SaveSyncState(SyncType.HealthMember, SyncStates.Success, userDataSyncState);
                response.Data = true;
                response.Exception = null;
			}
			catch (Exception ex)
			{
				syncLocalStorage.SaveSyncState(SyncType.HealthMember, SyncStates.Pending, userDataSyncState);
                response.Data = false;
                response.Exception = ex;
			}

            return response;
        }

		FamilyGroupResponse FetchFamilyGroupRemote(UserDataSyncState userDataSyncState)
		{
			try
			{
				var remote = healthHelpRepository.FetchFamilyGroup();
				syncLocalStorage.SaveSyncState(SyncType.HealthMember, SyncStates.Success, userDataSyncState);
                return remote;
			}
			catch (Exception ex)
			{
                // The no-data case is recognized by an exact, case-sensitive message match. It
                // returns null without touching storage or sync state.
                if(ex.Message.Equals(HealthHelpStrings.NoFamilyGroupDataFound))
                {
                    return null;
                }
                // For any error other than these three types, the stored members are replaced by
                // an empty list, so later local reads find nothing. Errors of these three types
                // keep the stored members.
                if(!(ex is NoInternetConnectionException) && !(ex is UnexpectedException) && !(ex is InternalServerException))
                {
                    healthMemberLocalStorage.Save(new List<HealthMember>());
                }
				syncLocalStorage.SaveSyncState(SyncType.HealthMember, SyncStates.Pending, userDataSyncState);
                // Callers receive a plain Exception that carries only the original message, not
                // its type.
                throw new Exception(ex.Message);
			}
		}

        /// <summary>
        /// Refreshes storage from the remote service and then returns what storage holds, not the
        /// remote list itself. A null remote result throws on FamilyGroupMembers and is remapped
        /// like any other error: only the no-data message becomes NullReferenceException, and all
        /// else becomes NoHealthProductsFoundException. Unlike FetchFamilyGroupRemote, no Pending
        /// state is saved on failure.
        /// </summary>
        IEnumerable<HealthMember> RetrySyncFetchFamilyGroup()
        {
			var userDataSyncState = syncLocalStorage.FetchUserDataSyncState(SyncType.HealthMember);
			try
            {
                var remote = healthHelpRepository.FetchFamilyGroup();
				healthMemberLocalStorage.Update(remote.FamilyGroupMembers);
				syncLocalStorage.SaveSyncState(SyncType.HealthMember, SyncStates.Success, userDataSyncState);
			}
			catch (Exception ex)
            {
                if (ex.Message.Equals(HealthHelpStrings.NoFamilyGroupDataFound))
                {
                    throw new NullReferenceException();
                }
				throw new NoHealthProductsFoundException();
			}
            return healthMemberLocalStorage.FetchFamilyGroup();
        }

		public BaseResponse<HealthMember> GetFamilyGroupMember(string dni)
		{
			var response = new BaseResponse<HealthMember>();

			try
			{
				var getFamilyGroup = FetchFamilyGroup();
				// FetchFamilyGroup sets Exception whenever Data is null, so Data is non-null past
				// this check.
				if (getFamilyGroup.Exception != null)
				{
                    throw getFamilyGroup.Exception;
				}
                // dni is compared with DocumentType and DocumentNumber joined with no separator.
                // For example, type "A" with number "123" matches only "A123".
                var member = getFamilyGroup.Data.Where(x => (x.DocumentType + x.DocumentNumber).Equals(dni));
				if (!member.Any())
				{
					throw new NoDataException(HealthHelpStrings.PbsProcedureError);
				}
				response.Data = member.First();
			}
			catch (Exception ex)
			{
                response.Exception = ex;
			}
			return response;
		}

        /// <summary>
        /// Goes straight to the remote service, with no local storage or sync state. A null result
        /// throws on FamilyGroupMembers and lands in response.Exception.
        /// </summary>
        public BaseResponse<IEnumerable<HealthMember>> FetchFamilyGroupAdults()
        {
			var response = new BaseResponse<IEnumerable<HealthMember>>();
			try
			{
				var remote = healthHelpRepository.FetchFamilyGroupAdults();
				response.Data = remote.FamilyGroupMembers;
			}
			catch (Exception ex)
			{
				response.Exception = ex;
			}
			return response;
        }
    }
}
