/*
 * Fetches dashboard information for a period whose start and end dates are passed as strings.
 */
using System;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IZendriveDashboardRepository
    {
        ZendriveDashboardResponse FetchDashboardInfo(String startDate, String endDate);
    }
}
