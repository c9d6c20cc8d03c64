/*
 * Keeps one sync state record per sync type, holding its state and the time of its last save.
 */
using System;
using System.Linq;
using ZalvaVel.Core.Data.Entities;
using Realms;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using AutoMapper;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;

namespace ZalvaVel.Core.DataAccess.Repositories.Local
{
	public class SyncLocalStorage : BaseLocalStorage, ISyncLocalStorage
	{
		public void SaveSyncState(SyncType syncType, SyncStates syncState, UserDataSyncState userDataSyncState)
		{
			// Any existing record for the type is deleted before the new one is saved, so repeated
			// calls leave a single record per type.
			var syncStateStored = databaseConsumer.GetItems<UserDataSyncStateRealm>(
				x => x.SyncType == (int)syncType).FirstOrDefault();

			if (syncStateStored != null)
			{
				databaseConsumer.Delete(syncStateStored);
			}

			var syncStateToBeSaved = new UserDataSyncStateRealm()
			{
				SyncState = (int)syncState,
				SyncType = (int)syncType,
				LastSyncDate = DateTimeOffset.Now
			};

			databaseConsumer.Save(syncStateToBeSaved);
		}

		public UserDataSyncState FetchUserDataSyncState(SyncType syncType)
		{
			var syncStateStored = databaseConsumer.GetItems<UserDataSyncStateRealm>(
				x => x.SyncType == (int)syncType).FirstOrDefault();

			// When no record exists for the type, FirstOrDefault yields null, and that null is
			// what the mapper receives.
			return mapper.Map<UserDataSyncStateRealm, UserDataSyncState>(syncStateStored);
		}
	}
}
