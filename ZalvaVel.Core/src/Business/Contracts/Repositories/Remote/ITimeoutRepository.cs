/*
 * Lists cities, services for a given code, and headquarters matching both a city code and a
 * service code.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface ITimeoutRepository
    {
        IEnumerable<CompoundValue> FetchCities();

        IEnumerable<CompoundValue> FetchServices(string code);

        IEnumerable<TimeoutHeadquarter> FetchHeadquarters(string cityCode, string serviceCode);
    }
}
