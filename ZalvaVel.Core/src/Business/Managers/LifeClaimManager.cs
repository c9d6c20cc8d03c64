/*
 * Retrieves life claims and payment orders from the remote repository and maps them into item
 * models through HealthHelper. FetchClaims builds a LifeClaimsResponse that holds two separate
 * BaseResponses, Recents and History. Each one gets either mapped data or a NoDataException, so
 * one list can be empty while the other has data. Repository errors with known "no data" messages
 * become NoDataException results. Other exceptions are returned unchanged, with Data null.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Health;
using ZalvaVel.Core.Resources;
using System;
using ZalvaVel.Core.Business.Exceptions;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Business.Validators;

namespace ZalvaVel.Core.Business.Managers
{
    public class LifeClaimManager : BaseManager
    {
        private readonly ILifeClaimRepository lifeClaimRepository;
        private readonly HealthHelper healthHelper;

        public LifeClaimManager()
        {
            lifeClaimRepository = ServiceLocator.Get<ILifeClaimRepository>();
            healthHelper = new HealthHelper();
            
        }
        
        /// <summary>
        /// On success the outer Exception is null even when both lists are empty, so callers must
        /// check Recents and History for their own Exception.
        /// </summary>
        public BaseResponse<LifeClaimsResponse> FetchClaims()
        {
            BaseResponse<LifeClaimsResponse> result = new BaseResponse<LifeClaimsResponse> ();
            var claimsResponse = new LifeClaimsResponse
            {
                Recents = new BaseResponse<IEnumerable<LifeClaimItemModel>>(),
                History = new BaseResponse<IEnumerable<LifeClaimItemModel>>()
            };

            try
            {
                var response = lifeClaimRepository.FetchClaims();
                // A null list from the repository counts as no data; an empty, non-null list is
                // still passed to FillLifeClaimsData.
                if (response.Recents == null)
                {
                    NoDataLifeClaimRecent(claimsResponse);
                }
                else
                {
                    FillLifeClaimsDataRecent(claimsResponse, response);
                }
                if (response.History == null)
                {
                    NoDataLifeClaimHistory(claimsResponse);
                }
                else
                {
                    FillLifeClaimsDataHistory(claimsResponse, response);
                }
                result.Data = claimsResponse;
                result.Exception = null;
            }
            catch (Exception ex)
            {
                // The ListClaimException message means the user has no claims: both sections get
                // NoDataException and the outer result still succeeds with Data set.
                if (ex.Message.Equals(LifeClaimStrings.ListClaimException, StringComparison.OrdinalIgnoreCase))
                {
                    NoDataLifeClaimRecent(claimsResponse);
                    NoDataLifeClaimHistory(claimsResponse);
                    result.Data= claimsResponse;
                    result.Exception = null;
                } else
                {
                    // For any other failure the partly filled claimsResponse is dropped and only
                    // the exception is returned.
                    result.Exception = ex;
                    result.Data = null;
                }
            }
            return result;
        }

        private void FillLifeClaimsDataHistory(LifeClaimsResponse claimsResponse, LifeClaimListResponse response)
        {
            claimsResponse.History.Data = healthHelper.FillLifeClaimsData(response.History);
            claimsResponse.History.Exception = null;
        }

        private void FillLifeClaimsDataRecent(LifeClaimsResponse claimsResponse, LifeClaimListResponse response)
        {
            claimsResponse.Recents.Data = healthHelper.FillLifeClaimsData(response.Recents);
            claimsResponse.Recents.Exception = null;
        }

        /// <summary>
        /// Marks the section as empty with NoDataException(LifeClaimStrings.NoData) and clears its
        /// Data; it is static because it only changes its argument.
        /// </summary>
        private static void NoDataLifeClaimHistory(LifeClaimsResponse claimsResponse)
        {
            claimsResponse.History.Exception = new NoDataException(LifeClaimStrings.NoData);
            claimsResponse.History.Data = null;
        }

        private static void NoDataLifeClaimRecent(LifeClaimsResponse claimsResponse)
        {
            claimsResponse.Recents.Exception = new NoDataException(LifeClaimStrings.NoData);
            claimsResponse.Recents.Data = null;
        }

        /// <summary>
        /// The expedient is passed straight to the repository. A PaymentEntityNotValid message
        /// becomes NoDataException(NoPaymentOrdersMessage), and other exceptions are returned as
        /// is.
        /// </summary>
        public BaseResponse<IEnumerable<PaymentOrderItemModel>> FetchPaymentOrders(string expedient)
        {
            BaseResponse<IEnumerable<PaymentOrderItemModel>> result = new BaseResponse<IEnumerable<PaymentOrderItemModel>>();
            try
            {
                var response = lifeClaimRepository.FetchPaymentOrders(expedient);
                // Maps the response's PaymentOrders into item models.
                result.Data = healthHelper.FillPaymentOrdersData(response.PaymentOrders);
                result.Exception = null;
            }
            catch (Exception ex)
            {
                if (ex.Message.Equals(LifeClaimStrings.PaymentEntityNotValid, StringComparison.OrdinalIgnoreCase)) {
                    result.Exception = new NoDataException(LifeClaimStrings.NoPaymentOrdersMessage);
                    result.Data = null;
                } else
                {
                    result.Exception = ex;
                    result.Data = null;
                }
            }
            return result;
        }

        
    }
}
