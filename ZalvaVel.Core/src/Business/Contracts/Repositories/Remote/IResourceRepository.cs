/*
 * Sends a support issue report and returns a bool result.
 */
using ZalvaVel.Core.Business.Dtos.Support;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
	public interface IResourceRepository
	{
		bool SendIssue(ReportIssueRequest issueEmail);
	}
}
