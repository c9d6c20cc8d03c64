/*
 * Reports an issue by checking the cached profile's account id. The one listed id, matched
 * ignoring case, throws ZalvaVelException carrying that id; otherwise the result is only whether a
 * request was supplied.
 */
using System;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Support;
using ZalvaVel.Core.Business.Exceptions;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class ResourceRepositoryMock : BaseRepositoryMock, IResourceRepository
    {
        public bool SendIssue(ReportIssueRequest issueEmail)
        {
            var accountId = AuthenticationStore.CachedProfile.AccountId;

            if (accountId.Equals("C11111111", StringComparison.OrdinalIgnoreCase))
            {
                throw new ZalvaVelException(accountId);
            }
            return issueEmail != null;
        }
    }
}
