/*
 * Records sync progress per SyncType: a state and its detail object are saved together, and the
 * detail is fetched back by type.
 */
using Realms;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Local
{
    public interface ISyncLocalStorage
    {
        void SaveSyncState(SyncType syncType, SyncStates syncState, UserDataSyncState userDataSyncState);
        UserDataSyncState FetchUserDataSyncState(SyncType syncType);
    }
}
