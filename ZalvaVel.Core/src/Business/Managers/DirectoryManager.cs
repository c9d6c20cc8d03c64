/*
 * Fetches insurance directory data through the directory repository and wraps each result in a
 * BaseResponse, so callers read Data and Exception instead of catching errors. InsuranceCities
 * returns the cities ordered by name. InsuranceOfficesByCity runs the offices through the helper's
 * normalize, model-parse and phone-parse steps before ordering them by name. Any failure becomes a
 * null Data with the caught exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Models.Directories;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Managers
{
    public class DirectoryManager : BaseManager
    {
        private readonly IDirectoryRepository directoryRepository;
        private readonly DirectoryHelper directoryHelper;

        public DirectoryManager()
        {
            directoryRepository = ServiceLocator.Get<IDirectoryRepository>();
            directoryHelper = new DirectoryHelper();
        }

        /// <summary>
        /// OrderBy is deferred, so the sort runs when the caller enumerates Data, after this try
        /// has already returned.
        /// </summary>
        public BaseResponse<IEnumerable<CompoundValue>> InsuranceCities(DirectoryRequestWrapper directoryRequestWrapper)
        {
            var response = new BaseResponse<IEnumerable<CompoundValue>>();
            response.Exception = null;
            try
            {
                IEnumerable<CompoundValue> response2 = directoryRepository.InsuranceCities(directoryRequestWrapper);
                response.Data = response2.OrderBy(x => x.Name);
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;
            }

            return response;
        }

        public BaseResponse<IEnumerable<DirectoryModel>> InsuranceOfficesByCity(DirectoryRequestWrapper directoryRequestWrapper)
        {
            var response = new BaseResponse<IEnumerable<DirectoryModel>>();
            response.Exception = null;
            try
            {
                var response2 = directoryRepository.InsuranceOfficesByCity(directoryRequestWrapper);
                // On a null or empty repository result Data is never assigned and Exception stays
                // null, so an empty directory is not reported as an error.
                if (response2 != null && response2.Any())
                {
                    response2 = response2?.OrderBy(x => x.Name).ToList();
                    // Normalizing works on a materialized list of the name-sorted offices. Its
                    // output is then parsed into directory models, and each model has its phones
                    // parsed one at a time.
                    var normalizedDirectories = directoryHelper.Normalize(response2.ToList()).ToList();
                    var directoryList = directoryHelper.ParseDirectoryModel(normalizedDirectories);
                    var enumerableList = new List<DirectoryModel>();
                    foreach (var directoryModel in directoryList)
                    {
                        enumerableList.Add(directoryHelper.ParseDirectoryPhones(directoryModel));
                    }
                    // The final ordering is by the parsed models' Name. Like the city list, it is
                    // applied lazily when Data is enumerated.
                    response.Data = enumerableList.OrderBy(x => x.Name);
                }
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;
            }

            return response;
        }
    }
}
