/*
 * Returns the builder's default dashboard for any date range; both date strings are ignored.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Zendrive;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class ZendriveDashboardRepositoryMock : IZendriveDashboardRepository
    {
        private ZendriveDashboardResponse zendriveDashboard;

        public ZendriveDashboardResponse FetchDashboardInfo(string startDate, string endDate)
        {
            // The field is overwritten on every call and never read elsewhere, so each call
            // returns a freshly built response.
            zendriveDashboard = new ZendriveDashboardResponseBuilder().Build();

            return zendriveDashboard;
        }
    }
}
