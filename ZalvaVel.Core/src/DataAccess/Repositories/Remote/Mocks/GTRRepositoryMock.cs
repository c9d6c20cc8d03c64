using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.GTRService;
using ZalvaVel.Core.Business.Dtos;
using System;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    /// <summary>
    /// GTR Repository Mock.
    /// </summary>
    public class GTRRepositoryMock : IGTRRepository
    {
        /// <summary>
        /// Sends the fitness activities.
        /// </summary>
        /// <returns>The fitness activities.</returns>
        /// <param name="request">Request.</param>
        public GTRFitnessResponse SendFitnessActivities(FitnessModel request)
        {
            // This stub has no sample data, so any caller reaching it through this mock fails at
            // once rather than receiving an empty response.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Verifies the health pilot.
        /// </summary>
        /// <returns>The health pilot verification.</returns>
        /// <param name="documentType">Document type.</param>
        /// <param name="documentNumber">Document number.</param>
        public GTRResponse VerifyHealthPilot(string documentType, string documentNumber)
        {
            // The health pilot check is not simulated either; every call throws, whatever document
            // type or number is passed.
            throw new NotImplementedException();
        }
    }
}
