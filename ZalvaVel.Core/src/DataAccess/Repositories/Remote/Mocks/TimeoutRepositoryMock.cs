/*
 * Serves city, headquarter and service lists built locally. The city, service and code arguments
 * are ignored, so every call with any input returns the same shape of data: two headquarters, two
 * services, and whatever the city builder's list holds.
 */
using ZalvaVel.Core.Business.Dtos;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Timeout;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class TimeoutRepositoryMock : ITimeoutRepository
    {
        public IEnumerable<CompoundValue> FetchCities()
        {
            var cityBuilder = new CompoundValueBuilder();

            return cityBuilder.BuildList();
        }

        public IEnumerable<TimeoutHeadquarter> FetchHeadquarters(string cityCode, string serviceCode)
        {
            var headquarterBuilder = new TimeoutHeadquarterBuilder();
            var timeoutBuilder = new TimeoutBuilder();
            // The first headquarter takes the builder's defaults. The same builder is then reused
            // for the second, which sets name, address, availability S and a default timeout.
            var headquarters = new List<TimeoutHeadquarter> { headquarterBuilder.Build() };
            var headquarter2 = headquarterBuilder.WithName("SEDE NORTE INDUSTRIALES")
                .WithAddress("CALLE 10 # 20-30").WithIsAvailable("S").WithTimeout(timeoutBuilder.Build()).Build();
            headquarters.Add(headquarter2);
            return headquarters;
        }
        public IEnumerable<CompoundValue> FetchServices(string code)
        {
            var compoundBuilder = new CompoundValueBuilder();
            var services = new List<CompoundValue>();
            // One builder is reused for both services, and each chain sets id and name before
            // calling Build.
            var service1 = compoundBuilder.WithId("13709").WithName("Atención Pediatrica").Build();
            var service2 = compoundBuilder.WithId("13708").WithName("Atención Adultos").Build();
            services.Add(service1);
            services.Add(service2);
            return services;
        }
    }
}
