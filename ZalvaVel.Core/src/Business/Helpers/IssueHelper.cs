using ZalvaVel.Core.Business.Dtos.Support;
using ZalvaVel.Core.Business.Models.Support;

namespace ZalvaVel.Core.Business.Helpers
{
    public class IssueHelper
    {
        public ReportIssueRequest CreateRequest(ReportIssueEmail issue)
        {
            return new ReportIssueRequest
            {
                Email = issue.Email,
                Message = issue.Message,
                DeviceInformation = issue.DeviceInformation
            };
        }
    }
}
