/*
 * Reads cities, services per city and headquarters for a city and service from the remote timeout
 * repository. FetchServices and FetchHeadquarters validate their codes with CommonValidator before
 * any remote call and return the joined errors instead. When the city or service list is null or
 * empty, the method returns an exception with a TimeoutStrings message instead of data.
 * Headquarters are passed through TimeoutHelper.IsAvailable, and any exception thrown during the
 * remote calls is returned with Data null.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Health;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.Business.Managers
{
    public class TimeoutManager : BaseManager
    {

        private readonly ITimeoutRepository itimeoutRepository;
        private readonly CommonValidator commonValidator;
        private TimeoutHelper timeoutHelper;

        public TimeoutManager()
        {
            // The repository is resolved from ServiceLocator at construction, so it must be
            // registered first.
            this.itimeoutRepository = ServiceLocator.Get<ITimeoutRepository>();
            this.commonValidator = new CommonValidator();
            this.timeoutHelper = new TimeoutHelper();
        }

        public BaseResponse<IEnumerable<CompoundValue>> FetchCities()
        {
            BaseResponse<IEnumerable<CompoundValue>> result = new BaseResponse<IEnumerable<CompoundValue>>();
            try
            {

                var response = itimeoutRepository.FetchCities();


                // A null or empty list gives an exception with TimeoutStrings.NotCities, so
                // callers never receive an empty list.
                if (response != null && response.Any())
                {
                    // Sorted by Name in ascending order. Example: cities named B, A, C come back
                    // as A, B, C.
                    result.Data = response.OrderBy(x => x.Name).ToList();
                    result.Exception = null;
                }
                else
                {
                    result.Exception = new Exception(TimeoutStrings.NotCities);
                    result.Data = null;
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Data = null;
            }
            return result;
        }

        public BaseResponse<IEnumerable<CompoundValue>> FetchServices(string code)
        {
            var result = new BaseResponse<IEnumerable<CompoundValue>>();
            List<string> cityCodValid = new List<string>();
            // Errors for an invalid city code are joined into one message, and the repository is
            // not called.
            cityCodValid.AddRange(commonValidator.IsCityCodValid(code));
            if (cityCodValid != null && cityCodValid.Any())
            {
                result.Data = null;
                result.Exception = new Exception(ValidatorHelper.AppendValidationErrors(cityCodValid));
                return result;
            }
            try
            {

                var response = itimeoutRepository.FetchServices(code);


                // A null or empty list becomes an exception with TimeoutStrings.NoService.
                if (response != null && response.Any())
                {
                    // Services come back in repository order, without the sorting that cities get.
                    result.Data = response;
                    result.Exception = null;
                }
                else
                {
                    result.Exception = new Exception(TimeoutStrings.NoService);
                    result.Data = null;
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Data = null;
            }
            return result;
        }

        public BaseResponse<IEnumerable<TimeoutHeadquarter>> FetchHeadquarters(string cityCode, string serviceCode)
        {
            var result = new BaseResponse<IEnumerable<TimeoutHeadquarter>>();
            List<string> validationErrors = new List<string>();
            validationErrors.AddRange(commonValidator.IsCityCodValid(cityCode));
            // Both codes are checked together, so a bad city code and an empty serviceCode are
            // reported in one message.
            validationErrors.AddRange(commonValidator.IsNullOrEmpty(serviceCode, ValidationStrings.ServiceIDRequired));
            if (validationErrors != null && validationErrors.Any())
            {
                result.Data = null;
                result.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));
                return result;
            }
            try
            {
                var response = itimeoutRepository.FetchHeadquarters(cityCode, serviceCode);

                // There is no empty check here, so whatever IsAvailable returns, even an empty
                // list, is the successful Data.
                result.Data = timeoutHelper.IsAvailable(response);
                result.Exception = null;
                
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Data = null;
            }
            return result;
        }
    }
}
