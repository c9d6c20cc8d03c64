/*
 * Sends a report-issue email through SupportManager. The issue is stored by SetRequest before the
 * load, and the manager's boolean response is returned as it is.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Support;

namespace ZalvaVel.Droid.ViewModels.Support
{
    public class SupportViewModel : BaseResponseHandler<bool>
    {
        private ReportIssueEmail issue;
        private readonly SupportManager supportManager;

        public SupportViewModel()
        {
            supportManager = new SupportManager();
        }

        public void SetRequest(ReportIssueEmail issue)
        {
            this.issue = issue;
        }

        protected override BaseResponse<bool> LoadInBackground()
        {
            BaseResponse<bool> response = supportManager.SendIssue(issue);
            return response;
        }
    }
}
