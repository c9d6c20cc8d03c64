/*
 * Keeps the user's vehicle plates in local storage in step with the insurance service; a
 * sync-state record decides whether a read goes remote or local. A remote fetch saves the plates
 * and marks the record Success, or marks it Pending on failure so the next FetchPlates retries the
 * service. Dependencies come from ServiceLocator at construction, so they must be registered
 * first.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.Business.Helpers
{
	public class InsuranceHelper
	{
		private readonly IInsuranceRepository insuranceRepostory;
		private readonly IAssistancePlatesLocalStorage assistancePlatesLocalStorage;
		private readonly ISyncLocalStorage syncLocalStorage;
		private readonly PreferenceManager preferenceManager;

		public InsuranceHelper()
		{
			insuranceRepostory = ServiceLocator.Get<IInsuranceRepository>();
			syncLocalStorage = ServiceLocator.Get<ISyncLocalStorage>();
			assistancePlatesLocalStorage = ServiceLocator.Get<IAssistancePlatesLocalStorage>();
			preferenceManager = new PreferenceManager();
		}

		/// <summary>
		/// Calls the service when there is no sync record or the last sync is Pending; otherwise it
		/// reads the cached plates.
		/// </summary>
		public IEnumerable<VehicleItem> FetchPlates(string documentType, string documentNumber)
		{
			var userDataSyncState = syncLocalStorage.FetchUserDataSyncState(SyncType.AssistancePlates);

			if (userDataSyncState == null || userDataSyncState.SyncState == (int)SyncStates.Pending)
			{
				return PlatesFromRemote(documentType, documentNumber, userDataSyncState);
			}

			return assistancePlatesLocalStorage.FetchPlates();
		}

		/// <summary>
		/// Refreshes from the service and, when plates arrive, updates the cache and stores the
		/// first plate as a preference. It returns true even with no plates, because
		/// PlatesFromRemote swallows its own failures; the catch only sees storage or preference
		/// errors, marks the sync Pending and rethrows a plain Exception that keeps just the
		/// message.
		/// </summary>
		public bool UpdatePlates(string documentType, string documentNumber)
		{
			var userDataSyncState = syncLocalStorage.FetchUserDataSyncState(SyncType.AssistancePlates);

			try
			{
				var plates = PlatesFromRemote(documentType, documentNumber, userDataSyncState);
				if (plates.Any())
				{
                    assistancePlatesLocalStorage.Update(plates);
                    syncLocalStorage.SaveSyncState(SyncType.AssistancePlates, SyncStates.Success, userDataSyncState);
                    var savedPlate = plates.First();
                    preferenceManager.SavePlate(savedPlate.Plate);
				}
                return true;
            }
			catch (Exception e)
			{
                syncLocalStorage.SaveSyncState(SyncType.AssistancePlates, SyncStates.Pending, userDataSyncState);
				throw new Exception(e.Message);
			}
		}

		public IEnumerable<VehicleItem> PlatesFromLocal()
		{
			return assistancePlatesLocalStorage.FetchPlates();
		}

		/// <summary>
		/// Plates entered locally are stored as External, while plates from the service are Policy.
		/// </summary>
		public void SavePlateToLocal(string plate)
		{
			var newPlate = new VehicleItem
			{
				Plate = plate,
				Type = PlateCoverageType.External
			};

			assistancePlatesLocalStorage.Save(newPlate);
		}

		/// <summary>
		/// Skips null entries. On any exception it marks the sync Pending and returns the plates
		/// gathered before the failure, possibly none.
		/// </summary>
		List<VehicleItem> PlatesFromRemote(string documentType, string documentNumber, UserDataSyncState userDataSyncState)
		{
            var vehiclePlates = new List<VehicleItem>();

			try
			{
                var response = insuranceRepostory.FetchAvailableVehicles(documentType, documentNumber);

				foreach (var plate in response.Vehicles)
				{
					if (plate == null)
						continue;

					vehiclePlates.Add(new VehicleItem
					{
						Plate = plate,
						Type = PlateCoverageType.Policy
					});
				}

				assistancePlatesLocalStorage.Save(vehiclePlates);
				syncLocalStorage.SaveSyncState(SyncType.AssistancePlates, SyncStates.Success, userDataSyncState);
			}
			catch (Exception)
			{
                syncLocalStorage.SaveSyncState(SyncType.AssistancePlates, SyncStates.Pending, userDataSyncState);
			}

			return vehiclePlates;
		}
	}
}
