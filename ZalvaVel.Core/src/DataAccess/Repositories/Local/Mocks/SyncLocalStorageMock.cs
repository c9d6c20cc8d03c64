/*
 * Records sync states per sync type in memory. FetchUserDataSyncState returns the first entry
 * whose stored int SyncType matches, or null, and SaveSyncState appends a fresh entry stamped with
 * the current local time.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.DataAccess.Repositories.Local.Mocks
{
    public class SyncLocalStorageMock : ISyncLocalStorage
    {
        private readonly List<UserDataSyncState> userDataSyncStates;

        public SyncLocalStorageMock()
        {
            userDataSyncStates = new List<UserDataSyncState>();
        }

        public UserDataSyncState FetchUserDataSyncState(SyncType syncType)
        {
            return userDataSyncStates.FirstOrDefault(x => x.SyncType == (int)syncType);
        }

        public void SaveSyncState(SyncType syncType, SyncStates syncState, UserDataSyncState userDataSyncState)
        {
            // List.Remove matches the userDataSyncState argument, so the caller should pass the
            // entry fetched for this type; the new entry is appended in every case.
            if (FetchUserDataSyncState(syncType) != null)
            {
                userDataSyncStates.Remove(userDataSyncState);
            }

            var dataSyncState = new UserDataSyncState
            {
                SyncState = (int)syncState,
                SyncType = (int)syncType,
                LastSyncDate = System.DateTimeOffset.Now
            };

            userDataSyncStates.Add(dataSyncState);
        }
    }
}
